/*
 * Destroys its own object 0.7 seconds after it starts.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ExplosionDeath : MonoBehaviour
{

	public IEnumerator Start()
	{
		yield return new WaitForSeconds(0.7f);
		Destroy(gameObject);
	}
}
