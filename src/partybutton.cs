/*
 * Copies the selected characters' stats from GameBoard into shared numbered party slots, and may
 * play an attention animation after a delay that depends on the map. Slots are filled in the order
 * swordsman, mage, monk, bard, archer, werewolf, alchemist, summoner. Update hides the button
 * while any info panel or a press is active. OnMouseDown raises playPressed and then
 * partyShowInfo.
 */
using UnityEngine;
using System.Collections;

public class PartyButton : MonoBehaviour {

	public AudioClip gameStart;
	public AudioClip gameStart2;
	/// <summary>
	/// OnMouseDown sets this flag, and PartyChangeButton clears it while setting partyChangeInfo.
	/// </summary>
	public static bool partyShowInfo = false;
	public static bool partyChangeInfo = false;
	/// <summary>
	/// These hold slot stats for party positions 1 to 4. Start writes only the slots of selected
	/// characters, so unused slots keep earlier values.
	/// </summary>
	public static int char1Attack;
	public static int char2Attack;
	public static int char3Attack;
	public static int char4Attack;
	public static int char1Health;
	public static int char2Health;
	public static int char3Health;
	public static int char4Health;
	public static int char1Skill;
	public static int char2Skill;
	public static int char3Skill;
	public static int char4Skill;
	/// <summary>
	/// These hold the 1-based slot of the bard (charHeal) and of the alchemist (charHeal2); each is
	/// written only when that character is selected.
	/// </summary>
	public static int charHeal;
	public static int charHeal2;
	/// <summary>
	/// This is true during the first 0.2 s of OnMouseDown; PartyPressed lowers its sprite by 0.05
	/// while it is set.
	/// </summary>
	public static bool playPressed = false;
	
	// Use this for initialization
	public IEnumerator Start () {
		// This counts the characters handled so far, so it is the 0-based index of the next free
		// slot. For example, with mage and bard selected and swordsman not, mage sees 0 and fills
		// slot 1, then bard sees 1, fills slot 2 and sets charHeal to 2.
		int statPlacement = 0;
		if (DoneButton.swordsmanSelected == true) {
			char1Attack = GameBoard.swordsmanDamage;
			char1Health = (int)GameBoard.maxSwordsmanHP;
			char1Skill = GameBoard.swordsmanSkillDamage;
			statPlacement += 1;
		}
		// The mage can only reach slot 1 or 2, and the monk slots 1 to 3, since only the
		// characters earlier in the order can come before them.
		if (DoneButton.mageSelected == true) {
			if (statPlacement == 0) {
				char1Attack = GameBoard.mageDamage;
				char1Health = (int)GameBoard.maxMageHP;
				// The mage, bard and summoner values are stored tripled, so a value of 5 becomes
				// 15.
				char1Skill = GameBoard.mageSkillDamage*3;
			} else if (statPlacement == 1) {
				char2Attack = GameBoard.mageDamage;
				char2Health = (int)GameBoard.maxMageHP;
				char2Skill = GameBoard.mageSkillDamage*3;
			}
			statPlacement += 1;
		}
		if (DoneButton.monkSelected == true) {
			if (statPlacement == 0) {
				char1Attack = GameBoard.monkDamage;
				char1Health = (int)GameBoard.maxMonkHP;
				char1Skill = GameBoard.monkSkillDamage;
			} else if (statPlacement == 1) {
				char2Attack = GameBoard.monkDamage;
				char2Health = (int)GameBoard.maxMonkHP;
				char2Skill = GameBoard.monkSkillDamage;
			} else if (statPlacement == 2) {
				char3Attack = GameBoard.monkDamage;
				char3Health = (int)GameBoard.maxMonkHP;
				char3Skill = GameBoard.monkSkillDamage;
			}
			statPlacement += 1;
		}
		if (DoneButton.bardSelected == true) {
			if (statPlacement == 0) {
				char1Attack = GameBoard.bardDamage;
				char1Health = (int)GameBoard.maxBardHP;
				char1Skill = GameBoard.bardHeal*3;
				charHeal = 1;
			} else if (statPlacement == 1) {
				char2Attack = GameBoard.bardDamage;
				char2Health = (int)GameBoard.maxBardHP;
				char2Skill = GameBoard.bardHeal*3;
				charHeal = 2;
			} else if (statPlacement == 2) {
				char3Attack = GameBoard.bardDamage;
				char3Health = (int)GameBoard.maxBardHP;
				char3Skill = GameBoard.bardHeal*3;
				charHeal = 3;
			} else if (statPlacement == 3) {
				char4Attack = GameBoard.bardDamage;
				char4Health = (int)GameBoard.maxBardHP;
				char4Skill = GameBoard.bardHeal*3;
				charHeal = 4;
			}
			statPlacement += 1;
		}
		if (DoneButton.archerSelected == true) {
			if (statPlacement == 0) {
				char1Attack = GameBoard.archerDamage;
				char1Health = (int)GameBoard.maxArcherHP;
				char1Skill = GameBoard.archerSkillDamage;
			} else if (statPlacement == 1) {
				char2Attack = GameBoard.archerDamage;
				char2Health = (int)GameBoard.maxArcherHP;
				char2Skill = GameBoard.archerSkillDamage;
			} else if (statPlacement == 2) {
				char3Attack = GameBoard.archerDamage;
				char3Health = (int)GameBoard.maxArcherHP;
				char3Skill = GameBoard.archerSkillDamage;
			} else if (statPlacement == 3) {
				char4Attack = GameBoard.archerDamage;
				char4Health = (int)GameBoard.maxArcherHP;
				char4Skill = GameBoard.archerSkillDamage;
			}
			statPlacement += 1;
		}
		if (DoneButton.werewolfSelected == true) {
			if (statPlacement == 0) {
				char1Attack = GameBoard.werewolfDamage;
				char1Health = (int)GameBoard.maxWerewolfHP;
				char1Skill = GameBoard.werewolfSkillDamage;
			} else if (statPlacement == 1) {
				char2Attack = GameBoard.werewolfDamage;
				char2Health = (int)GameBoard.maxWerewolfHP;
				char2Skill = GameBoard.werewolfSkillDamage;
			} else if (statPlacement == 2) {
				char3Attack = GameBoard.werewolfDamage;
				char3Health = (int)GameBoard.maxWerewolfHP;
				char3Skill = GameBoard.werewolfSkillDamage;
			} else if (statPlacement == 3) {
				char4Attack = GameBoard.werewolfDamage;
				char4Health = (int)GameBoard.maxWerewolfHP;
				char4Skill = GameBoard.werewolfSkillDamage;
			}
			statPlacement += 1;
		}
		if (DoneButton.alchemistSelected == true) {
			if (statPlacement == 0) {
				char1Attack = GameBoard.alchemistDamage;
				char1Health = (int)GameBoard.maxAlchemistHP;
				char1Skill = GameBoard.alchemistHeal;
				charHeal2 = 1;
			} else if (statPlacement == 1) {
				char2Attack = GameBoard.alchemistDamage;
				char2Health = (int)GameBoard.maxAlchemistHP;
				char2Skill = GameBoard.alchemistHeal;
				charHeal2 = 2;
			} else if (statPlacement == 2) {
				char3Attack = GameBoard.alchemistDamage;
				char3Health = (int)GameBoard.maxAlchemistHP;
				char3Skill = GameBoard.alchemistHeal;
				charHeal2 = 3;
			} else if (statPlacement == 3) {
				char4Attack = GameBoard.alchemistDamage;
				char4Health = (int)GameBoard.maxAlchemistHP;
				char4Skill = GameBoard.alchemistHeal;
				charHeal2 = 4;
			}
			statPlacement += 1;
		}
		if (DoneButton.summonerSelected == true) {
			if (statPlacement == 0) {
				char1Attack = GameBoard.summonerDamage;
				char1Health = (int)GameBoard.maxSummonerHP;
				char1Skill = GameBoard.summonerSkillDamage*3;
			} else if (statPlacement == 1) {
				char2Attack = GameBoard.summonerDamage;
				char2Health = (int)GameBoard.maxSummonerHP;
				char2Skill = GameBoard.summonerSkillDamage*3;
			} else if (statPlacement == 2) {
				char3Attack = GameBoard.summonerDamage;
				char3Health = (int)GameBoard.maxSummonerHP;
				char3Skill = GameBoard.summonerSkillDamage*3;
			} else if (statPlacement == 3) {
				char4Attack = GameBoard.summonerDamage;
				char4Health = (int)GameBoard.maxSummonerHP;
				char4Skill = GameBoard.summonerSkillDamage*3;
			}
			// A fifth or later selected character matches no branch, so it only advances the
			// counter and gets no slot.
			statPlacement += 1;
		}
		if (GameBoard.quest1star1 == 1) {
			// At most one extra wait runs: mapFlag 1, 2, 4 or 5 adds 2 s, 3 adds 3.5 s, 10 and
			// above adds 1.5 s, and 0 or 6 to 9 add none.
			if (GameBoard.mapFlag != 0 && GameBoard.mapFlag != 3 && GameBoard.mapFlag <= 5) {
				yield return new WaitForSeconds(2);
			}
			if (GameBoard.mapFlag >= 10) {
				yield return new WaitForSeconds(1.5f);
			}
			if (GameBoard.mapFlag == 3) {
				yield return new WaitForSeconds(3.5f);
			}
			// With this base wait, the animation starts 4 s after load for mapFlag 1, or 5.5 s for
			// mapFlag 3.
			yield return new WaitForSeconds(2);
			animation.Play ();
			if (GameBoard.audioOn == true) {
				audio.PlayOneShot(gameStart2);
			}
		}
		
	}
	
	// Update is called once per frame
	public void Update () {
		//IF TITLE BUTTONS OUT(on) OR PRESSED
		if (partyShowInfo == true || ZoneSelect.showZoneInfo == true || partyChangeInfo == true || YourPartyDone.showBoostInfo == true || EndlessButton.endlessInfoShow == true || playPressed == true) {
			renderer.enabled = false;
			collider2D.enabled = false;
		} else {
			renderer.enabled = true;
			collider2D.enabled = true;
		}
	}

	public IEnumerator OnMouseDown () {
		if (GameBoard.audioOn == true) {
			audio.PlayOneShot(gameStart);
		}
		// At 0 s, playPressed hides the button; at 0.1 s, the info panel opens; at 0.2 s,
		// playPressed clears, but the button stays hidden because partyShowInfo is now true.
		playPressed = true;
		yield return new WaitForSeconds(0.1f);
		partyShowInfo = true;
		yield return new WaitForSeconds(0.1f);
		playPressed = false;
	}
}
