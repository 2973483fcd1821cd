/*
 * Applies the inspector sorting order and writes GameBoard.regularHeal into this text once, at
 * start.
 */
using UnityEngine;

public class regularHeal : MonoBehaviour {
	
	public int sortingOrder;
	
	void Start () {
		
		renderer.sortingOrder = sortingOrder;
		
		TextMesh healText = (TextMesh) GetComponent(typeof(TextMesh));
		// Concatenating with an empty string converts the number to text. Later changes to the
		// value are not shown.
		healText.text = string.Empty + GameBoard.regularHeal;

	}
}
