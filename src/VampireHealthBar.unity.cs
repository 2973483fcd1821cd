/*
 * Sizes and colours the summoner's health bar each frame from the ratio summonerHP /
 * maxSummonerHP, in fixed steps rather than continuously. Two shared flags trigger flashes:
 * summonerDamaged shows colorB for 0.15 seconds and then clears the flag, and summonerGreen shows
 * colorC for 1 second. While either flash runs, the band colours are skipped, so the flash colour
 * holds.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class VampireHealthBar : MonoBehaviour
{
	public SpriteRenderer hpRend;
	public Color colorA = new Color(1f, 0f, 0f, 1f);
	public Color colorB = new Color(1f, 1f, 1f, 1f);
	public Color colorC = new Color(0f, 1f, 0f, 1f);
	public Color colorD = new Color(1f, 1f, 0f, 1f);
	/// <summary>
	/// Each of hpBlink and hpBlink2 is true while its flash coroutine runs, which blocks restarts
	/// and band colouring, and is reset when the coroutine ends.
	/// </summary>
	public bool hpBlink;
	public bool hpBlink2;

	public virtual void Start () 
	{
		hpRend = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));
		hpRend.color = colorC;
	}

	public virtual void Update () 
	{
		var on = true;

		// summonerGreen is not cleared here, so while it stays set a new green flash starts each
		// time the previous one ends, once per second.
		if (GameBoard.summonerGreen == on && hpBlink2 == false)
		{
			StartCoroutine (hpGreen());
			hpBlink2 = true;
		}

		if (GameBoard.summonerDamaged == on && hpBlink == false)
		{
			StartCoroutine (hpWhite ());
			hpBlink = true;
		}

		// Each band sets a narrower width and a further-left x offset; a ratio above 1 matches no
		// band and keeps the previous size.
		if (GameBoard.summonerHP / GameBoard.maxSummonerHP == 1f)
		{
			transform.localScale = new Vector2 (0.98f, 0.7f);
			transform.localPosition = new Vector2 (0f, 0f);
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorC;
		}
		// Example: HP 90 of 100 gives 0.9, so the bar gets width 0.85 at x -0.05 and is coloured
		// colorC.
		if (GameBoard.summonerHP / GameBoard.maxSummonerHP >= 0.85f && GameBoard.summonerHP / GameBoard.maxSummonerHP < 1f)
		{
			transform.localScale = new Vector2 (0.85f, 0.7f);
			transform.localPosition = new Vector2 (-0.05f, 0f);
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorC;
		}
		if (GameBoard.summonerHP / GameBoard.maxSummonerHP >= 0.7f && GameBoard.summonerHP / GameBoard.maxSummonerHP < 0.85f)
		{
			transform.localScale = new Vector2 (0.7f, 0.7f);
			transform.localPosition = new Vector2 (-0.1f, 0f);
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorC;
		}
		if (GameBoard.summonerHP / GameBoard.maxSummonerHP >= 0.55f && GameBoard.summonerHP / GameBoard.maxSummonerHP < 0.7f)
		{
			transform.localScale = new Vector2 (0.6f, 0.7f);
			transform.localPosition = new Vector2 (-0.12f, 0f);
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorC;
		}
		// This band switches to colorD, and the two bands below use colorA.
		if (GameBoard.summonerHP / GameBoard.maxSummonerHP >= 0.4f && GameBoard.summonerHP / GameBoard.maxSummonerHP < 0.55f)
		{
			transform.localScale = new Vector2 (0.45f, 0.7f);
			transform.localPosition = new Vector2 (-0.17f, 0f);
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorD;
		}
		// Example: HP 30 of 100 gives 0.3, so the bar gets width 0.25 at x -0.25 and is coloured
		// colorA.
		if (GameBoard.summonerHP / GameBoard.maxSummonerHP >= 0.25f && GameBoard.summonerHP / GameBoard.maxSummonerHP < 0.4f)
		{
			transform.localScale = new Vector2 (0.25f, 0.7f);
			transform.localPosition = new Vector2 (-0.25f, 0f);
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorA;
		}
		// The 0.00001 lower bound keeps a zero ratio out of this band; zero HP is handled below.
		if (GameBoard.summonerHP / GameBoard.maxSummonerHP >= 0.00001f && GameBoard.summonerHP / GameBoard.maxSummonerHP < 0.25f)
		{
			transform.localScale = new Vector2 (0.1f, 0.7f);
			transform.localPosition = new Vector2 (-0.31f, 0f);
			if (hpBlink == false && hpBlink2 == false)
			hpRend.color = colorA;
		}
		// A zero width hides the bar; the y scale here is 1 rather than 0.7.
		if (GameBoard.summonerHP == 0f)
			transform.localScale = new Vector2(0f, 1f);


		}
	public virtual IEnumerator hpWhite ()
	{
		// hpBlink is already true, so Update's band colours do not overwrite this colour until the
		// flash ends.
		hpRend.color = colorB;
		yield return new WaitForSeconds (0.15f);
		hpBlink = false;
		// Clearing the shared flag lets the next damage signal start a new flash.
		GameBoard.summonerDamaged = false;
	}

	public virtual IEnumerator hpGreen ()
	{
		hpRend.color = colorC;
		yield return new WaitForSeconds (1f);
		hpBlink2 = false;
	}
}
