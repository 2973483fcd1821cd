/*
 * Destroys its GameObject on the first frame that DoneButton.summonerUnlocked equals 1.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class VampireLocked : MonoBehaviour
{
	public virtual void Start ()
	{

	}

	public virtual void Update ()
	{
		if (DoneButton.summonerUnlocked == 1)
			Destroy (gameObject);
	}
}
