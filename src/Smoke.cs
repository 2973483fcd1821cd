/*
 * Removes its GameObject 0.3 seconds after it starts; Update does nothing.
 */
using UnityEngine;
using System.Collections;

public class Smoke : MonoBehaviour {
	
	public Smoke () {
	}
	
	public virtual IEnumerator Start (){
		
		yield return new WaitForSeconds(0.3f);
		
		Destroy(gameObject);
	}

	
	public virtual void Update (){
	}

}
