/*
 * Handles the click that leaves party selection for the item scene. Start opens party-change mode.
 * OnMouseDown waits briefly, then acts on the number of heroes chosen. With exactly four, it saves
 * the eight hero flags to PlayerPrefs as 0/1 ints, fades out and loads ItemScene. With three or
 * fewer, it locks the character boxes and spawns the partySmall prefab.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PartyToItem : MonoBehaviour
{
	/// <summary>
	/// Prefab spawned at the origin when the party is short; set in the Inspector.
	/// </summary>
	public GameObject partySmall;
	
	
	public virtual void Start()
	{
		// The hero selectors, arrows and add/remove buttons show only while party change is open.
		PartyButton.partyChangeInfo = true;
	}

	
	public virtual void Update()
	{
	}

	
	public virtual IEnumerator OnMouseDown()
	{
		// Short pause before the selection count is read.
		yield return new WaitForSeconds(0.2f);
		// Only exactly four passes; a count above four matches neither branch, so the click does
		// nothing.
		if (DoneButton.charactersSelected == 4)
		{
			SceneFadeInOutTitle2.sceneStarting = false;
			SceneFadeInOutTitle2.sceneEnding = true;
			// The map's DoneButton reads the party back from these on load.
			PlayerPrefs.SetInt("SwordsmanSelected", DoneButton.swordsmanSelected ? 1 : 0);
			PlayerPrefs.SetInt("MageSelected", DoneButton.mageSelected ? 1 : 0);
			PlayerPrefs.SetInt("MonkSelected", DoneButton.monkSelected ? 1 : 0);
			PlayerPrefs.SetInt("BardSelected", DoneButton.bardSelected ? 1 : 0);
			PlayerPrefs.SetInt("ArcherSelected", DoneButton.archerSelected ? 1 : 0);
			PlayerPrefs.SetInt("WerewolfSelected", DoneButton.werewolfSelected ? 1 : 0);
			PlayerPrefs.SetInt("AlchemistSelected", DoneButton.alchemistSelected ? 1 : 0);
			PlayerPrefs.SetInt("SummonerSelected", DoneButton.summonerSelected ? 1 : 0);
			// Gives the fade-out time to play before the scene switch.
			yield return new WaitForSeconds(1.5f);
			Application.LoadLevel("ItemScene");
			// These flags reset after the load call, so the next scene's fade-in starts and the
			// party-change widgets hide.
			SceneFadeInOutTitle2.sceneEnding = false;
			PartyButton.partyChangeInfo = false;
			SceneFadeInOutTitle3.sceneStarting = true;
		}
		// The party is short: the background dims, clicks on the character boxes are disabled and
		// the warning prefab appears.
		if (DoneButton.charactersSelected <= 3)
		{
			backgroundFade.axd = true;
			DoneButton.charBoxColliders = false;
			Instantiate(partySmall, new Vector2(0, 0), Quaternion.identity);
		}
	}
	
}
