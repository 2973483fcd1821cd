using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Drives the hero's intro walk, low health red pulse, and the shoot, skill and walk animations
/// from GameBoard flags.
/// </summary>
public class ThiefAnims : MonoBehaviour {

	//Init Variables
	public Animator anim;
	public SpriteRenderer mageRend;
	public Color colorA = new Color(1f, 1f, 1f, 1f);
	public Color colorB = new Color(1f, 0.5f, 0.5f, 1f);
	public int speed = 2;
	public bool moveUp = false;
	public Vector2 location;
	public bool locationCheck = true;

	// Use this for initialization
	void Start () {
		//component initializer
		anim = GetComponent<Animator>();
		mageRend = GetComponent<SpriteRenderer>();

		//bool that plays intro walk animation
		if (GameBoard.introWalkAnim == true) PositionCheck2 ();
	}

	/// <summary>
	/// The gap between .96 and .965 leaves a small band where neither branch runs, so the walk
	/// state holds until the target is passed.
	/// </summary>
	void Update () {
		//intro walk until the position is reached
		if (transform.localPosition.y <= .96f && GameBoard.introWalkAnim == true) {
			anim.SetInteger ("mageAnims", 3);
			moveUp = true;
		} else if (transform.localPosition.y >= .965f && GameBoard.introWalkAnim == true) {
			anim.SetInteger ("mageAnims", 0);
			moveUp = false;
		}

		// At 40 HP or more the tint stays plain; at 39 or less it pulses between colorA and
		// colorB.
		if (GameBoard.mageHP >= 40) mageRend.color = colorA;
		
		//visual atack warning on red
		if (GameBoard.mageHP <= 39) mageRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time*speed, 1f));

		//Bool fire animation skills
		if (GameBoard.mageShootAnim == true) StartCoroutine (Shoot ());
		// Each coroutine clears its own GameBoard flag at once, so it starts only on the frame the
		// flag was set.
		if (GameBoard.mageSkillAnim == true) StartCoroutine (Skill ());
		// locationCheck stops PositionCheck from being queued on every frame while mageWalkAnim is
		// true.
		if (GameBoard.mageWalkAnim == true && locationCheck == true) {
			StartCoroutine (PositionCheck ());
			locationCheck = false;
		}
		// Walk clears mageWalkAnim as it starts, so one request starts one walk.
		if (GameBoard.mageWalkAnim == true) StartCoroutine (Walk ());

		//initial animation of transform
		if(moveUp == true) transform.Translate (new Vector2(0, 100 * Time.deltaTime));
	}

	IEnumerator Shoot () {
		GameBoard.mageShootAnim = false;
		anim.SetInteger("mageAnims", 1);
		yield return new WaitForSeconds (.6f);
		anim.SetInteger("mageAnims", 0);
	}

	IEnumerator Skill () {
		GameBoard.mageSkillAnim = false;
		anim.SetInteger("mageAnims", 2);
		yield return new WaitForSeconds (.9f);
		anim.SetInteger("mageAnims", 0);
	}

	IEnumerator Walk (){
		// The flag is cleared first so Update starts this coroutine only once per walk.
		GameBoard.mageWalkAnim = false;
		anim.SetInteger("mageAnims", 3);
		yield return new WaitForSeconds (.2f);
		moveUp = true;
		yield return new WaitForSeconds (8.2f);
		moveUp = false;
		anim.SetInteger("mageAnims", 0);
	}

	/// <summary>
	/// Saves the position, then six seconds later puts the hero 4 units below it.
	/// </summary>
	IEnumerator PositionCheck () {
		location = transform.localPosition;
		yield return new WaitForSeconds (6);
		transform.localPosition = location - new Vector2 (0, 4);
	}

	/// <summary>
	/// Drops the hero 5 units at start so the intro walk has a distance to cover upward.
	/// </summary>
	public void PositionCheck2 () {
		location = transform.localPosition;
		transform.localPosition = location - new Vector2 (0, 5);
	}

}
