/*
 * Destroys its object one second after it starts, so the effect it belongs to is short-lived.
 */
using UnityEngine;
using System.Collections;

public class HealEffect : MonoBehaviour {

	IEnumerator Start () 
	{
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
}
