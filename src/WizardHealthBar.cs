using UnityEngine;
using System.Collections;

/* The WizardHealthBar.cs handles the functionality of the characters healthbar. 
 * 
 * Colors are a important indicator for the player in this script. In the Start() the healthbar is set to green using a Color state.
 * As the healthbar updates through Update(), the various if() statements update the scale, position and color based on the various states.
 * Once the wizard is injured, this is indicated by white sprite flashes.
 * At 0 HP the healthbar is scaled to zero.
 * 
 * All the states change are triggered by Wizard's current health relative to his max health, GameBoard.alchemistHP / GameBoard.maxAlchemistHP.
 * 
 * The coroutines handle triggers, hpWhite() for white sprite flashing, and hpGreen() for the heal effect.
 * Both hpWhite() and hpGreen() have boolean checks and a timer for the segment.
*/


public class WizardHealthBar : MonoBehaviour
{
	public SpriteRenderer hpRend;
	public Color colorA = new Color (1,0,0,1);
	public Color colorB = new Color (1,1,1,1);
	public Color colorC = new Color (0,1,0,1);
	public Color colorD = new Color (1,1,0,1);
	/// <summary>
	/// These flags keep each flash coroutine from starting again while it runs, and they hold off
	/// the band colors until it finishes.
	/// </summary>
	public bool hpBlink;
	public bool hpBlink2;

	// Use this for initialization
	void Start ()
	{
		hpRend = GetComponent<SpriteRenderer>();
		hpRend.color = colorC;
	}
	
	// Update is called once per frame
	void Update ()
	{
		//Visual Reactive script cues


		if (GameBoard.alchemistGreen == true && hpBlink2 == false)
		{
			StartCoroutine(hpGreen());
			hpBlink2 = true;
			
		}
		
		
		
		if (GameBoard.alchemistDamaged == true && hpBlink == false)
		{
			StartCoroutine(hpWhite());
			hpBlink = true;
			
		}


		//UI BAR



		if (GameBoard.alchemistHP / GameBoard.maxAlchemistHP == 1)
		{
			transform.localScale = new Vector2(.98f,.7f);
			transform.localPosition = new Vector2(0,0);
			
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorC;
		}

		
		if (GameBoard.alchemistHP / GameBoard.maxAlchemistHP >= .85f && GameBoard.alchemistHP / GameBoard.maxAlchemistHP < 1 )
		{
			transform.localScale = new Vector2 (.85f, .7f); 
			transform.localPosition = new Vector2(-.05f,0);
			
			
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorC;
		}
		
		if (GameBoard.alchemistHP / GameBoard.maxAlchemistHP >= .7f && GameBoard.alchemistHP / GameBoard.maxAlchemistHP < .85f)
		{
			transform.localScale = new Vector2 (.7f, .7f);
			transform.localPosition = new Vector2(-.1f,0);

						
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorC;
		}
		
		
		if (GameBoard.alchemistHP / GameBoard.maxAlchemistHP >= .55f && GameBoard.alchemistHP / GameBoard.maxAlchemistHP < .7f)
		{
			transform.localScale = new Vector2 (.6f, .7f);
			transform.localPosition = new Vector2(-.12f,0);
			
			
			
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorC;
		}
		
		
		if (GameBoard.alchemistHP / GameBoard.maxAlchemistHP >= .4f && GameBoard.alchemistHP / GameBoard.maxAlchemistHP < .55f)
		{
			transform.localScale = new Vector2 (.45f, .7f);
			transform.localPosition = new Vector2(-.17f,0);

			
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorD;
		}



		if (GameBoard.alchemistHP / GameBoard.maxAlchemistHP >= .25f && GameBoard.alchemistHP / GameBoard.maxAlchemistHP < .4f)
		{
			transform.localScale = new Vector2 (.25f, .7f);
			transform.localPosition = new Vector2(-.25f,0);

						
			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorA;
		}



		// The 0.00001 floor leaves exactly zero HP to the check below.
		if (GameBoard.alchemistHP / GameBoard.maxAlchemistHP >= .00001f && GameBoard.alchemistHP / GameBoard.maxAlchemistHP < .25f)
		{
			transform.localScale = new Vector2 (.1f, .7f);
			transform.localPosition = new Vector2(-.31f,0);


			if (hpBlink == false && hpBlink2 == false)
				hpRend.color = colorA;
		}

		// At zero HP the bar shrinks to nothing on the x axis.
		if (GameBoard.alchemistHP == 0)
		{
			transform.localScale = new Vector2(0,1);
		}
		
	}


	// COROUTINES
	
	IEnumerator hpWhite()
	{
		// White shows for 0.15 s, then the damage flag clears so the bar can flash again.
		hpRend.color = colorB;
		yield return new WaitForSeconds(.15f);
		hpBlink = false;
		GameBoard.alchemistDamaged = false;
	}


	IEnumerator hpGreen()
	{
		hpRend.color = colorC;
		yield return new WaitForSeconds(1);
		hpBlink2 = false;
	}
}
