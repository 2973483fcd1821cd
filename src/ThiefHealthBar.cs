/*
 * Draws the mage's health bar as a sprite whose width, offset and color follow the
 * GameBoard.mageHP to maxMageHP ratio in bands, so the bar shrinks as health drops. Two coroutines
 * flash it, white for .15 s while GameBoard.mageDamaged is set and green for 1 s while
 * GameBoard.mageGreen is set, and during either flash the band color is held back so the flash
 * stays visible.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ThiefHealthBar : MonoBehaviour {

	public SpriteRenderer hpRend;
	public Color colorA = new Color(1f, 0f, 0f, 1f);
	public Color colorB = new Color(1f, 1f, 1f, 1f);
	public Color colorC = new Color(0f, 1f, 0f, 1f);
	public Color colorD = new Color(1f, 1f, 0f, 1f);
	/// <summary>
	/// hpBlink and hpBlink2 mark a running white or green flash; they stop a second copy from
	/// starting and keep the band colors from overwriting it.
	/// </summary>
	public bool hpBlink = false;
	public bool hpBlink2 = false;
	
	// Use this for initialization
	void Start () {
		hpRend = GetComponent<SpriteRenderer>();
		hpRend.color = colorC;
	}
	
	// Update is called once per frame
	void Update () {
		
		// hpGreen does not clear GameBoard.mageGreen, so while that flag stays true the green
		// flash restarts every second.
		if (GameBoard.mageGreen == true && hpBlink2 == false) {
			StartCoroutine (hpGreen ());
			hpBlink2 = true;
		}
		
		// hpWhite clears GameBoard.mageDamaged when it ends, so each damage signal gives one
		// flash.
		if (GameBoard.mageDamaged == true && hpBlink == false) {
			StartCoroutine (hpWhite ());
			hpBlink = true;
		}
		
		if (GameBoard.mageHP	/	GameBoard.maxMageHP	==	(1)){
			transform.localScale = new Vector2	(.98f, .7f);
			transform.localPosition = new Vector2 (0f, 0f);
			if (hpBlink == false && hpBlink2 == false) hpRend.color = colorC;
		}
		
		if (GameBoard.mageHP	/	GameBoard.maxMageHP	>=	.85f	&&
		    GameBoard.mageHP	/	GameBoard.maxMageHP	<	1	){
			transform.localScale = new Vector2(.85f, .7f);
			transform.localPosition = new Vector2 (-.05f, 0f);
			if (hpBlink == false && hpBlink2 == false) hpRend.color = colorC;
		}
		
		if (GameBoard.mageHP	/	GameBoard.maxMageHP	>=	.7f		&&
		    GameBoard.mageHP	/	GameBoard.maxMageHP	<	.85f	){
			transform.localScale = new Vector2(.7f, .7f);
			transform.localPosition = new Vector2(-.1f, 0f);
			if (hpBlink == false && hpBlink2 == false) hpRend.color = colorC;
		}
		
		// Example: a ratio of .6 lands in this band, giving width .6 at offset -.12.
		if (GameBoard.mageHP	/	GameBoard.maxMageHP	>=	.55f	&&
		    GameBoard.mageHP	/	GameBoard.maxMageHP	<	.7f		){
			transform.localScale = new Vector2	(.6f, .7f);
			transform.localPosition = new Vector2 (-.12f, 0f);
			if (hpBlink == false && hpBlink2 == false) hpRend.color = colorC;
		}
		
		// From this band down the color turns yellow, then red below .4.
		if (GameBoard.mageHP	/	GameBoard.maxMageHP	>=	.4f		&&
		    GameBoard.mageHP	/	GameBoard.maxMageHP	<	.55f	){
			transform.localScale = new Vector2(.45f, .7f);
			transform.localPosition = new Vector2 (-.17f, 0f);
			if (hpBlink == false && hpBlink2 == false) hpRend.color = colorD;
		}
		
		if (GameBoard.mageHP	/	GameBoard.maxMageHP	>=	.25f	&&
		    GameBoard.mageHP	/	GameBoard.maxMageHP	<	.4f		){
			transform.localScale = new Vector2(.25f, .7f);
			transform.localPosition = new Vector2(-.25f, 0f);
			if (hpBlink == false && hpBlink2 == false) hpRend.color = colorA;
		}
		
		// The .00001 floor leaves an exact zero ratio to the mageHP == 0 check below, which
		// collapses the width to 0.
		if (GameBoard.mageHP	/	GameBoard.maxMageHP	>=	.00001f	&&
		    GameBoard.mageHP	/	GameBoard.maxMageHP	<	.25f	){
			transform.localScale = new Vector2(.1f, .7f);
			transform.localPosition = new Vector2(-.31f, 0f);
			if (hpBlink == false && hpBlink2 == false) hpRend.color = colorA;
		}
		
		if (GameBoard.mageHP == 0) transform.localScale = new Vector2	  (0, 1);	
		
	}
	
	IEnumerator hpWhite () {
		hpRend.color = colorB;
		yield return new WaitForSeconds (.15f);
		hpBlink = false;
		GameBoard.mageDamaged = false;
	}
	
	IEnumerator hpGreen () {
		hpRend.color = colorC;
		yield return new WaitForSeconds (1f);
		hpBlink2 = false;
	}
}
