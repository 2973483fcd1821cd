/*
 * Destroys its GameObject once DoneButton.charBoxColliders is set or summonerUnlocked equals 1. In
 * the unlocked case it also sets charBoxColliders to true before destroying itself.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class VampireUnlockedClose : MonoBehaviour
{
	public virtual void Start ()
	{

	}

	public virtual void Update ()
	{
		var on = true;

		if (DoneButton.charBoxColliders == on)
			Destroy (gameObject);

		if (DoneButton.summonerUnlocked == 1)
		{
			DoneButton.charBoxColliders = true;
			Destroy (gameObject);
		}
	}
}
