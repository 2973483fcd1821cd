using UnityEngine;
using System.Collections;

/// <summary>
/// Drives the swordsman's sprite from flags on GameBoard: intro walk, attack, skill, walk and a
/// low-health flash.
/// </summary>
[System.Serializable]
public class GuardianAnims : MonoBehaviour
{
    public Animator anim;
    public SpriteRenderer swordsmanRend;
    public Color colorA = new Color(1, 1, 1, 1); // Normal
    public Color colorB = new Color(1f, 0.5f, 0.5f, 1); // Low HP
    public int speed = 2;
    public bool moveUp;
    public Vector2 location;
    public bool locationCheck = true;

    // Use this for initialization
    public virtual void Start()
    {
        anim = (Animator)GetComponent(typeof(Animator));
        swordsmanRend = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));
        // The intro walk starts the sprite 5 units below its place, so the Update check can walk
        // it back up.
        if (GameBoard.introWalkAnim == true) PositionCheck2();
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // Below 1.87 it walks up; at 1.88 or above it stops. The 0.01 gap lets one frame overshoot
        // without the state flickering.
        if (transform.localPosition.y <= 1.87f && GameBoard.introWalkAnim == true)
        {
            anim.SetInteger("swordsmanAnims", 3);
            moveUp = true;
        }
        else if (transform.localPosition.y >= 1.88f && GameBoard.introWalkAnim == true)
        {
            anim.SetInteger("swordsmanAnims", 0);
            moveUp = false;
        }
        if (GameBoard.swordsmanHP >= 20) swordsmanRend.color = colorA;
        // Below 20 HP the tint swings between normal and red. PingPong at speed 2 gives a full
        // swing every second.
        if (GameBoard.swordsmanHP <= 19) swordsmanRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1)); // Change the usual to red if hp is 20% or less.
        // The coroutines clear their own trigger flag on the first step, so each request starts
        // only one animation.
        if (GameBoard.swordsmanShootAnim == true) StartCoroutine(Shoot());
        if (GameBoard.swordsmanSkillAnim == true) StartCoroutine(Skill());
        // locationCheck lets the position snap run only once per object; Walk clears the walk flag
        // as it starts.
        if (GameBoard.swordsmanWalkAnim == true && locationCheck == true)
        {
            StartCoroutine(PositionCheck());
            locationCheck = false;
        }
        if (GameBoard.swordsmanWalkAnim == true) StartCoroutine(Walk());
        // Moves 100 units per second upward, independent of frame rate.
        if (moveUp == true) transform.Translate(new Vector2(0, 100 * Time.deltaTime));
    }

    public virtual IEnumerator Shoot()
    {
        GameBoard.swordsmanShootAnim = false;
        anim.SetInteger("swordsmanAnims", 1);
        yield return new WaitForSeconds(0.7f);
        anim.SetInteger("swordsmanAnims", 0);
    }

    public virtual IEnumerator Skill()
    {
        GameBoard.swordsmanSkillAnim = false;
        anim.SetInteger("swordsmanAnims", 2);
        yield return new WaitForSeconds(2f);
        anim.SetInteger("swordsmanAnims", 0);
    }

    public virtual IEnumerator Walk()
    {
        // The flag is cleared first so Update starts this coroutine only once per walk.
        GameBoard.swordsmanWalkAnim = false;
        anim.SetInteger("swordsmanAnims", 3);
        yield return new WaitForSeconds(0.2f); //0.2 second delay
        moveUp = true;
        // After 8.2 seconds of walking it stops and goes back to idle; the position snap after 6
        // seconds runs earlier than this.
        yield return new WaitForSeconds(8.2f);
        moveUp = false;
        anim.SetInteger("swordsmanAnims", 0);
    }

    public virtual IEnumerator PositionCheck()
    {
        location = transform.localPosition;
        yield return new WaitForSeconds(6); //Hardcoded waiting time for character animation purpouses only.
        // Snaps to 4 units below where the walk began, whatever distance the walk actually
        // covered.
        transform.localPosition = location - new Vector2(0, 4);
    }

    public virtual void PositionCheck2() // Only used at the beginning of the game, don't use this anywhere else.
    {
        location = transform.localPosition;
        transform.localPosition = location - new Vector2(0, 5);
    }
}
