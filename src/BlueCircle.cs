/*
 * Spins this object about its z axis at 200 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class BlueCircle : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		transform.Rotate (new Vector3 (0, 0, 200) * Time.deltaTime);
	}
}
