/*
 * On Awake, sets the local scale to 90 by 90 when the screen exactly matches one of three portrait
 * resolutions; any other size keeps the scale set in the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class IpadTextScale : MonoBehaviour
{
	public virtual void Awake()
	{
		if ((Screen.width == 1536 && Screen.height == 2048) || (Screen.width == 768 && Screen.height == 1024) || (Screen.width == 1600 && Screen.height == 2560))
		{
			transform.localScale = new Vector2((float)90, (float)90);
		}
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
