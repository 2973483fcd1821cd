/*
 * Fades the material in while zoneDifficulty is 2 or higher, no GameBoard flag blocks rewards and
 * Start's 0.1-second delay has passed; otherwise Update holds alpha at zero.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class QuestReward2Level : MonoBehaviour
{
    public float alpha;
    public bool onOff;

    public IEnumerator Start()
    {
    	int a = 0;
        Color x = renderer.material.color;
        x.a = a;
        renderer.material.color = x;

        // Until this delay ends, onOff stays false, so Update's else branch keeps the object
        // hidden for the first 0.1 seconds.
        yield return new WaitForSeconds(0.1f);

        onOff = true;
    }

    public void Update()
    {
    	bool on = true;

        if (ZoneSelect.zoneDifficulty >= 2 &&  GameBoard.questCompleteDestroy == false && GameBoard.noRewardsPop == false && onOff == on)
    	{
	        alpha = Mathf.MoveTowards(alpha, 1, 0.05f);
	        float a = alpha;
	        Color x = renderer.material.color;
	        x.a = a;
	        renderer.material.color = x;
	    }
	    else
	    {
	        int a = 0;
	        Color x = renderer.material.color;
	        x.a = a;
	        renderer.material.color = x;
	    }
    }
}
