/*
 * Destroys this object on the first frame that GameBoard.bardHealTurns equals zero.
 */
using UnityEngine;

public class GreenNotes : MonoBehaviour 
{
	void Update () 
    {
		if(GameBoard.bardHealTurns == 0) Destroy(gameObject);
	}
}
