/*
 * Drives an Animator, a sprite tint and upward movement from static GameBoard flags that Update
 * polls every frame. Each request flag is cleared by the coroutine it starts, so one request plays
 * once. Shoot, Skill and Walk set the Animator integer monkAnims to 1, 2 and 3 and return it to 0
 * when they end. Setting moveUp makes Update translate the object upward.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class RangerAnims : MonoBehaviour
{
    public Animator monkAnims;
    public SpriteRenderer monkRend;
    public Color colorA = new Color(1, 1, 1, 1);
    public Color colorB = new Color(1, 0.5F, 0.5F, 1);
    public int speed = 2;

    public bool moveUp;
    public bool moveUp2;
    public Vector2 location;
    public bool locationCheck = true;

    public virtual void Start()
    {
        bool @bool = true;
        monkAnims = (Animator) GetComponent(typeof(Animator));
        monkRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
        if (GameBoard.introWalkAnim == @bool) PositionCheck2();
    }

    public virtual void Update()
    {
        bool @bool = true;
        // During the intro walk the object climbs until its local y passes 1.3. Between 1.3 and
        // 1.31 neither branch runs, so the previous state holds.
        if (transform.localPosition.y <= 1.3F && GameBoard.introWalkAnim == @bool)
        {
            monkAnims.SetInteger("monkAnims", 3);
            moveUp = true;
        }
        else if (transform.localPosition.y >= 1.31F && GameBoard.introWalkAnim == @bool)
        {
            monkAnims.SetInteger("monkAnims", 0);
            moveUp = false;
        }

        if (GameBoard.monkHP >= 60) monkRend.color = colorA;
        // Below 60 HP the tint pulses between colorA and colorB. With speed 2, PingPong goes from
        // 0 to 1 in 0.5 seconds and back, giving one cycle per second.
        if (GameBoard.monkHP <= 59) monkRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time*speed, 1));
        if (GameBoard.monkShootAnim == @bool) StartCoroutine(Shoot());
        if (GameBoard.monkSkillAnim == @bool) StartCoroutine(Skill());
        // Nothing sets locationCheck back to true, so the six-second position reset runs only for
        // the first walk request this component sees.
        if (GameBoard.monkWalkAnim == @bool && locationCheck == @bool)
        {
            StartCoroutine(PositionCheck());
            locationCheck = false;
        }

        if (GameBoard.monkWalkAnim == @bool) StartCoroutine(Walk());
        if (moveUp == @bool) transform.Translate(new Vector2(0, 100*Time.deltaTime));
    }

    public virtual IEnumerator Shoot()
    {
        GameBoard.monkShootAnim = false;
        monkAnims.SetInteger("monkAnims", 1);
        yield return new WaitForSeconds(0.7F);
        monkAnims.SetInteger("monkAnims", 0);
    }

    public virtual IEnumerator Skill()
    {
        GameBoard.monkSkillAnim = false;
        monkAnims.SetInteger("monkAnims", 2);
        yield return new WaitForSeconds(0.66F);
        monkAnims.SetInteger("monkAnims", 0);
    }

    public virtual IEnumerator Walk()
    {
        // The flag is cleared first so Update starts this coroutine only once per walk.
        GameBoard.monkWalkAnim = false;
        monkAnims.SetInteger("monkAnims", 3);
        yield return new WaitForSeconds(0.2F);
        moveUp = true;
        yield return new WaitForSeconds(8.2F);
        moveUp = false;
        monkAnims.SetInteger("monkAnims", 0);
    }

    public virtual IEnumerator PositionCheck()
    {
        location = transform.localPosition;
        yield return new WaitForSeconds(6);
        // This runs while Walk still has moveUp set (from 0.2 to 8.4 seconds), so the climb
        // continues from 4 units below the saved start.
        transform.localPosition = location - new Vector2(0, 4);
    }

    public virtual void PositionCheck2()
    {
        location = transform.localPosition;
        // Called from Start during the intro walk, so the object begins 5 units lower and Update
        // moves it up.
        transform.localPosition = location - new Vector2(0, 5);
    }

    public virtual void Main()
    {
    }
}
