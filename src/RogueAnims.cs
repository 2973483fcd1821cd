/*
 * Drives the archerAnims Animator integer, a sprite tint and upward movement from static GameBoard
 * flags that Update polls each frame. Shoot, Skill and Walk each clear their own request flag
 * before playing, so one request plays once. They set the integer to 1, 2 or 3 and reset it to 0
 * when they finish. The moveUp flag, set by the intro walk check or by Walk, makes Update
 * translate the object upward at 100 units per second.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class RogueAnims : MonoBehaviour
{
    public Animator archerAnims;
    public SpriteRenderer archerRend;
    public Color colorA = new Color(1, 1, 1, 1);
    public Color colorB = new Color(1, 0.5F, 0.5F, 1);
    public int speed = 2;

    public bool moveUp;
    public Vector2 location;
    public bool locationCheck = true;

    public virtual void Start()
    {
        bool @bool = true;
        archerAnims = (Animator) GetComponent(typeof(Animator));
        archerRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
        if (GameBoard.introWalkAnim == @bool) PositionCheck2();
    }

    public virtual void Update()
    {
        bool @bool = true;
        // The intro climb stops once local y reaches 0.845. A y between 0.84 and 0.845 runs
        // neither branch, so the current state holds.
        if (transform.localPosition.y <= 0.84F && GameBoard.introWalkAnim == @bool)
        {
            archerAnims.SetInteger("archerAnims", 3);
            moveUp = true;
        }
        else if (transform.localPosition.y >= 0.845F && GameBoard.introWalkAnim == @bool)
        {
            archerAnims.SetInteger("archerAnims", 0);
            moveUp = false;
        }

        // At 39 HP or below the tint pulses between colorA and colorB. With speed 2, each full
        // pulse takes one second.
        if (GameBoard.archerHP >= 40) archerRend.color = colorA;
        if (GameBoard.archerHP <= 39) archerRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time*speed, 1));
        if (GameBoard.archerShootAnim == @bool) StartCoroutine(Shoot());
        if (GameBoard.archerSkillAnim == @bool) StartCoroutine(Skill());
        // Nothing sets locationCheck back to true, so only the first walk request seen here starts
        // PositionCheck.
        if (GameBoard.archerWalkAnim == @bool && locationCheck == @bool)
        {
            StartCoroutine(PositionCheck());
            locationCheck = false;
        }

        if (GameBoard.archerWalkAnim == @bool) StartCoroutine(Walk());
        if (moveUp == @bool) transform.Translate(new Vector2(0, 100*Time.deltaTime));
    }

    public virtual IEnumerator Shoot()
    {
        GameBoard.archerShootAnim = false;
        archerAnims.SetInteger("archerAnims", 1);
        // The shoot value is held for 0.9 seconds and the skill value for 1.2 seconds before
        // returning to 0.
        yield return new WaitForSeconds(0.9F);
        archerAnims.SetInteger("archerAnims", 0);
    }

    public virtual IEnumerator Skill()
    {
        GameBoard.archerSkillAnim = false;
        archerAnims.SetInteger("archerAnims", 2);
        yield return new WaitForSeconds(1.2F);
        archerAnims.SetInteger("archerAnims", 0);
    }

    public virtual IEnumerator Walk()
    {
        // The flag is cleared first so Update starts this coroutine only once per walk.
        GameBoard.archerWalkAnim = false;
        archerAnims.SetInteger("archerAnims", 3);
        yield return new WaitForSeconds(0.2F);
        moveUp = true;
        yield return new WaitForSeconds(8.2F);
        moveUp = false;
        archerAnims.SetInteger("archerAnims", 0);
    }

    public virtual IEnumerator PositionCheck()
    {
        location = transform.localPosition;
        yield return new WaitForSeconds(6);
        // Six seconds in, Walk still has moveUp set, so the climb continues from 4 units below the
        // saved position until about 8.4 seconds.
        transform.localPosition = location - new Vector2(0, 4);
    }

    public virtual void PositionCheck2()
    {
        location = transform.localPosition;
        // Called from Start during the intro walk, so the object starts 5 units lower and Update
        // moves it up.
        transform.localPosition = location - new Vector2(0, 5);
    }

    public virtual void Main()
    {
    }
}
