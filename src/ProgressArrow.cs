/*
 * Animates a marker over a progress bar. Start makes it transparent and pushes it down. Update
 * fades it in for two seconds and then out, and each frame snaps its local x to a slot chosen by
 * GameBoard.levelsCompleted. BounceUp and BounceDown apply opposite vertical forces, and Main
 * schedules them to alternate. The Start coroutine and Update share the alpha and onOff fields.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ProgressArrow : MonoBehaviour
{
	/// <summary>
	/// Current opacity, eased each frame toward 1 or 0; it starts at the default of 0.
	/// </summary>
	public float alpha;
	/// <summary>
	/// False during the first two seconds (fading in), true afterwards (fading out).
	/// </summary>
	public bool onOff;
	
	public virtual IEnumerator Start()
	{
		int zeroCopy;
		int zero = zeroCopy = 0;
		Color color;
		Color colorCopy = color = renderer.material.color;
		float alphaSet;
		// The material alpha is zeroed at once so the arrow is invisible before Update starts
		// easing it.
		color.a = alphaSet = zero;
		Color colorSet;
		renderer.material.color = colorSet = color;
		// A single downward push as the arrow appears; this needs a Rigidbody2D on the object.
		rigidbody2D.AddForce( ( Vector2 ) ( Vector3.down * (float) 1500));
		yield return new WaitForSeconds((float) 2);
		onOff = true;
	}

	
	public virtual void Update()
	{
		bool trueValue = true;
		if (!(onOff))
		{
			alpha = Mathf.MoveTowards(alpha, 1f, 0.06f);
			float newAlpha;
			newAlpha = alpha;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = newAlpha;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
		if (onOff == trueValue)
		{
			alpha = Mathf.MoveTowards(alpha, (float) 0, 0.06f);
			float newAlpha;
			newAlpha = alpha;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = newAlpha;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
		// The slots step by about 0.35 in x. With levelsCompleted at 0 or below, no branch runs
		// and the placed x stays.
		if (GameBoard.levelsCompleted == 1)
		{
			float posX = (float) - 1.24;
			Vector3 position = transform.localPosition;
			float xSet;
			position.x = xSet = posX;
			Vector3 positionSet;
			transform.localPosition = positionSet = position;
		}
		if (GameBoard.levelsCompleted == 2)
		{
			float posX = (float) - 0.9;
			Vector3 position = transform.localPosition;
			float xSet;
			position.x = xSet = posX;
			Vector3 positionSet;
			transform.localPosition = positionSet = position;
		}
		if (GameBoard.levelsCompleted == 3)
		{
			float posX = (float) - 0.56;
			Vector3 position = transform.localPosition;
			float xSet;
			position.x = xSet = posX;
			Vector3 positionSet;
			transform.localPosition = positionSet = position;
		}
		if (GameBoard.levelsCompleted == 4)
		{
			float posX = (float) - 0.19;
			Vector3 position = transform.localPosition;
			float xSet;
			position.x = xSet = posX;
			Vector3 positionSet;
			transform.localPosition = positionSet = position;
		}
		if (GameBoard.levelsCompleted == 5)
		{
			float posX = (float) 0.179;
			Vector3 position = transform.localPosition;
			float xSet;
			position.x = xSet = posX;
			Vector3 positionSet;
			transform.localPosition = positionSet = position;
		}
		if (GameBoard.levelsCompleted == 6)
		{
			float posX = (float) 0.526;
			Vector3 position = transform.localPosition;
			float xSet;
			position.x = xSet = posX;
			Vector3 positionSet;
			transform.localPosition = positionSet = position;
		}
		if (GameBoard.levelsCompleted == 7)
		{
			float posX = (float) 0.88;
			Vector3 position = transform.localPosition;
			float xSet;
			position.x = xSet = posX;
			Vector3 positionSet;
			transform.localPosition = positionSet = position;
		}
		if (GameBoard.levelsCompleted == 8)
		{
			float posX = (float) 1.22;
			Vector3 position = transform.localPosition;
			float xSet;
			position.x = xSet = posX;
			Vector3 positionSet;
			transform.localPosition = positionSet = position;
		}
		// Nine or more all clamp to the last slot at 1.58.
		if (GameBoard.levelsCompleted >= 9)
		{
			float posX = (float) 1.58;
			Vector3 position = transform.localPosition;
			float xSet;
			position.x = xSet = posX;
			Vector3 positionSet;
			transform.localPosition = positionSet = position;
		}
	}

	
	/// <summary>
	/// Two identical AddForce calls, so each call adds 3000 units of upward force in total.
	/// </summary>
	public virtual void BounceUp()
	{
		rigidbody2D.AddForce( ( Vector2 ) ( Vector3.up * (float) 1500));
		rigidbody2D.AddForce( ( Vector2 ) ( Vector3.up * (float) 1500));
	}

	
	/// <summary>
	/// The mirror of BounceUp: 3000 units downward in total per call.
	/// </summary>
	public virtual void BounceDown()
	{
		rigidbody2D.AddForce( ( Vector2 ) ( Vector3.down * (float) 1500));
		rigidbody2D.AddForce( ( Vector2 ) ( Vector3.down * (float) 1500));
	}

	
	/// <summary>
	/// Offsets of 0.4 and 0.8 with a shared 0.8 period give pushes up at 0.4, 1.2, 2.0 and down at
	/// 0.8, 1.6, so the direction alternates every 0.4 seconds.
	/// </summary>
	public virtual void Main()
	{
		InvokeRepeating("BounceUp", 0.4f, 0.8f);
		InvokeRepeating("BounceDown", 0.8f, 0.8f);
	}
}
