/*
 * Slides the unit to nextPos over 0.15 or 0.2 seconds when Lerp is called. The static field holds
 * the instance whose Awake ran last. Callers set nextPos first and can read moving and
 * movingPlayer to see when the move ends.
 */
using UnityEngine;
using System.Collections;

public class alchemistMove : MonoBehaviour {
	
	public static alchemistMove ALCHEMIST_MOVE;

	public bool moving;
	
	public Vector2 startPos;
	public Vector2 nextPos;
	
	public bool movingPlayer;
	
	void Awake (){
		ALCHEMIST_MOVE = this;
		
	}
	
	public void Lerp (){
		
		startPos = new Vector2 (transform.position.x, transform.position.y);
		movingPlayer = true;
		
		// Steps from x -130, 0 or 130 to a neighbouring target at y -150 take the shorter 0.15 s.
		// The floats must match exactly, so any other position takes 0.2 s.
		if (transform.position.x == -130 && nextPos == new Vector2 (0, -150) || transform.position.x == 0 && nextPos == new Vector2 (-130, -150) || transform.position.x == 0 && nextPos == new Vector2 (130, -150) || transform.position.x == 130 && nextPos == new Vector2 (0, -150)){
			StartCoroutine(MoveFromTo(startPos, nextPos, 0.15f));
		}
		
		else 
		{
			StartCoroutine(MoveFromTo(startPos, nextPos, 0.2f));
		}
	
	}
	
	IEnumerator MoveFromTo (Vector2 startPos, Vector2 nextPos, float time){
		
		// A call made while a move is running does nothing, but movingPlayer stays true until the
		// running move ends.
		if (moving == false){
			
			moving = true;
			
			float t = 0;
			
			while (t < 1f){
				
				// With time 0.2 and 0.016 s frames, t rises 0.08 per frame, so the move takes
				// about 13 frames. Vector3.Lerp clamps t above 1, so the last frame lands exactly
				// on nextPos.
				t += Time.deltaTime / time;
				transform.position = Vector3.Lerp (startPos, nextPos, t);
				yield return null;
			
				
			}
			
			moving = false;
			movingPlayer = false;
			
			yield return new WaitForSeconds(0.05f);
			
		}
	}

}
