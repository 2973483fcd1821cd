/*
 * Starts the material transparent, then fades it in while zoneDifficulty is 2 or more and neither
 * GameBoard flag is set; otherwise the renderer is disabled.
 */
using UnityEngine;

[System.Serializable]
public class QuestReward2 : MonoBehaviour
{
    public float alpha;

    public void Start()
    {
    	int a = 0;
        Color x = renderer.material.color;
        x.a = a;
        renderer.material.color = x;
    }

    public void Update()
    {
        if (ZoneSelect.zoneDifficulty >= 2 && GameBoard.questCompleteDestroy == false && GameBoard.noRewardsPop == false)
    	{
	        // Once the renderer is disabled, this script never re-enables it.
	        alpha = Mathf.MoveTowards(alpha, 1, 0.05f);
	        float a = alpha;
	        Color x = renderer.material.color;
	        x.a = a;
	        renderer.material.color = x;
	    }
	    else
	    renderer.enabled = false;
    }
}
