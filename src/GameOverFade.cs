/*
 * Makes a renderer fully transparent at start, then raises its alpha by 0.05 per frame. onOff is
 * set in Start and never cleared here, so it reaches opaque in about 20 frames.
 */
using UnityEngine;

public class GameOverFade : MonoBehaviour {
	
	public float alpha;
	public bool onOff;
	
	void Start()
	{
		Color majorsGive = GetComponent<Renderer>().material.color;
		float majors = 0;
		majorsGive.a = majors;
		GetComponent<Renderer>().material.color = majorsGive;
		
		onOff = true;
	}
	
	void Update () 
	{
		bool on = true;
		
		if(onOff == on)
		{
			alpha = Mathf.MoveTowards(alpha, 1, 0.05f);

			float alpha2 = alpha;
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha2;
			GetComponent<Renderer>().material.color = input;

		}
	}
}
