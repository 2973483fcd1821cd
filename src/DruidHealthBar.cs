/*
 * Shows the werewolf's HP as a bar whose x scale and x offset step down through bands of the HP
 * ratio, coloured green, yellow or red, with short colour flashes. Update starts hpWhite when
 * GameBoard.werewolfDamaged is raised and hpGreen when werewolfGreen is raised. hpBlink and
 * hpBlink2 stop each flash from restarting until it ends and keep the band colours from
 * overwriting it. hpWhite clears werewolfDamaged, but hpGreen leaves werewolfGreen set, so hpGreen
 * restarts every second while that flag stays true.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using System.Collections;

[Serializable]
public class DruidHealthBar : MonoBehaviour {


	public SpriteRenderer hpRend;
	public Color colorA=new Color(1,0,0,1);
	public Color colorB=new Color(1,1,1,1);
	public Color colorC=new Color(0,1,0,1);
	public Color colorD=new Color(1,1,0,1);

	public bool hpBlink;
	public bool hpBlink2;

	// Use this for initialization
	public void Start () {


		hpRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
		hpRend.color = colorC;
	}
	
	// Update is called once per frame
	public void Update () {

		if(GameBoard.werewolfGreen==true && hpBlink2==false)
			{StartCoroutine(hpGreen());
			hpBlink2=true;}

		if(GameBoard.werewolfDamaged==true && hpBlink==false)
			{StartCoroutine(hpWhite());
			hpBlink=true;}

		// Example: a ratio of 0.6 falls in the 0.55 to 0.7 band, giving x scale 0.6, x offset
		// -0.12 and colorC.
		if(GameBoard.werewolfHP/GameBoard.maxWerewolfHP==1)
		{transform.localScale = new Vector2 (0.98f,0.7f);
		transform.localPosition = new Vector2 (0,0);
		if(hpBlink==false&&hpBlink2==false)
		hpRend.color = colorC;}

		if(GameBoard.werewolfHP/GameBoard.maxWerewolfHP>=0.85f&&GameBoard.werewolfHP/GameBoard.maxWerewolfHP<1)
		{transform.localScale = new Vector2 (0.85f,0.7f);
		transform.localPosition = new Vector2 (-0.05f,0);
		if(hpBlink==false&&hpBlink2==false)
		hpRend.color = colorC;}

		if(GameBoard.werewolfHP/GameBoard.maxWerewolfHP>=0.7f&&GameBoard.werewolfHP/GameBoard.maxWerewolfHP<0.85f)
		{transform.localScale = new Vector2 (0.70f,0.7f);
		transform.localPosition = new Vector2 (-0.1f,0);
		if(hpBlink==false&&hpBlink2==false)
		hpRend.color = colorC;}

		if(GameBoard.werewolfHP/GameBoard.maxWerewolfHP>=0.55f&&GameBoard.werewolfHP/GameBoard.maxWerewolfHP<0.7f)
		{transform.localScale = new Vector2 (0.6f,0.7f);
		transform.localPosition = new Vector2 (-0.12f,0);
		if(hpBlink==false&&hpBlink2==false)
		hpRend.color = colorC;}

		// Ratios from 0.4 up to 0.55 turn the bar yellow (colorD), and ratios below 0.4 turn it
		// red (colorA).
		if(GameBoard.werewolfHP/GameBoard.maxWerewolfHP>=0.4f&&GameBoard.werewolfHP/GameBoard.maxWerewolfHP<0.55f)
		{transform.localScale = new Vector2 (0.45f,0.7f);
		transform.localPosition = new Vector2 (-0.17f,0);
		if(hpBlink==false&&hpBlink2==false)
		hpRend.color = colorD;}

		if(GameBoard.werewolfHP/GameBoard.maxWerewolfHP>=0.25f&&GameBoard.werewolfHP/GameBoard.maxWerewolfHP<0.4f)
		{transform.localScale = new Vector2 (0.25f,0.7f);
		transform.localPosition = new Vector2 (-0.25f,0);
		if(hpBlink==false&&hpBlink2==false)
		hpRend.color = colorA;}

		// The lowest band starts at 0.00001, so a ratio of exactly zero matches no band; the
		// zero-HP check below then collapses the x scale to 0.
		if(GameBoard.werewolfHP/GameBoard.maxWerewolfHP>=0.00001f&&GameBoard.werewolfHP/GameBoard.maxWerewolfHP<0.25f)
		{transform.localScale = new Vector2 (0.1f,0.7f);
		transform.localPosition = new Vector2 (-0.31f,0);
		if(hpBlink==false&&hpBlink2==false)
		hpRend.color = colorA;}

		if(GameBoard.werewolfHP==0)
		transform.localScale = new Vector2 (0f,1);

	}


	/// <summary>
	/// Shows colorB for 0.15 seconds; clearing hpBlink lets Update restore the band colour on the
	/// next frame.
	/// </summary>
	public virtual IEnumerator hpWhite() {
	
	hpRend.color = colorB;
	yield return new WaitForSeconds (0.15f);
	
	hpBlink=false;
	GameBoard.werewolfDamaged=false;
}

	/// <summary>
	/// Holds colorC for one second before band colours may apply again.
	/// </summary>
	public virtual IEnumerator hpGreen() {
	
	hpRend.color = colorC;
	yield return new WaitForSeconds (1f);
	
	hpBlink2=false;
}
}
