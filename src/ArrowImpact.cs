/*
 * Destroys its own game object 0.3 seconds after it starts; Update does nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ArrowImpact : MonoBehaviour
{
	public IEnumerator  Start (){
		yield return new WaitForSeconds (0.3f);
		GameObject.Destroy (this.gameObject);
	}

	public virtual void  Update (){
	}
}
