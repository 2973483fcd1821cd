/*
 * Impact effect that destroys its own object 0.4 seconds after it starts.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SnakeImpact : MonoBehaviour
{
	public virtual IEnumerator Start (){
		yield return new WaitForSeconds(0.4f);
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual void Update (){
	}
}
