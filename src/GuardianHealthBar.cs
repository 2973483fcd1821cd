/*
 * Sizes and colors a health bar sprite from GameBoard's swordsman HP. Each frame the HP ratio
 * picks a band that sets the bar's width, its left offset and its color, and the bar gets shorter
 * and turns yellow, then red, as HP falls. Heal and damage flags from GameBoard start short flash
 * coroutines. hpBlink and hpBlink2 keep a flash from restarting every frame and stop the band
 * color from overwriting it until the flash ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GuardianHealthBar : MonoBehaviour
{
    public SpriteRenderer hpRend;
    public Color colorA = new Color(1, 0, 0, 1); // Damaged
    public Color colorB = new Color(1, 1, 1, 1); // Normal
    public Color colorC = new Color(0, 1, 0, 1); // Heal
    public Color colorD = new Color(1, 1, 0, 1); // Move in Prayer.
    /// <summary>
    /// True while the damage flash runs; hpWhite clears it together with
    /// GameBoard.swordsmanDamaged.
    /// </summary>
    public bool hpBlink;
    /// <summary>
    /// True while the heal flash runs; hpGreen clears it after one second but leaves
    /// GameBoard.swordsmanGreen alone, so if that flag is still set the flash starts again.
    /// </summary>
    public bool hpBlink2;

    // Use this for initialization
    public virtual void Start()
    {
        hpRend = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));
        hpRend.color = colorC;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (GameBoard.swordsmanGreen == true && hpBlink2 == false)
        {
            StartCoroutine(hpGreen());
            hpBlink2 = true;
        }
        if (GameBoard.swordsmanDamaged == true && hpBlink == false)
        {
            StartCoroutine(hpWhite());
            hpBlink = true;
        }
        // The bands run from full HP down and their ranges do not overlap, so at most one applies
        // per frame. Example: a ratio of 0.6 falls in the 0.55 to 0.7 band, which gives scale 0.6
        // and offset -0.12.
        if (GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP == 1)
        {
            transform.localScale = new Vector2(0.98f, 0.7f);
            transform.localPosition = new Vector2(0, 0);
            if (hpBlink == false && hpBlink2 == false) hpRend.color = colorC;
        }
        if (GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP >= 0.85f && GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP < 1)
        {
            transform.localScale = new Vector2(0.85f, 0.7f);
            transform.localPosition = new Vector2(-0.05f, 0);
            if (hpBlink == false && hpBlink2 == false) hpRend.color = colorC;
        }
        if (GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP >= 0.7f && GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP < 0.85f)
        {
            transform.localScale = new Vector2(0.7f, 0.7f);
            transform.localPosition = new Vector2(-0.1f, 0);
            if (hpBlink == false && hpBlink2 == false) hpRend.color = colorC;
        }
        if (GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP >= 0.55f && GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP < 0.7f)
        {
            transform.localScale = new Vector2(0.6f, 0.7f);
            transform.localPosition = new Vector2(-0.12f, 0);
            if (hpBlink == false && hpBlink2 == false) hpRend.color = colorC;
        }
        if (GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP >= 0.4f && GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP < 0.55f)
        {
            transform.localScale = new Vector2(0.45f, 0.7f);
            transform.localPosition = new Vector2(-0.17f, 0);
            if (hpBlink == false && hpBlink2 == false) hpRend.color = colorD;
        }
        if (GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP >= 0.25f && GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP < 0.4f)
        {
            transform.localScale = new Vector2(0.25f, 0.7f);
            transform.localPosition = new Vector2(-0.25f, 0);
            if (hpBlink == false && hpBlink2 == false) hpRend.color = colorA;
        }
        // Any positive ratio below 0.25 shows the thinnest bar; a ratio of exactly zero matches no
        // band and is handled below.
        if (GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP >= 0.00001f && GameBoard.swordsmanHP / GameBoard.maxSwordsmanHP < 0.25f)
        {
            transform.localScale = new Vector2(0.1f, 0.7f);
            transform.localPosition = new Vector2(-0.31f, 0);
            if (hpBlink == false && hpBlink2 == false) hpRend.color = colorA;
        }
        // At zero HP no band applies, so this collapses the bar to zero width.
        if (GameBoard.swordsmanHP == 0) transform.localScale = new Vector2(0, 1);
    }

    /// <summary>
    /// Shows the white damage color for 0.15 s, then clears its own guard and GameBoard's damage
    /// flag so the next hit can flash again.
    /// </summary>
    public virtual IEnumerator hpWhite()
    {
        hpRend.color = colorB;
        yield return new WaitForSeconds(0.15f);
        hpBlink = false;
        GameBoard.swordsmanDamaged = false;
    }

    public virtual IEnumerator hpGreen()
    {
        hpRend.color = colorC;
        yield return new WaitForSeconds(1f);
        hpBlink2 = false;
    }
}
