using UnityEngine;
using System.Collections;

/* The WizardAnims script is attached to Wizard and handles most of wizards animation 
 * This script should show the proper wizard animation in accordance to the game

 * The first if() statement handles Walk, as shown it is the start animation
 * The else if() statement handles idle
 * The HP if() statements trigger the temporary red color based off the wizard's HP stat
 * The next if() statement handles Shooting animation
 * The following if() statement handles Skill animation
 * The final if() statements handle Walk animation, more specifically switching to the idle animation afterwards
*/


public class WizardAnims : MonoBehaviour
{
	public Animator anim;
	public SpriteRenderer alchemistRend;
	public Color colorA = new Color (1,1,1,1);
	public Color colorB = new Color (1,.5f,.5f,1);
	public int speed = 2;
	public bool moveUp;
	public Vector2 location;
	public bool locationCheck = true;
	

	// Use this for initialization
	void Start ()
	{
		anim = GetComponent<Animator>();
		alchemistRend = GetComponent<SpriteRenderer>();

		if (GameBoard.introWalkAnim == true)
		{
		PositionCheck2();
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Below local y 0.76 during the intro the walk state plays and the hero climbs; at or
		// above it the hero idles and stops, so 0.76 is where the intro walk ends.
		if (transform.localPosition.y <= .76f && GameBoard.introWalkAnim == true)
		{
			anim.SetInteger("alchemistAnims", 3);
			moveUp = true;

		}

		else if (transform.localPosition.y >= .76f && GameBoard.introWalkAnim == true)
		{
			anim.SetInteger("alchemistAnims", 0);
			moveUp = false;
		}



		// HP of 40 or more shows the normal tint; 39 or less pulses between the two colors. A
		// fractional HP between 39 and 40 would match neither branch.
		if (GameBoard.alchemistHP >= 40)
			alchemistRend.color = colorA;

		if (GameBoard.alchemistHP <= 39)
			alchemistRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time*speed,1));

		// Shoot clears its own flag on its first step, so the coroutine starts only once per
		// request.
		if (GameBoard.alchemistShootAnim == true)
			StartCoroutine(Shoot());

		if (GameBoard.alchemistSkillAnim == true)
			StartCoroutine(Skill());

		// locationCheck makes PositionCheck run only once per object; Walk clears the walk flag as
		// it starts.
		if (GameBoard.alchemistWalkAnim == true && locationCheck == true)
		{
			StartCoroutine(PositionCheck());
			locationCheck = false;
		}

		if (GameBoard.alchemistWalkAnim == true)
		{
			StartCoroutine(Walk());

		}

		// Moves 100 units per second upward for as long as moveUp is set.
		if (moveUp == true)
		transform.Translate(new Vector2(0,100*Time.deltaTime));
	}

	IEnumerator Shoot()
	{
		GameBoard.alchemistShootAnim = false;
		anim.SetInteger("alchemistAnims", 1);
		yield return new WaitForSeconds(1);
		anim.SetInteger("alchemistAnims", 0);
	}

	IEnumerator Skill()
	{
		GameBoard.alchemistSkillAnim = false;
		anim.SetInteger("alchemistAnims", 2);
		yield return new WaitForSeconds(1.2f);
		anim.SetInteger("alchemistAnims", 0);

	}

	/// <summary>
	/// After 0.2 s the climb starts and lasts 8.2 s, then the idle state returns.
	/// </summary>
	IEnumerator Walk()
	{
		// The flag is cleared first so Update starts this coroutine only once per walk.
		GameBoard.alchemistWalkAnim = false;
		anim.SetInteger("alchemistAnims", 3);
		yield return new WaitForSeconds(.2f);
		moveUp = true;
		yield return new WaitForSeconds(8.2f);
		moveUp = false;
		anim.SetInteger("alchemistAnims", 0);
	}

	/// <summary>
	/// Six seconds into the walk the hero is put 4 units below where it started.
	/// </summary>
	IEnumerator PositionCheck()
	{
		location = transform.localPosition;
		yield return new WaitForSeconds(6);

		transform.localPosition = location - new Vector2(0,4);


	}

	/// <summary>
	/// Moves the hero 5 units down, so the intro walk begins below its placed position.
	/// </summary>
	public void PositionCheck2()
	{
		location = transform.localPosition;
		transform.localPosition = location - new Vector2(0,5);
	}
}
