/*
 * Draws the archer's health bar from static GameBoard values, which are checked every frame.
 * GameBoard's damaged and green flags start flash coroutines, and hpBlink and hpBlink2 mark them
 * as running so they start once and the band color does not overwrite the flash. The ratio
 * archerHP/maxArcherHP then picks one band, which sets the bar's width, left offset and color.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class RogueHealthBar : MonoBehaviour
{
    public SpriteRenderer hpRend;

    /// <summary>
    /// The defaults are red below a ratio of 0.4, white for the damage flash, green from 0.55 up
    /// and while healing, and yellow for the 0.4 to 0.55 band.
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
        if (GameBoard.archerGreen == @bool && !hpBlink2)
        {
            StartCoroutine(hpGreen());
            hpBlink2 = true;
        }

        if (GameBoard.archerDamaged == @bool && !hpBlink)
        {
            StartCoroutine(hpWhite());
            hpBlink = true;
        }

        // Only one band can match a ratio. For example, a ratio of 0.6 falls in the 0.55 to 0.7
        // band, giving width 0.6, x offset -0.12 and green.
        if (GameBoard.archerHP/GameBoard.maxArcherHP == 1)
        {
            transform.localScale = new Vector2(0.98F, 0.7F);
            transform.localPosition = new Vector2(0, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.archerHP/GameBoard.maxArcherHP >= 0.85F && GameBoard.archerHP/GameBoard.maxArcherHP < 1)
        {
            transform.localScale = new Vector2(0.85F, 0.7F);
            transform.localPosition = new Vector2(-0.05F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.archerHP/GameBoard.maxArcherHP >= 0.7F && GameBoard.archerHP/GameBoard.maxArcherHP < 0.85F)
        {
            transform.localScale = new Vector2(0.7F, 0.7F);
            transform.localPosition = new Vector2(-0.1F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.archerHP/GameBoard.maxArcherHP >= 0.55F && GameBoard.archerHP/GameBoard.maxArcherHP < 0.7F)
        {
            transform.localScale = new Vector2(0.6F, 0.7F);
            transform.localPosition = new Vector2(-0.12F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorC;
        }

        if (GameBoard.archerHP/GameBoard.maxArcherHP >= 0.4F && GameBoard.archerHP/GameBoard.maxArcherHP < 0.55F)
        {
            transform.localScale = new Vector2(0.45F, 0.7F);
            transform.localPosition = new Vector2(-0.17F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorD;
        }

        if (GameBoard.archerHP/GameBoard.maxArcherHP >= 0.25F && GameBoard.archerHP/GameBoard.maxArcherHP < 0.4F)
        {
            transform.localScale = new Vector2(0.25F, 0.7F);
            transform.localPosition = new Vector2(-0.25F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorA;
        }

        if (GameBoard.archerHP/GameBoard.maxArcherHP >= 0.00001F && GameBoard.archerHP/GameBoard.maxArcherHP < 0.25F)
        {
            transform.localScale = new Vector2(0.1F, 0.7F);
            transform.localPosition = new Vector2(-0.31F, 0);
            if (!hpBlink && !hpBlink2) hpRend.color = colorA;
        }

        // A zero ratio is below every band's lower bound of 0.00001, so only this zero-width scale
        // applies, which hides the bar.
        if (GameBoard.archerHP == 0)
        {
            transform.localScale = new Vector2(0, 1);
        }
    }

    /// <summary>
    /// Keeps the bar white for 0.15 seconds, then clears hpBlink and GameBoard.archerDamaged so
    /// that a later hit flashes again.
    /// </summary>
    public virtual IEnumerator hpWhite()
    {
        hpRend.color = colorB;
        yield return new WaitForSeconds(0.15F);
        hpBlink = false;
        GameBoard.archerDamaged = false;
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
