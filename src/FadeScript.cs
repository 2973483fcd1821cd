/*
 * Sets its sprite's alpha to 0 for 1.5 seconds. After that, each frame it lerps the colour between
 * test and test2 using a factor that ping-pongs over duration seconds. With duration 5, the factor
 * climbs from 0 to 1 over 5 seconds and then falls back.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class FadeScript : MonoBehaviour
{

	public Color test;
	public Color test2;
	public float duration;
	public bool delay;
	public SpriteRenderer myRenderer;

	public FadeScript ()
	{
		test = new Color(255f, 255f, 255f, 1f);
		test2 = new Color(255f, 255f, 255f, 1f);
		duration = 5f;
		delay = true;
	}

	public IEnumerator Start()
	{
		myRenderer = (SpriteRenderer) gameObject.GetComponent (typeof(SpriteRenderer));
		
		myRenderer.color = new Color(255f, 255f, 255f, 0);
		
		yield return new WaitForSeconds(1.5f);
		delay = false;
	}
	
	
	
	// Update is called once per frame
	public void Update ()
	{
		if(delay == false) {
			float t = Mathf.PingPong(Time.time, duration) / duration;
			myRenderer.color = Color.Lerp(test, test2, t);
		}
	}
}
