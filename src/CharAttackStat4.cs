/*
 * Each frame, shows or hides this label to match the party info toggle and writes the fourth
 * hero's attack into it. When the shared attack boost level is 1, 2 or 3, a flat bonus is added
 * and the text turns green.
 */
using UnityEngine;

[System.Serializable]
public class CharAttackStat4 : MonoBehaviour
{
	public int sortingOrder = 0;
	public TextMesh textHolder;
	
	public virtual void Start()
	{
		GetComponent<Renderer>().sortingOrder = sortingOrder;
		// Update uses this reference from its first frame, and Unity runs Start before that first
		// Update.
		textHolder = (TextMesh)GetComponent(typeof(TextMesh));
	}
	
	public virtual void Update()
	{
		bool infoTrue = true;
		
		if (((bool)PartyButton.partyShowInfo == (bool)infoTrue))
		{
			GetComponent<Renderer>().enabled = true;
		}
		else
		{
			GetComponent<Renderer>().enabled = false;
		}
		if (GameBoard.attackBoost == 0)
		{
			textHolder.text = "" + PartyButton.char4Attack;
			textHolder.color = Color.white;
		}
		else
		{
			if (GameBoard.attackBoost == 1)
			{
				textHolder.text = "" + (PartyButton.char4Attack + 3);
				textHolder.color = Color.green;
			}
			else
			{
				if (GameBoard.attackBoost == 2)
				{
					textHolder.text = "" + (PartyButton.char4Attack + 5);
					textHolder.color = Color.green;
				}
				else
				{
					// Level 3 on an attack of 10 shows 17. Any level outside 0 to 3 leaves the
					// previous text and color in place.
					if (GameBoard.attackBoost == 3)
					{
						textHolder.text = "" + (PartyButton.char4Attack + 7);
						textHolder.color = Color.green;
					}
				}
			}
		}
	}
}
