/*
 * In Start, moves the object to local position (-210, -183) when the screen exactly matches one of
 * three portrait resolutions; any other size leaves it in place.
 */
using System;
using UnityEngine;

[Serializable]
public class IpadWoodsText : MonoBehaviour
{
	public virtual void Start()
	{
		if ((Screen.width == 1536 && Screen.height == 2048) || (Screen.width == 768 && Screen.height == 1024) || (Screen.width == 1600 && Screen.height == 2560))
		{
			transform.localPosition = new Vector2((float)-210, (float)-183);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
