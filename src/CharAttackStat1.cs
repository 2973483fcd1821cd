/*
 * Shows party slot 1's attack on a TextMesh while party info is up. The value is
 * PartyButton.char1Attack plus a bonus set by GameBoard.attackBoost: plain white at 0, and +3, +5
 * or +7 in green at 1 to 3. For example, attack 10 at level 2 shows 15 in green.
 */
using UnityEngine;
 
public class CharAttackStat1 : MonoBehaviour {
 
	public int sortingOrder;
	
	public TextMesh textHolder;
 
	public void Start () {
		renderer.sortingOrder = sortingOrder;
		textHolder = (TextMesh)GetComponent(typeof(TextMesh));
	}
	
	public void Update () {

	   bool iPhone = true;
	if (PartyButton.partyShowInfo == iPhone)
		renderer.enabled = true;
	 else
	  renderer.enabled = false;
	  
	// An attackBoost outside 0 to 3 leaves the text as it was last set.
	if (GameBoard.attackBoost == 0)
	   {
		textHolder.text = "" + PartyButton.char1Attack;
		textHolder.color = Color.white;
		}
		
		else if (GameBoard.attackBoost == 1)
	   {
		textHolder.text = "" + (PartyButton.char1Attack + 3);
		textHolder.color = Color.green;
		}
		
		else if (GameBoard.attackBoost == 2)
	   {
		textHolder.text = "" + (PartyButton.char1Attack + 5);
		textHolder.color = Color.green;
		}
		
		else if (GameBoard.attackBoost == 3)
	   {
		textHolder.text = "" + (PartyButton.char1Attack + 7);
		textHolder.color = Color.green;
		}
	}
}
