/*
 * Back button for the zone and endless info panels. It shows only while one of those panels is
 * open, and a click resets the zone selection state.
 */
using UnityEngine;
using System.Collections;
public class ZoneInfoBack : MonoBehaviour
{
	public AudioClip gameStart;
	/// <summary>
	/// ZoneInfoBackPressed reads this flag to show the pressed sprite while a click is in progress.
	/// </summary>
	public static bool zoneBackPressed;
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		// Since && binds tighter than ||, the button hides when neither panel is shown or while a
		// press is in progress.
		if (ZoneSelect.showZoneInfo == false && EndlessButton.endlessInfoShow == false || zoneBackPressed == true)
		{
			collider2D.enabled = false;
			renderer.enabled = false;
		}
		
		else
		{
			collider2D.enabled = true;
			renderer.enabled = true;
		}
	}
	
	
	/// <summary>
	/// The pressed flag hides this button and shows the pressed sprite at once. After 0.1 s the
	/// zone, difficulty (back to 1) and endless flags are reset.
	/// </summary>
	IEnumerator OnMouseDown ()
	{
		if (GameBoard.audioOn == true)
			audio.PlayOneShot(gameStart);

		zoneBackPressed = true;
		yield return new WaitForSeconds(.1f);
		ZoneSelect.showZoneInfo = false;
		ZoneSelect.zoneDifficulty = 1;
		ZoneSelect.zoneSelected = 0;
		EndlessButton.endlessInfoShow = false;
		GameBoard.endlessMode = false;
		zoneBackPressed = false;
	}
}
