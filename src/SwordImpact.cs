/*
 * Sword impact effect that destroys its own object 0.3 seconds after starting.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SwordImpact : MonoBehaviour
{
	public virtual IEnumerator Start (){
		yield return new WaitForSeconds(0.3f);
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual void Update (){
	}
}
