/*
 * Writes a counter into the TextMesh every frame: enemiesLeft when zoneControl is 7 or less,
 * endlessKilled when it is 9. In zone 8 the renderer is hidden and the text is never updated.
 */
using System;

using UnityEngine;

[Serializable]
public class EnemiesRemainingText : MonoBehaviour {

	public int sortingOrder;
	public TextMesh textHolder;

	// Use this for initialization
	public void Start () {
	
      	renderer.sortingOrder=sortingOrder;

		textHolder = (TextMesh) GetComponent(typeof(TextMesh));
		
		if(GameBoard.zoneControl==8)
		renderer.enabled=false;
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	if(GameBoard.zoneControl<=7)
		textHolder.text = ""+GameBoard.enemiesLeft;

	if(GameBoard.zoneControl==9)
		textHolder.text = ""+GameBoard.endlessKilled;
	
	}
}
