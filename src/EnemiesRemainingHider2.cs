/*
 * Fades this object in while the skill label shows and the tutorial UI is hidden, in endless and
 * normal mode alike, and out when the label hides. Start makes it transparent, and alpha moves by
 * at most 0.2 per frame, so a fade completes in five frames.
 */
using System;

using UnityEngine;

[Serializable]
public class EnemiesRemainingHider2 : MonoBehaviour {

	public float alpha;

	// Use this for initialization
	public void Start () {

	var auxColor0 = renderer.material.color;
         	      auxColor0.a = float.Parse("0");
       		renderer.material.color = auxColor0;
		
	}
	
	
	// Update is called once per frame
	public void Update () {
	
	if(GameBoard.showSkillLabel==true && GameBoard.tutorialUIShow==false)
			  {alpha = Mathf.MoveTowards(alpha, 1,0.2f); 
			   var auxColor0 = renderer.material.color;
         		      auxColor0.a = alpha;
       			      renderer.material.color = auxColor0;}

		if(GameBoard.showSkillLabel==false)
			  {alpha = Mathf.MoveTowards(alpha, 0f,0.2f); 
			   var auxColor1 = renderer.material.color;
         		      auxColor1.a = alpha;
       			      renderer.material.color = auxColor1;}
	}
}
