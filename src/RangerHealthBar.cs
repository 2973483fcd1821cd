/*
 * Draws the monk's health bar from static GameBoard values, which are read again every frame. The
 * damaged and green flags start short flash coroutines, guarded by hpBlink and hpBlink2 so each
 * starts once and its color is not overwritten by the band color until it ends. The ratio
 * monkHP/maxMonkHP then selects one band, which sets the bar's width, left offset and color.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class RangerHealthBar : MonoBehaviour
{
    public SpriteRenderer hpRend;

    /// <summary>
    /// The defaults are red below a ratio of 0.4, white for the hit flash, green from 0.55 up and
    /// for healing, and yellow between 0.4 and 0.55.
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
        if (GameBoard.monkGreen == @bool && !hpBlink2)
        {
            StartCoroutine(hpGreen());
            hpBlink2 = true;
        }

        if (GameBoard.monkDamaged == @bool && !hpBlink)
        {
            StartCoroutine(hpWhite());
            hpBlink = true;
        }

        // At most one band matches a given ratio. For example, a ratio of 0.3 lands in the 0.25 to
        // 0.4 band: width 0.25, x offset -0.25 and red.
        if (GameBoard.monkHP/GameBoard.maxMonkHP == 1)
        {
            transform.localScale = new Vector2(0.98F, 0.7F);
            transform.localPosition = new Vector2(0, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.monkHP/GameBoard.maxMonkHP >= 0.85F && GameBoard.monkHP/GameBoard.maxMonkHP < 1)
        {
            transform.localScale = new Vector2(0.85F, 0.7F);
            transform.localPosition = new Vector2(-0.05F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.monkHP/GameBoard.maxMonkHP >= 0.7F && GameBoard.monkHP/GameBoard.maxMonkHP < 0.85F)
        {
            transform.localScale = new Vector2(0.7F, 0.7F);
            transform.localPosition = new Vector2(-0.1F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.monkHP/GameBoard.maxMonkHP >= 0.55F && GameBoard.monkHP/GameBoard.maxMonkHP < 0.7F)
        {
            transform.localScale = new Vector2(0.6F, 0.7F);
            transform.localPosition = new Vector2(-0.12F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.monkHP/GameBoard.maxMonkHP >= 0.4F && GameBoard.monkHP/GameBoard.maxMonkHP < 0.55F)
        {
            transform.localScale = new Vector2(0.45F, 0.7F);
            transform.localPosition = new Vector2(-0.17F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorD;
        }

        if (GameBoard.monkHP/GameBoard.maxMonkHP >= 0.25F && GameBoard.monkHP/GameBoard.maxMonkHP < 0.4F)
        {
            transform.localScale = new Vector2(0.25F, 0.7F);
            transform.localPosition = new Vector2(-0.25F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorA;
        }

        if (GameBoard.monkHP/GameBoard.maxMonkHP >= 0.00001F && GameBoard.monkHP/GameBoard.maxMonkHP < 0.25F)
        {
            transform.localScale = new Vector2(0.1F, 0.7F);
            transform.localPosition = new Vector2(-0.31F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorA;
        }

        // The bands start at 0.00001, so a zero ratio matches none of them, and this zero-width
        // scale, which hides the bar, is the only change made that frame.
        if (GameBoard.monkHP == 0)
        {
            transform.localScale = new Vector2(0, 1);
        }
    }

    /// <summary>
    /// Shows white for 0.15 seconds, then clears hpBlink and GameBoard.monkDamaged so that a later
    /// hit can flash again.
    /// </summary>
    public virtual IEnumerator hpWhite()
    {
        hpRend.color = colorB;
        yield return new WaitForSeconds(0.15F);
        hpBlink = false;
        GameBoard.monkDamaged = false;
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
