/*
 * Fades this object's material from transparent to opaque once GameBoard.charUnlockedInt equals 3.
 * onOff is set in Start and never cleared here, so only the unlock value gates the fade.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class WerewolfDestroyPop : MonoBehaviour
{
	public bool onOff;
	public float alpha;

	public virtual void Start () 
	{
		var on = true;

		float alpha = 0;
		Color tempCol = renderer.material.color;
		tempCol.a = alpha;
		renderer.material.color = tempCol;
		onOff = on;
	}

	public virtual void Update ()
	{
		var on = true;

		if (onOff == on && GameBoard.charUnlockedInt == 3)
		{
			// Alpha rises by 0.05 each frame, so the fade completes in 20 frames.
			alpha = Mathf.MoveTowards(alpha, 1f, 0.05f);
			float a = alpha;
			Color tempCol = renderer.material.color;
			tempCol.a = a;
			renderer.material.color = tempCol;
		}
	}
}
