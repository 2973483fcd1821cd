/*
 * A button that stays invisible for two seconds and then fades in at 0.04 alpha per frame. A click
 * starts the SceneFadeInOutTitle3 fade to black, waits 1.5 seconds for it, resets the GameBoard
 * tutorial state and loads MainScene.
 */
using UnityEngine;
using System.Collections;

public class TutorialButtons : MonoBehaviour {

	public float	alpha;
	
	public bool		fadeIn;
	
	public TutorialButtons () {
	}
	
	public virtual IEnumerator Start (){
		
		int y;
		int a = y = 0;
		Color x = renderer.material.color;
		float by = x.a = a;
		renderer.material.color = x;
		
		yield return new WaitForSeconds(2);
		
		fadeIn = true;
		
	}
	
	public virtual void Update (){
		bool bee = true;
		
		if(fadeIn == bee){
			
			float x = alpha = Mathf.MoveTowards(alpha, 1, 0.04f);
			Color y = renderer.material.color;
			float by = y.a = x;
			renderer.material.color = y;
		}
		
	}
	
	public virtual IEnumerator OnMouseDown (){
		
		// Setting this flag makes the fade overlay's Update call EndScene each frame during the
		// 1.5 second wait.
		SceneFadeInOutTitle3.sceneEnding = true;
		
		yield return new WaitForSeconds(1.5f);
		
		// The tutorial runs again from its first page, as on a first run.
		PlayerPrefs.SetInt("TutorialComplete", 0);
		GameBoard.tutorialOn = true;
		GameBoard.tutorialPage = -3;
		GameBoard.tutorialStart = GameBoard.tutorialHide = GameBoard.rockyExit = false;
		GameBoard.tutorialUIShow = true;
		
		Application.LoadLevel ("MainScene");
		
	}

}
