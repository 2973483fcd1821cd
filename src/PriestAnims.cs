using UnityEngine;
using System.Collections;

/// <summary>
/// Works like GuardianAnims but for the bard, with a stop height of 1.46/1.47 and a low-HP
/// threshold of 40.
/// </summary>
[System.Serializable]
public class PriestAnims : MonoBehaviour
{
    public Animator bardAnims;
    public SpriteRenderer bardRend;
    public Color colorA = new Color(1, 1, 1, 1); // Normal
    public Color colorB = new Color(1f, 0.5f, 0.5f, 1); // Low HP
    public int speed = 2;
    public bool moveUp;
    public Vector2 location;
    public bool locationCheck = true;

    // Use this for initialization
    public virtual void Start()
    {
        bardAnims = (Animator)GetComponent(typeof(Animator));
        bardRend = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));
        // For the intro walk it starts 5 units lower and then walks up to its place.
        if (GameBoard.introWalkAnim == true) PositionCheck2();
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // The 0.01 gap between the two thresholds keeps the walk and idle states from switching
        // back and forth around one point.
        if (transform.localPosition.y <= 1.46f && GameBoard.introWalkAnim == true)
        {
            bardAnims.SetInteger("bardAnims", 3);
            moveUp = true;
        }
        else if (transform.localPosition.y >= 1.47f && GameBoard.introWalkAnim == true)
        {
            bardAnims.SetInteger("bardAnims", 0);
            moveUp = false;
        }
        if (GameBoard.bardHP >= 40) bardRend.color = colorA;
        // Below 40 HP the sprite flashes between normal and red about once per second, at speed 2.
        if (GameBoard.bardHP <= 39) bardRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1)); // Change the usual to red if hp is 20% or less.
        if (GameBoard.bardShootAnim == true) StartCoroutine(Shoot());
        if (GameBoard.bardSkillAnim == true) StartCoroutine(Skill());
        // locationCheck makes the position snap run once; Walk clears the walk flag as it starts.
        if (GameBoard.bardWalkAnim == true && locationCheck == true)
        {
            StartCoroutine(PositionCheck());
            locationCheck = false;
        }
        if (GameBoard.bardWalkAnim == true) StartCoroutine(Walk());
        // Moves up at 100 units per second, scaled by frame time.
        if (moveUp == true) transform.Translate(new Vector2(0, 100 * Time.deltaTime));
    }

    public virtual IEnumerator Shoot()
    {
        GameBoard.bardShootAnim = false;
        bardAnims.SetInteger("bardAnims", 1);
        yield return new WaitForSeconds(0.7f);
        bardAnims.SetInteger("bardAnims", 0);
    }

    public virtual IEnumerator Skill()
    {
        GameBoard.bardSkillAnim = false;
        bardAnims.SetInteger("bardAnims", 2);
        // The skill lasts 0.8 seconds, shorter than the swordsman's 2 seconds.
        yield return new WaitForSeconds(0.8f);
        bardAnims.SetInteger("bardAnims", 0);
    }

    public virtual IEnumerator Walk()
    {
        // The flag is cleared first so Update starts this coroutine only once per walk.
        GameBoard.bardWalkAnim = false;
        bardAnims.SetInteger("bardAnims", 3);
        yield return new WaitForSeconds(0.2f); //0.2 second delay
        moveUp = true;
        yield return new WaitForSeconds(8.2f);
        moveUp = false;
        bardAnims.SetInteger("bardAnims", 0);
    }

    public virtual IEnumerator PositionCheck()
    {
        location = transform.localPosition;
        yield return new WaitForSeconds(6); //Hardcoded waiting time for character animation purpouses only.
        // After 6 seconds it snaps 4 units below the starting point, which sets the final place no
        // matter how far it walked.
        transform.localPosition = location - new Vector2(0, 4);
    }

    public virtual void PositionCheck2() // Only used at the beginning of the game, don't use this anywhere else.
    {
        location = transform.localPosition;
        transform.localPosition = location - new Vector2(0, 5);
    }
}
