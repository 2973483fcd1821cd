using UnityEngine;

/// <summary>
/// Removes the lock overlay once the archer is unlocked.
/// </summary>
public class ThiefLocked : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		//destroy if archer is unlocked
		if (DoneButton.archerUnlocked == 1) Destroy (gameObject);
	}
}
