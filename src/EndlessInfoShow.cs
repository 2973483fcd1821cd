using System;

using UnityEngine;

[Serializable]
public class EndlessInfoShow : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	// Stays visible after the first press because nothing shown here resets endlessInfoShow.
	if(EndlessButton.endlessInfoShow==true)
		renderer.enabled=true;
	else
		renderer.enabled=false;
	}
}
