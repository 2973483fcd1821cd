using System;

using UnityEngine;

[Serializable]
public class DruidUnlockedClose : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	// Destroys this object whenever charBoxColliders is set, including by another instance.
	if(DoneButton.charBoxColliders==true)
		Destroy(gameObject);
	
	// When the werewolf is unlocked, turns charBoxColliders on before self-destructing.
	if(DoneButton.werewolfUnlocked==1)
		{DoneButton.charBoxColliders=true;
		Destroy(gameObject);}
	}
}
