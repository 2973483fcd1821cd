/*
 * A click acts after a 0.2 s delay. With menuItemsSelected at 4, it fades out the title scene,
 * plays the start sound and loads ZoneSelect 1.5 s later. With 3 or fewer, it spawns itemSmall at
 * the origin.
 */
using System;
using UnityEngine;

[Serializable]
public class ItemConfirmButton : MonoBehaviour
{
	[NonSerialized]
	public static int menuItemSelect;

	[NonSerialized]
	public static int menuItemsSelected = 4;

	public AudioClip gameStart;

	public GameObject itemSmall;

	public virtual System.Collections.IEnumerator OnMouseDown()
	{
		bool flag = true;
		yield return new WaitForSeconds(0.2f);
		if (menuItemsSelected == 4)
		{
			SceneFadeInOutTitle4.sceneStarting = false;
			SceneFadeInOutTitle4.sceneEnding = true;
			if (GameBoard.audioOn == flag)
			{
				audio.PlayOneShot(gameStart);
			}
			yield return new WaitForSeconds(1.5f);
			Application.LoadLevel("ZoneSelect");
			SceneFadeInOutTitle4.sceneEnding = false;
			SceneFadeInOutTitle3.sceneStarting = true;
			menuItemSelect = 0;
		}
		if (menuItemsSelected <= 3)
		{
			backgroundFade.axd = true;
			Instantiate(itemSmall, new Vector2((float)0, (float)0), Quaternion.identity);
		}
	}

	public virtual void Main()
	{
	}
}
