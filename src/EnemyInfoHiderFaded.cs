/*
 * Fades this object's material toward opaque while GameBoard.enemyInfoShow is true and toward
 * transparent while it is false, starting from transparent. Clicking the object clears that flag
 * and raises the arrow-clear and indicator-clear flags, so the following frames fade it out.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyInfoHiderFaded : MonoBehaviour
{
    public float alpha;

    public EnemyInfoHiderFaded()
    {
    }

    public virtual void Start()
    {
        float startAlpha = 0;
        Color color = ((Component) this).renderer.material.color;
        float appliedAlpha;
        color.a = appliedAlpha = startAlpha;
        Color appliedColor;
        ((Component) this).renderer.material.color = appliedColor = color;
    }

    public virtual void Update()
    {
        bool shown = true;
        if (GameBoard.enemyInfoShow == shown)
        {
            // Moves 0.5 per frame without frame-time scaling, so a fade from 0 reaches 1 in two
            // frames.
            alpha = Mathf.MoveTowards(alpha, 1f, 0.5f);
            float fadedAlpha = alpha;
            Color color = ((Component) this).renderer.material.color;
            float appliedAlpha;
            color.a = appliedAlpha = fadedAlpha;
            Color appliedColor;
            ((Component) this).renderer.material.color = appliedColor = color;
        }
        if (!GameBoard.enemyInfoShow)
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

    public virtual void OnMouseDown()
    {
        // Only flags are set here; the fade-out itself happens in Update once enemyInfoShow reads
        // false.
        GameBoard.enemyArrowClear = true;
        GameBoard.enemyInfoShow = false;
        GameBoard.clearIndicators = true;
    }

    public virtual void Main()
    {
    }
}
