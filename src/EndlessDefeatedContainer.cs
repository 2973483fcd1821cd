/*
 * Fades this object in while the skill label shows in endless mode outside the tutorial, and out
 * when the label hides. Start makes it fully transparent; alpha moves by at most 0.2 per frame, so
 * a full fade takes five frames.
 */
using System;

using UnityEngine;

[Serializable]
public class EndlessDefeatedContainer : MonoBehaviour {

	public float alpha;

	// Use this for initialization
	public void Start () {

	var auxColor0 = renderer.material.color;
         	      auxColor0.a = float.Parse("0");
       		renderer.material.color = auxColor0;
		
	}
	
	
	// Update is called once per frame
	public void Update () {
	
	if(GameBoard.showSkillLabel==true && GameBoard.tutorialOn==false && GameBoard.endlessMode==true)
			  {alpha = Mathf.MoveTowards(alpha, 1,0.2f); 
			   var auxColor0 = renderer.material.color;
         		      auxColor0.a = alpha;
       			      renderer.material.color = auxColor0;}

		// Only showSkillLabel is checked here, so outside endless mode a showing label leaves
		// alpha where it is.
		if(GameBoard.showSkillLabel==false)
			  {alpha = Mathf.MoveTowards(alpha, 0f,0.2f); 
			   var auxColor1 = renderer.material.color;
         		      auxColor1.a = alpha;
       			      renderer.material.color = auxColor1;}
	
	}
}
