/*
 * Drives the werewolf sprite's Animator, tint and upward movement from static GameBoard flags
 * polled every frame. Update turns each raised flag into a coroutine; Shoot, Skill and Walk each
 * clear their flag first so one request runs once, set an animator state, then return it to 0
 * after a wait. moveUp is shared: Walk and the intro check in Update set it, and Update moves the
 * object up while it is true. With the intro walk on, Start drops the object 5 units so Update can
 * walk it back up.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using System.Collections;

[Serializable]
public class DruidAnims : MonoBehaviour {

	
	public Animator anim;
	public SpriteRenderer werewolfRend;
	public Color colorA=new Color(1,1,1,1);
	public Color colorB=new Color(1,0.5f,0.5f,1);
	public int speed = 2;
	public bool moveUp;

	public Vector2 location;
	public bool locationCheck=true;

	// Use this for initialization
	public void Start () {

		anim = (Animator) GetComponent(typeof(Animator));
		
		werewolfRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));

		if(GameBoard.introWalkAnim==true)
		PositionCheck2();
	}
	
	// Update is called once per frame
	public void Update () {

	// During the intro walk the thresholds form a band: at 0.76 or below state 3 and upward motion
	// start, at 0.765 or above they stop, and between them the last choice holds.
	if(transform.localPosition.y<=0.76f && GameBoard.introWalkAnim==true)
			{anim.SetInteger("werewolfAnims", 3);
			moveUp=true;}
	else if(transform.localPosition.y>=0.765f && GameBoard.introWalkAnim==true)
			{anim.SetInteger("werewolfAnims", 0);
			moveUp=false;}

	if(GameBoard.werewolfHP>=50)
			werewolfRend.color = colorA;
		
	// At 49 HP or less the tint pulses; PingPong(Time.time*2, 1) runs 0 to 1 and back to 0 once
	// per second with speed 2.
	if(GameBoard.werewolfHP<=49)
			werewolfRend.color = Color.Lerp(colorA, colorB , Mathf.PingPong( Time.time* speed, 1));
			

	if(GameBoard.werewolfShootAnim==true)
		StartCoroutine(Shoot());
	
	if(GameBoard.werewolfSkillAnim==true)
		StartCoroutine(Skill());


	// locationCheck is never reset here, so only the first walk request starts PositionCheck.
	if (GameBoard.werewolfWalkAnim==true&&locationCheck==true)
		{StartCoroutine(PositionCheck());
		locationCheck=false;}

	// Walk clears werewolfWalkAnim as it starts, so one request starts one 8.4 second walk.
	if(GameBoard.werewolfWalkAnim==true)
		StartCoroutine(Walk());

	if(moveUp==true)
	transform.Translate(new Vector2(0,100*Time.deltaTime));
	}

	public virtual IEnumerator Shoot() {

	GameBoard.werewolfShootAnim=false;
	anim.SetInteger("werewolfAnims", 1);
	yield return new WaitForSeconds (0.7f);
	
	anim.SetInteger("werewolfAnims", 0);
	}

	public virtual IEnumerator Skill() {

	GameBoard.werewolfSkillAnim=false;
	anim.SetInteger("werewolfAnims", 2);
	yield return new WaitForSeconds (1.1f);
	
	anim.SetInteger("werewolfAnims", 0);
	}

	public virtual IEnumerator Walk() {
	
	// The flag is cleared first so Update starts this coroutine only once per walk.
	GameBoard.werewolfWalkAnim = false;
	anim.SetInteger("werewolfAnims", 3);
	yield return new WaitForSeconds (0.2f);

	moveUp=true;
	yield return new WaitForSeconds (8.2f);

	moveUp=false;
	anim.SetInteger("werewolfAnims", 0);
	}

	/// <summary>
	/// Records the position when a walk starts and 6 seconds later sets it to that position moved 4
	/// down.
	/// </summary>
	public virtual IEnumerator PositionCheck() {

	location = transform.localPosition;
	yield return new WaitForSeconds (6f);

   
     	transform.localPosition = location-new Vector2(0,4);
	}

	public  void PositionCheck2() {

	location = transform.localPosition;
     	transform.localPosition = location-new Vector2(0,5);
	}

}
