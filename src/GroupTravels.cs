/*
 * Fades a renderer in, then out, then removes it. It starts transparent, and Update raises its
 * alpha while onOff is false. After 3 seconds Start sets onOff, so Update lowers the alpha
 * instead; 6 seconds later the object is destroyed.
 */
using UnityEngine;
using System.Collections;

public class GroupTravels : MonoBehaviour {

	public float alpha;

	public bool onOff;
	
	IEnumerator Start () 
	{
		Color zero1 = GetComponent<Renderer>().material.color;
		float zero = 0;
		zero1.a = zero;
		GetComponent<Renderer>().material.color = zero1;

		yield return new WaitForSeconds(3);
		
		onOff = true;
		
		yield return new WaitForSeconds(6);
		Destroy(gameObject);
	}
	
	void Update () 
    {
		bool on = true;
		
		if(!onOff)
		{
			// At 0.01 per frame, a full fade takes 100 frames, so the frame rate decides how
			// opaque it gets before the 3-second switch.
			alpha = Mathf.MoveTowards(alpha, 1, 0.01f);

			float alpha2 = alpha;
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha2;
			GetComponent<Renderer>().material.color = input;
		}
		
		if(onOff == on)
		{
			alpha = Mathf.MoveTowards(alpha, 0, 0.01f);
			
			float alpha2 = alpha;
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha2;
			GetComponent<Renderer>().material.color = input;
		}
	}
}
