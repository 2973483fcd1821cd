/*
 * Acts as a button that works only while the options menu is open; a click opens a web page and
 * hides the sprite briefly as press feedback.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class TwitterButton : MonoBehaviour
{
	public virtual void Start () 
	{

	}

	public virtual void Update ()
	{
		var on = true;

		// The collider follows the options flag every frame, so clicks register only while options
		// are shown.
		if (OptionsMenu.options == on)
			collider2D.enabled = true;
		else
			collider2D.enabled = false;
	}

	public virtual IEnumerator OnMouseDown ()
	{
		// The sprite is hidden 0.1 seconds before the link opens and shown again 0.2 seconds after
		// it.
		renderer.enabled = false;
		yield return new WaitForSeconds (0.1f);
		Application.OpenURL ("https://twitter.com/jalvelor");
		yield return new WaitForSeconds (0.2f);
		renderer.enabled = true;
	}
}
