/*
 * Starts a renderer transparent, fades it in when hero info is shown for a tapped hero outside the
 * tutorial, and fades it out when the info is hidden.
 */
using UnityEngine;

public class HeroIcon : MonoBehaviour {

	public float alpha;
	
	void Start()
	{
		Color majorsGive = GetComponent<Renderer>().material.color;
		float majors = 0;
		majorsGive.a = majors;
		GetComponent<Renderer>().material.color = majorsGive;
		
	}
	
	void Update () 
	{
		bool on = true;
		
		if(GameBoard.playerInfoShow == on && !GameBoard.tutorialOn && GameBoard.heroTapped == on)
		{
			// A step of 0.5 per frame reaches full alpha from 0 in two frames.
			alpha = Mathf.MoveTowards(alpha, 1, 0.5f);

			float alpha2 = alpha;
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha2;
			GetComponent<Renderer>().material.color = input;
		}
		
		// If info is shown but the tutorial or tap condition fails, neither branch runs and the
		// alpha holds its current value.
		if(GameBoard.playerInfoShow == false)
		{
			alpha = Mathf.MoveTowards(alpha, 0, 0.5f);
			
			float alpha2 = alpha;
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha2;
			GetComponent<Renderer>().material.color = input;
		}
	}
}
