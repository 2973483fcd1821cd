/*
 * Shows this object's material only while the skill label is on and the skill reserve equals 2. It
 * fades in slowly under those conditions and vanishes at once otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class FireWall : MonoBehaviour
{
    public float alpha;

    public FireWall()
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
        if (GameBoard.showSkillLabel == shown && GameBoard.skillReserve == 2)
        {
            // At 0.03 per frame, not scaled by frame time, a fade from 0 reaches 1 on the 34th
            // frame, since 33 steps give 0.99.
            alpha = Mathf.MoveTowards(alpha, 1f, 0.03f);
            float fadedAlpha = alpha;
            Color color = ((Component) this).renderer.material.color;
            float appliedAlpha;
            color.a = appliedAlpha = fadedAlpha;
            Color appliedColor;
            ((Component) this).renderer.material.color = appliedColor = color;
        }
        // This is the exact complement of the fade-in test, so each frame takes one branch. Both
        // the material and the field snap to 0, so a later show restarts the fade from zero.
        if (!GameBoard.showSkillLabel || !(GameBoard.skillReserve == 2))
        {
            int hiddenAlpha = 0;
            Color color = ((Component) this).renderer.material.color;
            float appliedAlpha;
            color.a = appliedAlpha = hiddenAlpha;
            Color appliedColor;
            ((Component) this).renderer.material.color = appliedColor = color;
            alpha = 0;
        }
    }

    public virtual void Main()
    {
    }
}
