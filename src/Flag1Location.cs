/*
 * Moves this object to a fixed local position during Awake when the screen exactly matches one of
 * five listed resolutions; other sizes keep the scene's placement. The Vector2 assignment sets
 * local z to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class Flag1Location : MonoBehaviour
{
    public Flag1Location()
    {
    }

    public virtual void Awake()
    {
        if (Screen.width == 1080 && Screen.height == 1920 || (Screen.width == 750 && Screen.height == 1334 ||
            (Screen.width == 640 && Screen.height == 1136 ||
                (Screen.width == 720 && Screen.height == 1280 ||
                    Screen.width == 1440 && Screen.height == 2560))))
            ((Component) this).transform.localPosition = new Vector2(-155, -261);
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
