/*
 * Shows the third party member's skill value as text, visible only while PartyButton.partyShowInfo
 * is true and recomputed every frame from the board's boost levels. If neither heal slot
 * (PartyButton.charHeal, charHeal2) holds 3, the critical strike level picks the multiplier;
 * otherwise the heal level does. A boosted value is rounded and shown in green, while level 0
 * shows the raw value in white.
 */
using UnityEngine;

[System.Serializable]
public class CharSkillStat3 : MonoBehaviour {

	public int sortingOrder;

	public TextMesh textHolder;

	public void Start () {
		GetComponent<Renderer>().sortingOrder = sortingOrder;
		// Takes the TextMesh from this same object, replacing any value assigned in the inspector.
		textHolder = GetComponent(typeof(TextMesh)) as TextMesh;
	}

	public void Update () {
		bool ITrue = true;

		if (PartyButton.partyShowInfo == ITrue){
			GetComponent<Renderer>().enabled = true;
        }
        else{
            GetComponent<Renderer>().enabled = false;
        }

        // This test and the heal test below are exact opposites, so exactly one table writes the
        // text each frame. For example, skill 20 at critical level 2 shows 20 × 1.35 = 27, and a
        // level outside 0 to 3 leaves the previous text in place.
        if (PartyButton.charHeal != 3 && PartyButton.charHeal2 != 3){

            if (GameBoard.criticalStrikeBoost == 0){
		        textHolder.text = "" + PartyButton.char3Skill;
                textHolder.color = Color.white;
            }

            else if (GameBoard.criticalStrikeBoost == 1){
                textHolder.text = "" + Mathf.Round(PartyButton.char3Skill * 1.2F);
                textHolder.color = Color.green;
            }

            else if (GameBoard.criticalStrikeBoost == 2){
                textHolder.text = "" + Mathf.Round(PartyButton.char3Skill * 1.35F);
                textHolder.color = Color.green;
            }

            else if (GameBoard.criticalStrikeBoost == 3){
                textHolder.text = "" + Mathf.Round(PartyButton.char3Skill * 1.5F);
                textHolder.color = Color.green;
            }
        }

        if (PartyButton.charHeal == 3 || PartyButton.charHeal2 == 3){

            if (GameBoard.healBoost == 0){
		        textHolder.text = "" + PartyButton.char3Skill;
                textHolder.color = Color.white;
            }

            else if (GameBoard.healBoost == 1){
                textHolder.text = "" + Mathf.Round(PartyButton.char3Skill * 1.25F);
                textHolder.color = Color.green;
            }

            else if (GameBoard.healBoost == 2){
                textHolder.text = "" + Mathf.Round(PartyButton.char3Skill * 1.45F);
                textHolder.color = Color.green;
            }

            else if (GameBoard.healBoost == 3){
                textHolder.text = "" + Mathf.Round(PartyButton.char3Skill * 1.6F);
                textHolder.color = Color.green;
            }
        }
	}
}
