/*
 * Plays a beep at Start when a new best was reached and audio is on. While bestNew holds, Update
 * fades this object in from transparent by 0.2 alpha per frame; nothing here fades it out again.
 */
using System;

using UnityEngine;

[Serializable]
public class EndlessNewBest : MonoBehaviour {

	public float alpha;

	public AudioClip beepSFX;

	// Use this for initialization
	public void Start () {

		if(GameBoard.bestNew==true && GameBoard.audioOn==true)
		audio.PlayOneShot (beepSFX, 1f);

	var auxColor0 = renderer.material.color;
         	      auxColor0.a = float.Parse("0");
       renderer.material.color = auxColor0;
		
	}
	
	
	// Update is called once per frame
	public void Update () {
	
	  if(GameBoard.bestNew==true)
			{alpha = Mathf.MoveTowards(alpha, 1,0.2f); 
			   var auxColor0 = renderer.material.color;
         		      auxColor0.a = alpha;
       			      renderer.material.color = auxColor0;}


	}
}
