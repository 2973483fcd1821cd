/*
 * Destroys its own game object one second after it starts; Update does nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BladeSpin : MonoBehaviour
{
	public IEnumerator  Start (){
		yield return new WaitForSeconds (1f);
		GameObject.Destroy (this.gameObject);
	}
	
	public virtual void  Update (){
	}
}
