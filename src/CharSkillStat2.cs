/*
 * Each frame, toggles this label with the party info flag and writes the second hero's skill value
 * into it. If neither heal slot holds 2, the value is scaled by the critical strike boost level;
 * otherwise it is scaled by the heal boost level. Scaled values are rounded and drawn green.
 */
using UnityEngine;

[System.Serializable]
public class CharSkillStat2 : MonoBehaviour
{
	public int sortingOrder = 0;
	public TextMesh textHolder;
	
	public virtual void Start()
	{
		GetComponent<Renderer>().sortingOrder = sortingOrder;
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
		// The two block conditions are exact opposites, so only one block writes the text each
		// frame.
		if (((PartyButton.charHeal != 2) 
					&& (PartyButton.charHeal2 != 2)))
		{
			if (GameBoard.criticalStrikeBoost == 0)
			{
				textHolder.text = "" + PartyButton.char2Skill;
				textHolder.color = Color.white;
			}
			else
			{
				if (GameBoard.criticalStrikeBoost == 1)
				{
					textHolder.text = "" + Mathf.Round((PartyButton.char2Skill * 1.2f));
					textHolder.color = Color.green;
				}
				else
				{
					if (GameBoard.criticalStrikeBoost == 2)
					{
						// A skill of 40 times 1.35 gives 54. Boost levels outside 0 to 3 leave the
						// old text and color.
						textHolder.text = "" + Mathf.Round((PartyButton.char2Skill * 1.35f));
						textHolder.color = Color.green;
					}
					else
					{
						if (GameBoard.criticalStrikeBoost == 3)
						{
							textHolder.text = "" + Mathf.Round((PartyButton.char2Skill * 1.5f));
							textHolder.color = Color.green;
						}
					}
				}
			}
		}
		// Hero 2 counts as a healer when either heal slot equals 2.
		if (((PartyButton.charHeal == 2) 
					|| (PartyButton.charHeal2 == 2)))
		{
			if (GameBoard.healBoost == 0)
			{
				textHolder.text = "" + PartyButton.char2Skill;
				textHolder.color = Color.white;
			}
			else
			{
				if (GameBoard.healBoost == 1)
				{
					textHolder.text = "" + Mathf.Round((PartyButton.char2Skill * 1.25f));
					textHolder.color = Color.green;
				}
				else
				{
					if (GameBoard.healBoost == 2)
					{
						// A skill of 20 times 1.45 rounds to 29. At level 3 the same skill shows
						// 32.
						textHolder.text = "" + Mathf.Round((PartyButton.char2Skill * 1.45f));
						textHolder.color = Color.green;
					}
					else
					{
						if (GameBoard.healBoost == 3)
						{
							textHolder.text = "" + Mathf.Round((PartyButton.char2Skill * 1.6f));
							textHolder.color = Color.green;
						}
					}
				}
			}
		}
	}
}
