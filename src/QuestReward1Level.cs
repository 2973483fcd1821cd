/*
 * Fades the material in while zoneDifficulty is 1, no GameBoard flag blocks rewards and Start's
 * 0.1-second delay has passed; otherwise Update holds it fully transparent.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class QuestReward1Level : MonoBehaviour
{
    public float alpha;
    public bool onOff;

    public IEnumerator Start()
    {
    	int a = 0;
        Color x = renderer.material.color;
        x.a = a;
        renderer.material.color = x;

        yield return new WaitForSeconds(0.1f);

        onOff = true;
    }

    public void Update()
    {
    	bool on = true;

        if (ZoneSelect.zoneDifficulty == 1 &&  GameBoard.questCompleteDestroy == false && GameBoard.noRewardsPop == false && onOff == on)
    	{
	        // Rises 0.05 per frame, reaching 1 from 0 after 20 frames; the else branch never
	        // resets this field, so a later fade resumes from the stored value.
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
