/*
 * Shows a range marker at full opacity from Start and destroys it on any frame where
 * GameBoard.clearIndicators is true.
 */
using UnityEngine;

[System.Serializable]
public class RangeIndicators : MonoBehaviour
{
    public float alpha;

    public virtual void Start()
    {
        Color c = renderer.material.color;
        c.a = 1;
        renderer.material.color = c;
    }

    public virtual void Update()
    {
        bool @bool = true;
        if (GameBoard.clearIndicators == @bool) Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
