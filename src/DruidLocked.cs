using System;

using UnityEngine;

[Serializable]
public class DruidLocked : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	// Removes the lock overlay once werewolfUnlocked equals 1.
	if(DoneButton.werewolfUnlocked==1)
		Destroy(gameObject);
	}
}
