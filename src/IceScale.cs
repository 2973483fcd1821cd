/*
 * Sets this object's scale once in Awake from the exact screen resolution; listed portrait sizes
 * get a fixed scale, and any other size keeps the scale it already had.
 */
using System;
using UnityEngine;

[System.Serializable]
public class IceScale : MonoBehaviour
{
    public IceScale()
    {
    }
    public virtual void Awake()
    {
        // Only exact width and height pairs match: 1080x1920 gives 0.75 by 0.835, but a rotated
        // 1920x1080 matches nothing.
        if (Screen.width == 1080 && Screen.height == 1920 || (Screen.width == 750 && Screen.height == 1334 || (Screen.width == 640 && Screen.height == 960 || (Screen.width == 640 && Screen.height == 1136 || (Screen.width == 720 && Screen.height == 1280 || (Screen.width == 1440 && Screen.height == 2560 || Screen.width == 1242 && Screen.height == 2208))))))
            transform.localScale = new Vector2(0.75f, 0.835f);
        // No size appears in both lists, so at most one scale is applied; 768x1024 gets 0.94 by
        // 0.84.
        if (Screen.width == 1536 && Screen.height == 2048 || (Screen.width == 768 && Screen.height == 1024 || Screen.width == 1600 && Screen.height == 2560))
            transform.localScale = new Vector2(0.94f, 0.84f);
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
