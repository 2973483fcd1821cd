/*
 * Fades this object's material in while GameBoard.showSkillLabel is true and skillReserve is
 * exactly 5, and makes it invisible at once otherwise.
 */
using UnityEngine;

[System.Serializable]
public class ChargeShot : MonoBehaviour {

	public float alpha;

	public void Start () {
		int old = 0;
		Color newAlpha = GetComponent<Renderer>().material.color;
		newAlpha.a = old;
		GetComponent<Renderer>().material.color = newAlpha;
	}

	public void Update () {
		bool ITrue = true;

		if (GameBoard.showSkillLabel == ITrue && GameBoard.skillReserve == 5)
		{
		// At 0.03 per frame, a fade from 0 to 1 takes 34 frames. The reset branch below zeroes
		// alpha, so each new fade starts again from nothing.
		alpha = Mathf.MoveTowards (alpha, 1, .03f);
		float old = alpha;
		Color newAlpha = GetComponent<Renderer>().material.color;
		newAlpha.a = old;
		GetComponent<Renderer>().material.color = newAlpha;
		}

		if (GameBoard.showSkillLabel == false || GameBoard.skillReserve != 5)
		{
		int old = 0;
		Color newAlpha = GetComponent<Renderer>().material.color;
		newAlpha.a = old;
		GetComponent<Renderer>().material.color = newAlpha;
		alpha = 0;
		}
	}
}
