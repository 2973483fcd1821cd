/*
 * Plays animations for a unit on a game cell, driven by public flags that other code sets. Update
 * checks the flags each frame. Each handler clears its flag before acting so it runs once per
 * request, then sets the MushroomAnims animator integer, and the timed handlers reset it to 0
 * afterwards. The sprite also pulses toward red while the parent GameCell's health is 14 or less.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MushroomAnims : MonoBehaviour
{
    public Animator mushAnims;
    public SpriteRenderer mushRend;
    public GameCell gameCell;
    public bool mushShoot;
    public bool mushSkill;
    public bool mushBomb;
    public bool mushBombIdle;
    public Color colorA = new Color(1, 1, 1, 1); // Normal
    public Color colorB = new Color(1f, 0.5f, 0.5f, 1); // Low HP
    public int speed = 2;
    public bool mushDamaged;
    public bool golemShoot;

    // Use this for initialization
    public virtual void Start()
    {
        mushAnims = (Animator)GetComponent(typeof(Animator));
        mushRend = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));
        // Needs a GameCell on this object or on a parent, because Update reads its health every
        // frame.
        gameCell = (GameCell)GetComponentInParent(typeof(GameCell));
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // PingPong of time times speed swings between 0 and 1, so with speed 2 the tint goes from
        // normal to red and back once each second.
        if (gameCell.health <= 14) mushRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1)); // Change the usual to red if hp is 20% or less. //Activates at 14 or less hp, hardcoded variable.
        if (mushShoot == true && golemShoot == false) StartCoroutine(Shoot());
        // golemShoot selects Shoot2, which holds the shoot state for 1.5 s instead of 0.5 s.
        if (mushShoot == true && golemShoot == true) StartCoroutine(Shoot2());
        if (mushSkill == true) StartCoroutine(Skill());
        if (mushDamaged == true) StartCoroutine(damageAnim());
        if (mushBomb == true) Bomb();
        if (mushBombIdle == true) BombIdle();
    }

    public virtual IEnumerator damageAnim()
    {
        mushDamaged = false;
        mushAnims.SetInteger("MushroomAnims", 2);
        yield return new WaitForSeconds(0.1f);
        mushAnims.SetInteger("MushroomAnims", 0);
    }

    public virtual IEnumerator Shoot()
    {
        mushShoot = false;
        mushAnims.SetInteger("MushroomAnims", 1);
        yield return new WaitForSeconds(0.5f);
        mushAnims.SetInteger("MushroomAnims", 0);
    }

    public virtual IEnumerator Shoot2()
    {
        mushShoot = false;
        mushAnims.SetInteger("MushroomAnims", 1);
        yield return new WaitForSeconds(1.5f);
        mushAnims.SetInteger("MushroomAnims", 0);
    }

    public virtual IEnumerator Skill()
    {
        mushSkill = false;
        mushAnims.SetInteger("MushroomAnims", 3);
        yield return new WaitForSeconds(0.8f);
        mushAnims.SetInteger("MushroomAnims", 0);
    }

    /// <summary>
    /// Bomb and BombIdle set states 1 and 3 with no timed reset, so that state holds until another
    /// handler changes it.
    /// </summary>
    public virtual void Bomb()
    {
        mushBomb = false;
        mushAnims.SetInteger("MushroomAnims", 1);
    }

    public virtual void BombIdle()
    {
        mushBombIdle = false;
        mushAnims.SetInteger("MushroomAnims", 3);
    }
}
