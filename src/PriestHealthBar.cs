/*
 * Draws the bard's health bar from static GameBoard values, which are read again every frame.
 * Update first starts a flash coroutine when GameBoard raises its damaged or green flag. It then
 * picks one band from the ratio bardHP/maxBardHP and sets the bar's width, offset and, unless a
 * flash is running, its color. The hpBlink and hpBlink2 flags link Update and the coroutines: set
 * when a coroutine starts and cleared when it ends, they keep it from restarting each frame and
 * keep band colors from covering the flash.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class PriestHealthBar : MonoBehaviour
{
    public SpriteRenderer hpRend;

    /// <summary>
    /// The defaults are red for the two bands below a ratio of 0.4, white for the damage flash,
    /// green for the upper bands and healing, and yellow for the 0.4 to 0.55 band.
    /// </summary>
    public Color colorA = new Color(1, 0, 0, 1);
    public Color colorB = new Color(1, 1, 1, 1);
    public Color colorC = new Color(0, 1, 0, 1);
    public Color colorD = new Color(1, 1, 0, 1);

    public bool hpBlink;
    public bool hpBlink2;

    public virtual void Start()
    {
        hpRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
        hpRend.color = colorC;
    }

    public virtual void Update()
    {
        bool @bool = true;
        if (GameBoard.bardGreen == @bool && !hpBlink2)
        {
            StartCoroutine(hpGreen());
            hpBlink2 = true;
        }

        if (GameBoard.bardDamaged == @bool && !hpBlink)
        {
            StartCoroutine(hpWhite());
            hpBlink = true;
        }

        // The bands are tested in turn and at most one matches. For example, a ratio of 0.45 falls
        // in the 0.4 to 0.55 band, giving width 0.45, x offset -0.17 and colorD.
        if (GameBoard.bardHP/GameBoard.maxBardHP == 1)
        {
            transform.localScale =  new Vector2(0.98F, 0.7F);
            transform.localPosition = new Vector2(0, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.bardHP/GameBoard.maxBardHP >= 0.85F && GameBoard.bardHP/GameBoard.maxBardHP < 1)
        {
            transform.localScale =  new Vector2(0.85F, 0.7F);
            transform.localPosition = new Vector2(-0.05F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.bardHP/GameBoard.maxBardHP >= 0.7F && GameBoard.bardHP/GameBoard.maxBardHP < 0.85F)
        {
            transform.localScale = new Vector2(0.7F, 0.7F);
            transform.localPosition = new Vector2(-0.1F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.bardHP/GameBoard.maxBardHP >= 0.55F && GameBoard.bardHP/GameBoard.maxBardHP < 0.7F)
        {
            transform.localScale = new Vector2(0.6F, 0.7F);
            transform.localPosition = new Vector2(-0.12F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.bardHP/GameBoard.maxBardHP >= 0.4F && GameBoard.bardHP/GameBoard.maxBardHP < 0.55F)
        {
            transform.localScale = new Vector2(0.45F, 0.7F);
            transform.localPosition = new Vector2(-0.17F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorD;
        }

        if (GameBoard.bardHP/GameBoard.maxBardHP >= 0.25F && GameBoard.bardHP/GameBoard.maxBardHP < 0.4F)
        {
            transform.localScale = new Vector2(0.25F, 0.7F);
            transform.localPosition = new Vector2(-0.25F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorA;
        }

        if (GameBoard.bardHP/GameBoard.maxBardHP >= 0.0001F && GameBoard.bardHP/GameBoard.maxBardHP < 0.25F)
        {
            transform.localScale = new Vector2(0.1F, 0.7F);
            transform.localPosition = new Vector2(-0.31F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorA;
        }

        // A zero ratio matches none of the bands above, so this zero-width scale, which hides the
        // bar, is the only change made that frame.
        if (GameBoard.bardHP == 0)
        {
            transform.localScale = new Vector2(0, 1);
        }
    }

    /// <summary>
    /// Holds white for 0.15 seconds, then clears hpBlink and GameBoard.bardDamaged so that the next
    /// hit can flash again.
    /// </summary>
    public virtual IEnumerator hpWhite()
    {
        hpRend.color = colorB;
        yield return new WaitForSeconds(0.15F);
        hpBlink = false;
        GameBoard.bardDamaged = false;
    }

    public virtual IEnumerator hpGreen()
    {
        hpRend.color = colorC;
        yield return new WaitForSeconds(1);
        hpBlink2 = false;
    }

    public virtual void Main()
    {
    }
}
