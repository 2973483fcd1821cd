/*
 * Each frame, moves the material's alpha toward a target chosen by GameBoard.backgroundFade: 3
 * gives 1, 2 gives 0.9, 1 gives 0.8, 0 gives 0, and 4 gives 0 at a slower step. Any other value
 * leaves alpha where it is.
 */
using UnityEngine;

[System.Serializable]
public class BackgroundFade : MonoBehaviour {
	
	public float alpha;
	
	public BackgroundFade()
	{
	}
	
	public virtual void Start()
	{
		// The local alpha hides the field, so only the material starts at 0 and the field keeps
		// its own value.
		int alpha = 0;
		Color c = base.renderer.material.color;
		c.a = alpha;
		base.renderer.material.color = c;
	}
	
	
	
	public virtual void Update()
	{
		if (GameBoard.backgroundFade == 3)
		{
			// Steps of at most 0.06 per frame take about 17 frames to go from 0 to 1.
			alpha = Mathf.MoveTowards(alpha, 1.0f, 0.06f);
			Color c = base.renderer.material.color;
			c.a = alpha;
			base.renderer.material.color = c;
		}
		if (GameBoard.backgroundFade == 2)
		{
			alpha = Mathf.MoveTowards(alpha, 0.9f, 0.06f);
			Color c = base.renderer.material.color;
			c.a = alpha;
			base.renderer.material.color = c;
		}
		if (GameBoard.backgroundFade == 1)
		{
			alpha = Mathf.MoveTowards(alpha, 0.8f, 0.06f);
			Color c = base.renderer.material.color;
			c.a = alpha;
			base.renderer.material.color = c;
		}
		if (GameBoard.backgroundFade == 0)
		{
			alpha = Mathf.MoveTowards(alpha, 0, 0.06f);
			Color c = base.renderer.material.color;
			c.a = alpha;
			base.renderer.material.color = c;
		}
		if (GameBoard.backgroundFade == 4)
		{
			// At 0.005 per frame, fading from 1 to 0 takes 200 frames.
			alpha = Mathf.MoveTowards(alpha, 0, 0.005f);
			Color c = base.renderer.material.color;
			c.a = alpha;
			base.renderer.material.color = c;
		}
	}
	
	public virtual void Main()
	{
	}

}
