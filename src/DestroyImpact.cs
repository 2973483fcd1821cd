/*
 * Destroys this object 0.3 seconds after it starts, through a Start coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DestroyImpact : MonoBehaviour {

	public IEnumerator Start () {

        yield return new WaitForSeconds(.30F);
		Destroy(this.gameObject);
	}

	public void Update () {
	
	}
}
