/*
 * Fades this object's material using shared GameBoard flags. It starts transparent, becomes opaque
 * while player info shows with no tutorial and no hero tap, and turns transparent again once
 * player info hides. If info shows but either block is set, alpha holds where it is.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyIcon : MonoBehaviour
{
    public float alpha;

    public EnemyIcon()
    {
    }

    public virtual void Start()
    {
        float startAlpha = 0;
        // Color is a struct, so the alpha change only takes effect when the edited copy is written
        // back.
        Color color = ((Component) this).renderer.material.color;
        float appliedAlpha;
        color.a = appliedAlpha = startAlpha;
        Color appliedColor;
        ((Component) this).renderer.material.color = appliedColor = color;
    }

    public virtual void Update()
    {
        bool shown = true;
        if (GameBoard.playerInfoShow == shown && !GameBoard.tutorialOn && !GameBoard.heroTapped)
        {
            // Steps 0.5 per frame, not scaled by frame time, so 0 to 0.5 to 1 takes two frames.
            alpha = Mathf.MoveTowards(alpha, 1f, 0.5f);
            float fadedAlpha = alpha;
            Color color = ((Component) this).renderer.material.color;
            float appliedAlpha;
            color.a = appliedAlpha = fadedAlpha;
            Color appliedColor;
            ((Component) this).renderer.material.color = appliedColor = color;
        }
        if (!GameBoard.playerInfoShow)
        {
            alpha = Mathf.MoveTowards(alpha, 0, 0.5f);
            float fadedAlpha = alpha;
            Color color = ((Component) this).renderer.material.color;
            float appliedAlpha;
            color.a = appliedAlpha = fadedAlpha;
            Color appliedColor;
            ((Component) this).renderer.material.color = appliedColor = color;
        }
    }

    public virtual void Main()
    {
    }
}
