/*
 * Sets the renderer's material color to full opacity once at start, keeping its RGB values.
 */
using UnityEngine;

[System.Serializable]
public class GoldCoinFade : MonoBehaviour
{
    public float alpha = 1f;
    public bool faded;

    // Use this for initialization
    public virtual void Start()
    {
        float alphaNew;
        Color col = GetComponent<Renderer>().material.color;
        alphaNew = 1;
        col.a = alphaNew;
        GetComponent<Renderer>().material.color = col;
    }
}
