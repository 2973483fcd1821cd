/*
 * Destroys its GameObject 5 seconds after it starts and does nothing else.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class VampireBats : MonoBehaviour
{
	public virtual IEnumerator Start ()
	{
		yield return new WaitForSeconds (5f);
		Destroy (gameObject);

	}
}
