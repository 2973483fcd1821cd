using System;

using UnityEngine;

/// <summary>
/// Has no behaviour; it only marks the object as a component.
/// </summary>
[Serializable]
public class EndlessOverButton : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
