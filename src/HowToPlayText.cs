/*
 * Keeps text fully visible while GameBoard.tutorialHide is false and fades it out while the flag
 * is set, changing alpha by 0.05 per frame either way.
 */
using UnityEngine;

public class HowToPlayText : MonoBehaviour {

	public float alpha;

	void Start()
	{
		// Starts opaque and sets the alpha field to match, so the first fade step begins from 1.
		float alpha1 = 1;
		alpha = alpha1;
		Color input = GetComponent<Renderer>().material.color;
		float alpha2;
		input.a = alpha2 = alpha1;
		GetComponent<Renderer>().material.color = input;
	}
	
	void Update () 
    {
		bool on = true;
		
		if(!GameBoard.tutorialHide)
		{
			alpha = Mathf.MoveTowards(alpha, 1, 0.05f);

			float alpha2 = alpha;
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha2;
			GetComponent<Renderer>().material.color = input;
		}
		
		// Clearing tutorialHide fades the text back in; a full fade in either direction takes
		// about 20 frames.
		if(GameBoard.tutorialHide == on)
		{
			alpha = Mathf.MoveTowards(alpha, 0, 0.05f);
			
			float alpha2 = alpha;
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha2;
			GetComponent<Renderer>().material.color = input;
		}
	}
}
