/*
 * Removes the picked hero from the party. Each frame the button is shown and its collider enabled
 * only when a hero from 1 to 8 is picked, that hero's selected flag is true, and no removal is
 * running. A click beeps if audio is on, raises removePressed and waits a tenth of a second. It
 * then clears that hero's selected flag, lowers the party count by one, resets the picked index to
 * 0, closes the info panel and finally lowers the flag again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CharRemoveButton : MonoBehaviour
{
	/// <summary>
	/// This is static so that CharRemovePressed and this button's own Update can both see a removal
	/// in progress. It stays true for the whole 0.1 second wait.
	/// </summary>
	[System.NonSerialized]
	public static bool removePressed = false;
	
	public AudioClip beep;
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		bool removeTrue = true;
		
		// While a removal is under way the collider is switched off, so further clicks are not
		// taken during the wait.
		if (((CharPopUpMaster.charSelected == 0) 
					|| ((bool)removePressed == (bool)removeTrue)))
		{
			GetComponent<Renderer>().enabled = false;
			GetComponent<Collider2D>().enabled = false;
		}
		else
		{
			// The chain first hides the button for a picked hero that is not in the party, then
			// shows it for one that is. A picked value above 8 or below 0 matches no branch and
			// keeps the last state.
			if (((CharPopUpMaster.charSelected == 1) 
						&& ((bool)DoneButton.swordsmanSelected == false)))
			{
				GetComponent<Renderer>().enabled = false;
				GetComponent<Collider2D>().enabled = false;
			}
			else
			{
				if (((CharPopUpMaster.charSelected == 2) 
							&& ((bool)DoneButton.mageSelected == false)))
				{
					GetComponent<Renderer>().enabled = false;
					GetComponent<Collider2D>().enabled = false;
				}
				else
				{
					if (((CharPopUpMaster.charSelected == 3) 
								&& ((bool)DoneButton.monkSelected == false)))
					{
						GetComponent<Renderer>().enabled = false;
						GetComponent<Collider2D>().enabled = false;
					}
					else
					{
						if (((CharPopUpMaster.charSelected == 4) 
									&& ((bool)DoneButton.bardSelected == false)))
						{
							GetComponent<Renderer>().enabled = false;
							GetComponent<Collider2D>().enabled = false;
						}
						else
						{
							if (((CharPopUpMaster.charSelected == 5) 
										&& ((bool)DoneButton.archerSelected == false)))
							{
								GetComponent<Renderer>().enabled = false;
								GetComponent<Collider2D>().enabled = false;
							}
							else
							{
								if (((CharPopUpMaster.charSelected == 6) 
											&& ((bool)DoneButton.alchemistSelected == false)))
								{
									GetComponent<Renderer>().enabled = false;
									GetComponent<Collider2D>().enabled = false;
								}
								else
								{
									if (((CharPopUpMaster.charSelected == 7) 
												&& ((bool)DoneButton.werewolfSelected == false)))
									{
										GetComponent<Renderer>().enabled = false;
										GetComponent<Collider2D>().enabled = false;
									}
									else
									{
										if (((CharPopUpMaster.charSelected == 8) 
													&& ((bool)DoneButton.summonerSelected == false)))
										{
											GetComponent<Renderer>().enabled = false;
											GetComponent<Collider2D>().enabled = false;
										}
										else
										{
											// For heroes 1 to 8 this point is reached only when
											// the selected flag is true, because every false case
											// returned above, so each test here only confirms
											// that.
											if (((CharPopUpMaster.charSelected == 1) 
														&& ((bool)DoneButton.swordsmanSelected == (bool)removeTrue)))
											{
												GetComponent<Renderer>().enabled = true;
												GetComponent<Collider2D>().enabled = true;
											}
											else
											{
												if (((CharPopUpMaster.charSelected == 2) 
															&& ((bool)DoneButton.mageSelected == (bool)removeTrue)))
												{
													GetComponent<Renderer>().enabled = true;
													GetComponent<Collider2D>().enabled = true;
												}
												else
												{
													if (((CharPopUpMaster.charSelected == 3) 
																&& ((bool)DoneButton.monkSelected == (bool)removeTrue)))
													{
														GetComponent<Renderer>().enabled = true;
														GetComponent<Collider2D>().enabled = true;
													}
													else
													{
														if (((CharPopUpMaster.charSelected == 4) 
																	&& ((bool)DoneButton.bardSelected == (bool)removeTrue)))
														{
															GetComponent<Renderer>().enabled = true;
															GetComponent<Collider2D>().enabled = true;
														}
														else
														{
															if (((CharPopUpMaster.charSelected == 5) 
																		&& ((bool)DoneButton.archerSelected == (bool)removeTrue)))
															{
																GetComponent<Renderer>().enabled = true;
																GetComponent<Collider2D>().enabled = true;
															}
															else
															{
																if (((CharPopUpMaster.charSelected == 6) 
																			&& ((bool)DoneButton.alchemistSelected == (bool)removeTrue)))
																{
																	GetComponent<Renderer>().enabled = true;
																	GetComponent<Collider2D>().enabled = true;
																}
																else
																{
																	if (((CharPopUpMaster.charSelected == 7) 
																				&& ((bool)DoneButton.werewolfSelected == (bool)removeTrue)))
																	{
																		GetComponent<Renderer>().enabled = true;
																		GetComponent<Collider2D>().enabled = true;
																	}
																	else
																	{
																		if (((CharPopUpMaster.charSelected == 8) 
																					&& ((bool)DoneButton.summonerSelected == (bool)removeTrue)))
																		{
																			GetComponent<Renderer>().enabled = true;
																			GetComponent<Collider2D>().enabled = true;
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Unity runs an OnMouseDown declared as IEnumerator as a coroutine, so the wait below delays
	/// the removal without blocking frames.
	/// </summary>
	public IEnumerator OnMouseDown()
	{
		bool audioTrue = true;
		
		if (((bool)GameBoard.audioOn == (bool)audioTrue))
		{
			GetComponent<AudioSource>().PlayOneShot(beep);
		}
		// Set before the wait so the pressed graphic shows and this button hides during the delay.
		removePressed = true;
		// The picked index is read after the wait, so a change to charSelected during it decides
		// which hero is removed.
		yield return new WaitForSeconds(0.1f);
		// Only one branch runs. It clears that hero's flag and lowers the count (for example from
		// 4 to 3), then resets the pick and the panel so the popup closes.
		if (CharPopUpMaster.charSelected == 1)
		{
			DoneButton.swordsmanSelected = false;
			DoneButton.charactersSelected -= 1;
			CharPopUpMaster.charSelected = 0;
			CharPopUpMaster.showCharInfo = false;
		}
		else
		{
			if (CharPopUpMaster.charSelected == 2)
			{
				DoneButton.mageSelected = false;
				DoneButton.charactersSelected -= 1;
				CharPopUpMaster.charSelected = 0;
				CharPopUpMaster.showCharInfo = false;
			}
			else
			{
				if (CharPopUpMaster.charSelected == 3)
				{
					DoneButton.monkSelected = false;
					DoneButton.charactersSelected -= 1;
					CharPopUpMaster.charSelected = 0;
					CharPopUpMaster.showCharInfo = false;
				}
				else
				{
					if (CharPopUpMaster.charSelected == 4)
					{
						DoneButton.bardSelected = false;
						DoneButton.charactersSelected -= 1;
						CharPopUpMaster.charSelected = 0;
						CharPopUpMaster.showCharInfo = false;
					}
					else
					{
						if (CharPopUpMaster.charSelected == 5)
						{
							DoneButton.archerSelected = false;
							DoneButton.charactersSelected -= 1;
							CharPopUpMaster.charSelected = 0;
							CharPopUpMaster.showCharInfo = false;
						}
						else
						{
							if (CharPopUpMaster.charSelected == 6)
							{
								DoneButton.alchemistSelected = false;
								DoneButton.charactersSelected -= 1;
								CharPopUpMaster.charSelected = 0;
								CharPopUpMaster.showCharInfo = false;
							}
							else
							{
								if (CharPopUpMaster.charSelected == 7)
								{
									DoneButton.werewolfSelected = false;
									DoneButton.charactersSelected -= 1;
									CharPopUpMaster.charSelected = 0;
									CharPopUpMaster.showCharInfo = false;
								}
								else
								{
									if (CharPopUpMaster.charSelected == 8)
									{
										DoneButton.summonerSelected = false;
										DoneButton.charactersSelected -= 1;
										CharPopUpMaster.charSelected = 0;
										CharPopUpMaster.showCharInfo = false;
									}
								}
							}
						}
					}
				}
			}
		}
		// Lowered in every case, including a picked value outside 1 to 8 where nothing else
		// changed, so the button and the pressed graphic return to normal.
		removePressed = false;
	}
}
