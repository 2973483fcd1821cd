/*
 * Fades a popup in at 0.05 per frame, reaching full after 20 frames, once charUnlockedInt is 4.
 * Nothing here clears onOff or fades the popup out, so it keeps whatever alpha it reached.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SummonerDestroyPop : MonoBehaviour
{
	public bool onOff;
	public float alpha;
	
	public virtual void Start (){
		int zero = 0;
		Color color = renderer.material.color;
		float f;
		color.a = f = zero;
		Color color2;
		renderer.material.color = color2 = color;
		onOff = true;
	}
	
	public virtual void Update (){
		bool on = true;
		float f;
		Color color;
		if(onOff == on && GameBoard.charUnlockedInt == 4){
			alpha = Mathf.MoveTowards(alpha, 1f, 0.05f);
			f = alpha;
			color = renderer.material.color;
			float f2;
			color.a = f2 = f;
			Color color2;
			renderer.material.color = color2 = color;
		}
	}
}
