/*
 * Shows party slot 2's attack while party info is up, adding the attack boost bonus.
 * PartyButton.char2Attack is shown in white with no boost, and with +3, +5 or +7 in green at
 * levels 1, 2 and 3. For example, attack 8 at level 3 reads 15.
 */
using UnityEngine;
 
public class CharAttackStat2 : MonoBehaviour {
 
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
	  
	 // A boost level outside 0 to 3 keeps the previous text and color.
	 if (GameBoard.attackBoost == 0)
	   {
		textHolder.text = "" + PartyButton.char2Attack;
		textHolder.color = Color.white;
		}
		
		else if (GameBoard.attackBoost == 1)
	   {
		textHolder.text = "" + (PartyButton.char2Attack + 3);
		textHolder.color = Color.green;
		}
		
		else if (GameBoard.attackBoost == 2)
	   {
		textHolder.text = "" + (PartyButton.char2Attack + 5);
		textHolder.color = Color.green;
		}
		
		else if (GameBoard.attackBoost == 3)
	   {
		textHolder.text = "" + (PartyButton.char2Attack + 7);
		textHolder.color = Color.green;
		}
	}
}
