/*
 * Sets a flame sprite's sorting order from its exact spawn height, and removes the flame once
 * GameBoard.mageFireTurns reaches zero.
 */
using UnityEngine;

public class FlameSmallDestroy : MonoBehaviour 
{
	public SpriteRenderer myRend;
	
	void Awake()
	{
		myRend = GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		
		// Only the exact heights 265, 190 and 115 match; any other height keeps the sprite's
		// existing order.
		if(transform.position.y == 265) myRend.sortingOrder = 5;
		else if(transform.position.y == 190) myRend.sortingOrder = 10;
		else if(transform.position.y == 115) myRend.sortingOrder = 12;
	}
	
	void Update () 
    {
		if(GameBoard.mageFireTurns == 0) Destroy(gameObject);
	}
}
