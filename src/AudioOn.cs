/*
 * Cycles the sound settings on each click, switching GameBoard.audioOn and musicOn and storing the
 * new state in the static audioButton, which other renderers read.
 */
using UnityEngine;

[System.Serializable]
public class AudioOn : MonoBehaviour
{
	public bool onOff = true;
	
	[System.NonSerialized]
	public static int audioButton;

	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	public virtual void  OnMouseDown (){
		bool yes = true;
		
		// Starting with onOff and audioOn both true, the first click turns music off (state 1),
		// the second turns sound off and music on (2), and the third turns sound on (0).
		if (onOff == false && GameBoard.audioOn == false) {
			renderer.enabled = true;
			GameBoard.audioOn = true;
			onOff = true;
			audioButton = 0;
		} else if (onOff == false && GameBoard.musicOn == false) {
			renderer.enabled = false;
			GameBoard.audioOn = false;
			GameBoard.musicOn = true;
			audioButton = 2;
		} else if (onOff == yes) {
			renderer.enabled = false;
			GameBoard.musicOn = false;
			onOff = false;
			audioButton = 1;
		}
	}

}
