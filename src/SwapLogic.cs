/*
 * A click sets GameBoard.swapping when it is clear; a click while it is set changes nothing.
 */
using UnityEngine;

public class SwapLogic : MonoBehaviour {
	
	public SwapLogic () {
	}

	public virtual void OnMouseDown (){
		
		bool boo1 = true;
		
		if (GameBoard.swapping == boo1){
			
		}
		
		if (!GameBoard.swapping){
			GameBoard.swapping = true;
		}
	}

}
