/*
 * Fades a renderer in while GameBoard shows the skill label with skill reserve 3, and hides it at
 * once in every other case.
 */
using UnityEngine;

public class ForceKick : MonoBehaviour {
	public float alpha;
		
	void Start () 
	{
		Color majorsGive = GetComponent<Renderer>().material.color;
		float majors = 0;
		majorsGive.a = majors;
		GetComponent<Renderer>().material.color = majorsGive;
	}
	
	void Update () 
    {
		bool on = true;
		
		if(GameBoard.showSkillLabel == on && GameBoard.skillReserve == 3)
		{
			// Steps 0.03 per frame, so going from 0 to full opacity takes about 34 frames.
			alpha = Mathf.MoveTowards(alpha, 1, 0.03f);

			float alpha2 = alpha;
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha2;
			GetComponent<Renderer>().material.color = input;
			
		}
		
		// This test is the exact opposite of the fade-in test, so exactly one branch runs each
		// frame; resetting alpha makes the next fade start from zero.
		if(GameBoard.showSkillLabel == false || GameBoard.skillReserve != 3)
		{
			int alpha1 = 0;
			
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha1;
			GetComponent<Renderer>().material.color = input;
			alpha = 0;
		}
	}
}
