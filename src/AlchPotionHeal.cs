/*
 * Destroys its own game object 1.2 seconds after the object starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AlchPotionHeal : MonoBehaviour
{
	public IEnumerator  Start (){
		yield return new WaitForSeconds (1.2f);
		GameObject.Destroy (this.gameObject);
	}
}
