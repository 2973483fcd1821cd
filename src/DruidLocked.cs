using System;

using UnityEngine;

[Serializable]
public class DruidLocked : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	// Removes the lock overlay once alchemistUnlocked equals 1.
	if(DoneButton.alchemistUnlocked==1)
		Destroy(gameObject);
	}
}
