/*
 * Fades this logo in while Title.play is true and out while it is false, at 0.05 per frame,
 * starting from transparent.
 */
using UnityEngine;

public class LogoHide : MonoBehaviour {
	
	public float alpha = 0;
	
	void Start () {
		
		// This local hides the field, which starts at 0 from its initializer.
		float alpha = 0;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		
	}
	
	void Update () 
	{
		if(Title.play == true)
		{
			// At 0.05 per frame, alpha goes from 0 to 1, or back, in 20 frames.
			alpha = Mathf.MoveTowards(alpha,1,0.05f);
			float alphaTemp = alpha;
			Color color = renderer.material.color;
			color.a = alphaTemp;
			renderer.material.color = color;	
			
		}
		
		if(Title.play == false)
		{
			alpha = Mathf.MoveTowards(alpha,0,0.05f);
			float alphaTemp2 = alpha;
			Color color2 = renderer.material.color;
			color2.a = alphaTemp2;
			renderer.material.color = color2;	
			
		}
		
		
		
	}
}
