/*
 * Drives the summoner sprite's Animator state, colour and upward movement from static GameBoard
 * flags that other code sets. Shoot, Skill and Walk clear their own flag first, set the
 * summonerAnims integer, and reset it to 0 after a delay. During the intro walk the sprite starts
 * 5 units down and moves up until its local y reaches 0.65. Below 40 HP its colour pulses between
 * colorA and colorB.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class VampireAnims : MonoBehaviour
{
	public Animator anim;
	public SpriteRenderer summonerRend;
	public Color colorA = new Color(1f, 1f, 1f, 1f);
	public Color colorB = new Color(1f, 0.5f, 0.5f, 1f);
	/// <summary>
	/// Multiplies Time.time inside PingPong, so 2 gives one full colorA-to-colorB-and-back cycle
	/// each second.
	/// </summary>
	public int speed = 2;
	public bool moveUp;
	public Vector2 location;
	/// <summary>
	/// Set false after the first walk and never reset here, so PositionCheck runs at most once per
	/// component.
	/// </summary>
	public bool locationCheck = true;

	public virtual void Start () 
	{
		var on = true;

		anim = (Animator)GetComponent(typeof(Animator));
		summonerRend = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));

		if (GameBoard.introWalkAnim == on)
			PositionCheck2();
	}

	public virtual void Update ()
	{
		var on = true;
		// At a y of exactly 0.65 this first branch wins, so upward motion continues for that
		// frame.
		if (transform.localPosition.y <= 0.65f && GameBoard.introWalkAnim == on)
		{
			anim.SetInteger("summonerAnims", 3);
			moveUp = true;
		}
		else if (transform.localPosition.y >= 0.65f && GameBoard.introWalkAnim == on)
		{
			anim.SetInteger("summonerAnims", 0);
			moveUp = false;
		}

		if (GameBoard.summonerHP >= 40)
			summonerRend.color = colorA;

		// Example: at Time.time 0.25 with speed 2, PingPong returns 0.5, which gives the colour
		// halfway between colorA and colorB.
		if (GameBoard.summonerHP <= 39)
			summonerRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1f));

		// Each coroutine clears its flag before its first yield, so only one coroutine starts per
		// request.
		if (GameBoard.summonerShootAnim == on)
			StartCoroutine (Shoot());

		if (GameBoard.summonerSkillAnim == on)
			StartCoroutine (Skill());

		if (GameBoard.summonerWalkAnim == on && locationCheck == on)
		{
			StartCoroutine (PositionCheck());
			locationCheck = false;
		}

		if (GameBoard.summonerWalkAnim == on)
			StartCoroutine (Walk());

		// Moves 100 units per second along local y while moveUp is set, whether by the intro check
		// or by Walk.
		if (moveUp == on)
			transform.Translate (new Vector2 (0, 100 * Time.deltaTime));
			
	}

	public virtual IEnumerator Shoot ()
	{
		GameBoard.summonerShootAnim = false;
		anim.SetInteger("summonerAnims", 1);
		yield return new WaitForSeconds (0.7f);
		anim.SetInteger("summonerAnims", 0);		
	}

	public virtual IEnumerator Skill ()
	{
		GameBoard.summonerSkillAnim = false;
		anim.SetInteger("summonerAnims", 2);
		yield return new WaitForSeconds (0.9f);
		anim.SetInteger("summonerAnims", 0);	
	}

	public virtual IEnumerator Walk ()
	{
		// The flag is cleared first so Update starts this coroutine only once per walk.
		GameBoard.summonerWalkAnim = false;
		anim.SetInteger("summonerAnims", 3);
		// The walk lasts 8.4 seconds in total: 0.2 seconds of animation before moving, then 8.2
		// seconds of upward motion.
		yield return new WaitForSeconds (0.2f);
		moveUp = true;
		yield return new WaitForSeconds (8.2f);
		moveUp = false;
		anim.SetInteger("summonerAnims", 0);	
	}

	public virtual IEnumerator PositionCheck ()
	{
		// Saves the position at walk start and, 6 seconds later (still mid-walk), snaps it to 4
		// units below that point; for example, y 1 becomes -3.
		location = transform.localPosition;
		yield return new WaitForSeconds (6f);
		transform.localPosition = location - new Vector2 (0, 4f);
	}

	/// <summary>
	/// Starts the intro walk 5 units below the placed position, and Update then moves the sprite up
	/// to y 0.65.
	/// </summary>
	public virtual void PositionCheck2 ()
	{
		location = transform.localPosition;
		transform.localPosition = location - new Vector2 (0, 5f);
	}
}
