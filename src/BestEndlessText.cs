/*
 * Shows GameBoard.bestEndlessKilled as text, with the configured sorting order, and makes it
 * visible only while EndlessButton.endlessInfoShow is true.
 */
using UnityEngine;

[System.Serializable]
public class BestEndlessText : MonoBehaviour
{
	public int sortingOrder;
	
	public virtual void  Start (){
		renderer.sortingOrder = sortingOrder;
		TextMesh textMesh = (TextMesh)this.GetComponent (typeof(TextMesh));
		// The text is set only once, in Start, so later changes to the score are not shown while
		// this object lives.
		textMesh.text = "" + GameBoard.bestEndlessKilled;
	}

	public virtual void  Update (){
		bool yes = true;
		if (EndlessButton.endlessInfoShow == false) {
			renderer.enabled = false;
		} else if (EndlessButton.endlessInfoShow == yes) {
			renderer.enabled = true;
		}
	}
}
