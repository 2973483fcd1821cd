/*
 * On spawn, picks a sprite sorting order from the object's exact y position, then destroys the
 * object 0.9 seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DestroyQuake : MonoBehaviour {

	public SpriteRenderer myRend;

	public void Awake (){
		 myRend = GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		 
		 	// These are exact float matches: y of 245, 170 or 95 gives order 8, 10 or 12, and any
		 	// other y keeps the existing order.
		 	if (transform.position.y == 245){
			 	myRend.sortingOrder = 8;
			 }
		 	else if (transform.position.y == 170){
			 	myRend.sortingOrder = 10;
			 }
		 	else if (transform.position.y == 95){
			 	myRend.sortingOrder = 12;
			 }
		 }

	public IEnumerator Start () {
	   
        yield return new WaitForSeconds(0.9F);
		Destroy(this.gameObject);
	}

	public void Update () {
	
	}
}
