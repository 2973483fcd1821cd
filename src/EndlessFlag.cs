/*
 * Shows the endless-mode flag once levelProgress reaches 4 and hides it before that. While the
 * stored EndlessFlag is 0, Start waits 2 seconds (4.5 when mapFlag is 3), plays the attached
 * animation and a sound, choosing flagSFX2 when mapFlag is 3. The renderer turns on only after
 * that wait; once EndlessButton stores 1, the flag shows at once without animation.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using System.Collections;

[Serializable]
public class EndlessFlag : MonoBehaviour {

	public static int flagOn;

	public AudioClip flagSFX;
	public AudioClip flagSFX2;

	public bool flagOn2=false;

	// Use this for initialization
	public IEnumerator Start () {

	if(GameBoard.mapFlag==3)
		flagOn2=true;

	flagOn=PlayerPrefs.GetInt("EndlessFlag"); //0=OFF, 1=ON;

	if(GameBoard.levelProgress>=4)
		{if(GameBoard.levelProgress>=4 && flagOn==0)
			{if(GameBoard.mapFlag==3)
			yield return new WaitForSeconds(2.5f);

			yield return new WaitForSeconds(2f);

			
			animation.Play();

			if(GameBoard.audioOn==true && flagOn2==false)
			audio.PlayOneShot (flagSFX, 0.8f);

			if(GameBoard.audioOn==true && flagOn2==true)
			audio.PlayOneShot (flagSFX2, 0.8f);}

		renderer.enabled=true;}

		
	else
		renderer.enabled=false;
	}
	
	// Update is called once per frame
	public void Update () {

	}
}
