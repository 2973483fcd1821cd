/*
 * Fades a sprite in, holds it, fades it out and destroys it. Start zeroes the material alpha, sets
 * onOff after 2 seconds and removes the object 2 seconds after that. Update moves alpha 0.04 per
 * frame toward 1 or toward 0 depending on onOff, so a full fade takes 25 frames.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class EnemiesApproaching : MonoBehaviour
{

	public float alpha;
	public bool onOff;

	public IEnumerator Start()
	{		
		Color item = renderer.material.color;
		item.a = 0;
		renderer.material.color = item;
		yield return new WaitForSeconds(2f);
		onOff = true;
		yield return new WaitForSeconds(2f);
		Destroy(gameObject);
	}

	
	// Update is called once per frame
	
	public void Update ()
	{
		if (!this.onOff)
		{
			this.alpha = Mathf.MoveTowards(this.alpha, 1f, 0.04f);
			Color color = this.renderer.material.color;
			color.a = this.alpha;
			this.renderer.material.color = color;
		}

		if (this.onOff == true)
		{
			this.alpha = Mathf.MoveTowards(this.alpha, 0f, 0.04f);
			Color item = this.renderer.material.color;
			item.a = this.alpha;
			this.renderer.material.color = item;
		}
	}
}
