/*
 * Shows the add button's pressed sprite while CharAddButton.addPressed is true.
 */
using UnityEngine;
 
public class CharAddPressed : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {

	   bool iPhone = true;
	if (CharAddButton.addPressed == false)
	   renderer.enabled = false;
	   
	else if(CharAddButton.addPressed == iPhone)
		renderer.enabled = true;
	}
}
