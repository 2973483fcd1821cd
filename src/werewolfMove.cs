/*
 * Slides this object to nextPos over a timed interpolation. Lerp records the start position,
 * raises movingPlayer and starts MoveFromTo, which steps once per frame and clears both flags when
 * done. Awake stores the instance in a static field for other scripts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class werewolfMove : MonoBehaviour
 {
	[System.NonSerialized] //Dont' automatically share between prefabs
	public static werewolfMove WEREWOLF_MOVE;
	public bool moving;
	public Vector2 startPos;
	public Vector2 nextPos;
	public bool movingPlayer;
	
	public virtual void Awake() //Note the use of Awake instead of Start. This ensures the refrerence is assigned in the (potentially) first Update method called. 
	{
		WEREWOLF_MOVE = this;
	}
	
	public virtual void Lerp()
	{
		startPos = new Vector2(transform.position.x, transform.position.y);
		movingPlayer = true;
		
		// Moves between x -130 and 0, or between 0 and 130, with target (x, -150) take 0.15 s; all
		// other moves take 0.2 s.
		if (transform.position.x == -130 && nextPos == new Vector2(0, -150) || transform.position.x == 0 && nextPos == new Vector2(-130, -150) || transform.position.x == 0 && nextPos == new Vector2(130, -150) || transform.position.x == 130 && nextPos == new Vector2(0, -150))
		{
			StartCoroutine(MoveFromTo(startPos, nextPos, 0.15f));
		}
		else
		{
			StartCoroutine(MoveFromTo(startPos, nextPos, 0.2f));
		}
	}
	
	public virtual IEnumerator MoveFromTo(Vector2 startPos, Vector2 nextPos, float time)
	{
		// A call made while a move is still running does nothing.
		if (!moving)
	  	{
	  		moving = true;
	    	var t = 0f;
			while (t < 1f) 
			{
	      		t += Time.deltaTime / time;
	      		transform.position = Vector3.Lerp(startPos, nextPos, t);
	      		yield return null;
    		}
	  		moving = false;
			movingPlayer = false;
	  		yield return new WaitForSeconds(0.05f);
  		}

	}
}
