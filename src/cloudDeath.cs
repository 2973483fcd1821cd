/*
 * Removes its GameObject half a second after it starts.
 */
using UnityEngine;
using System.Collections;

public class cloudDeath : MonoBehaviour {

	public cloudDeath () {
		
	}
	
	public virtual IEnumerator Start (){
		
		yield return new WaitForSeconds(0.5f);
		
		Destroy(gameObject);
	}
}
