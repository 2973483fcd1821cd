/*
 * Handles a clickable option that raises GameBoard.healthBoost straight to 3. A click checks that
 * starsRemaining covers the missing levels, stores the new level in GameBoard and PlayerPrefs, and
 * sets YourPartyDone.starChange. After 0.2 seconds it closes the boost panel and turns the party
 * info back on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Boost1ASelector : MonoBehaviour
{
	public AudioClip beep;

	public virtual void  Start (){
	}

	/// <summary>
	/// Renderer and collider switch together: hidden when showBoostInfo is false, shown when it and
	/// showBoost1 are true, and left as they are otherwise.
	/// </summary>
	public virtual void  Update (){
		bool yes = true;
		if (YourPartyDone.showBoostInfo == false) {
			renderer.enabled = false;
			collider2D.enabled = false;
		}
		if (YourPartyDone.showBoostInfo == yes && YourPartyDone.showBoost1 == yes) {
			renderer.enabled = true;
			collider2D.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown (){
		if (GameBoard.healthBoost == 3) {
			yield break;
		}
		
		bool yes = true;
		
		// The stars required equal 3 minus the current level: 3 from level 0, 2 from level 1, 1
		// from level 2. With too few stars the coroutine ends with no change.
		if (GameBoard.healthBoost == 0) {
			if (GameBoard.starsRemaining <= 2) {
				yield break;
			}
			
			else if (GameBoard.starsRemaining >= 3) {
				GameBoard.healthBoost = 3;
				PlayerPrefs.SetInt ("HealthBoost", 3);
				YourPartyDone.starChange = true;
				// Until this wait ends the panel stays clickable, but a second click finds
				// healthBoost already 3 and returns at once.
				yield return new WaitForSeconds (0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost1 = false;
				PartyButton.partyShowInfo = true;
			}
		} else if (GameBoard.healthBoost == 1) {
			if (GameBoard.starsRemaining <= 1) {
				yield break;
			}
			
			else if (GameBoard.starsRemaining >= 2) {
				GameBoard.healthBoost = 3;
				PlayerPrefs.SetInt ("HealthBoost", 3);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds (0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost1 = false;
				PartyButton.partyShowInfo = true;
			}
		} else if (GameBoard.healthBoost == 2) {
			if (GameBoard.starsRemaining == 0) {
				yield break;
			}
			
			else if (GameBoard.starsRemaining >= 1) {
				GameBoard.healthBoost = 3;
				PlayerPrefs.SetInt ("HealthBoost", 3);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds (0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost1 = false;
				PartyButton.partyShowInfo = true;
			}
		}
		
		// Failed star checks and the already-maxed case leave the coroutine earlier, so they make
		// no beep.
		if (GameBoard.audioOn == yes)
			audio.PlayOneShot (beep);
	}
}
