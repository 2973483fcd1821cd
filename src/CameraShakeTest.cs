/*
 * Pressing the down arrow jolts the camera 3 units down for 0.1 s, then puts it back at (0, 0,
 * -10).
 */
using UnityEngine;
using System.Collections;
 
public class CameraShakeTest : MonoBehaviour {

	
	public void Update () {
	
		if(Input.GetKeyDown ("down")){
		    StartCoroutine(shake());
		}
	}
		
		public IEnumerator shake()
	{
		transform.localPosition = new Vector3 (0, -3, -10);
		yield return new WaitForSeconds (0.1f);
		transform.localPosition = new Vector3 (0, 0, -10);
 
	}
}
