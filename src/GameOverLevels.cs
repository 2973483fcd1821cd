/*
 * Applies the inspector sorting order and displays the completed level count plus one; for
 * example, 3 completed shows 4.
 */
using UnityEngine;

public class GameOverLevels : MonoBehaviour {

	public int sortingOrder;
	
	void Start () 
	{
		GetComponent<Renderer>().sortingOrder = sortingOrder;
		TextMesh levels = (TextMesh) GetComponent(typeof(TextMesh));
		levels.text = string.Empty + (GameBoard.levelsCompleted + 1);
	}
}
