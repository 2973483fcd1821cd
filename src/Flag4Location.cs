/*
 * Moves this object to a fixed local position during Awake when the screen exactly matches one of
 * seven listed resolutions. That list adds 640x960 and 1242x2208 to the five sizes used by the
 * sibling flag scripts. Assigning a Vector2 also sets local z to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class Flag4Location : MonoBehaviour
{
    public Flag4Location()
    {
    }

    public virtual void Awake()
    {
        if (Screen.width == 1080 && Screen.height == 1920 || (Screen.width == 750 && Screen.height == 1334 ||
            (Screen.width == 640 && Screen.height == 960 ||
                (Screen.width == 640 && Screen.height == 1136 ||
                    (Screen.width == 720 && Screen.height == 1280 ||
                        (Screen.width == 1440 && Screen.height == 2560 || Screen.width == 1242 &&
                            Screen.height == 2208))))))
            ((Component) this).transform.localPosition = new Vector2(145, 217);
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
