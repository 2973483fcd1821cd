/*
 * Each frame, toggles this label with the party info flag and writes the second hero's health into
 * it. For health boost levels 1 to 3 it adds 15, 25 or 35 and colors the text green.
 */
using UnityEngine;

[System.Serializable]
public class CharHealthStat2 : MonoBehaviour
{
	public int sortingOrder = 0;
	public TextMesh textHolder;
	
	public virtual void Start()
	{
		GetComponent<Renderer>().sortingOrder = sortingOrder;
		// Update reads this every frame, so the object needs a TextMesh component.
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
		if (GameBoard.healthBoost == 0)
		{
			textHolder.text = "" + PartyButton.char2Health;
			textHolder.color = Color.white;
		}
		else
		{
			if (GameBoard.healthBoost == 1)
			{
				textHolder.text = "" + (PartyButton.char2Health + 15);
				textHolder.color = Color.green;
			}
			else
			{
				if (GameBoard.healthBoost == 2)
				{
					textHolder.text = "" + (PartyButton.char2Health + 25);
					textHolder.color = Color.green;
				}
				else
				{
					// Health 80 at level 3 shows 115. Any other level outside 0 to 3 keeps
					// whatever text was last written.
					if (GameBoard.healthBoost == 3)
					{
						textHolder.text = "" + (PartyButton.char2Health + 35);
						textHolder.color = Color.green;
					}
				}
			}
		}
	}
}
