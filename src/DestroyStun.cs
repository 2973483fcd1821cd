/*
 * Destroys this object on the first frame that GameBoard.clearStuns is true.
 */
using UnityEngine;

[System.Serializable]
public class DestroyStun : MonoBehaviour {

	public void Start () {}

	public void Update () {
	
		bool ITrue = true;
		if (GameBoard.clearStuns == ITrue)
		
			Destroy(this.gameObject);
	}
}
