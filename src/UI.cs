/*
 * Finds the screen position of UItutorial for GUI drawing at start. Three seconds later, it sets
 * the static displayUI flag that other code can read.
 */
using UnityEngine;
using System.Collections;

public class UI : MonoBehaviour {

	public GUIStyle     	myStyle; //  image 1 style
	public GUIStyle     	myStyle2; // image 2 style
	
	public Transform 		UItutorial;
	
	public Vector2			UItutorialPos;
	
	/////////// Tutorial Stuff
	
	[System.NonSerialized]
	public static bool tutorialComplete;
	
	public int 	tutorialStep = 6; 
	
	public bool	tutorialUI;
	
	public int	playerX;
	
	public int	playerY;

	public Color guiColor = new Color(255, 255, 255, 0);
	public Color guiColor2 = new Color(255, 255, 255, 1.0f);
	
	public bool 	fading;
	
	public float 	alpha;
	
	public float 	alpha2;
	public float 	alpha3;
	public float 	alpha4;
	public float 	alpha5;
	public float 	alpha6;
	public float 	alpha7;
	public float 	alpha8;
	public float 	alpha9;
	
	[System.NonSerialized]
	public static bool displayUI;


	static UI () {
	
	}
	
	public virtual IEnumerator Start (){
		
		UItutorialPos = Camera.main.WorldToScreenPoint(UItutorial.position);
		// WorldToScreenPoint counts y up from the bottom, while GUI coordinates count down from
		// the top. At height 1136, a screen y of 100 becomes 1036.
		UItutorialPos.y = Screen.height - UItutorialPos.y;
		
		yield return new WaitForSeconds(3);
		
		displayUI = true;
	}
	
	public virtual void Main (){
	}

}
