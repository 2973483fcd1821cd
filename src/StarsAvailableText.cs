/*
 * Shows GameBoard.starsRemaining as text only while party info is open. The inspector's
 * sortingOrder is applied once in Start.
 */
using System;
using UnityEngine;

[System.Serializable]
public class StarsAvailableText : MonoBehaviour
{
	public int sortingOrder;
	public TextMesh textHolder;
	
	public virtual void Start (){
		renderer.sortingOrder = sortingOrder;
		textHolder = (TextMesh) GetComponent(typeof(TextMesh));
	}
	
	public virtual void Update (){
		bool yes = true;
		// The text is rewritten every frame, even while hidden.
		textHolder.text = string.Empty + GameBoard.starsRemaining;
		if(PartyButton.partyShowInfo == yes)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
