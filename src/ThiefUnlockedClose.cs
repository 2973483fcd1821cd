using UnityEngine;

/// <summary>
/// Sets the shared collider flag when the archer unlocks, then removes itself; if the flag is
/// already set it removes itself at once.
/// </summary>
public class ThiefUnlockedClose : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		//destroy if colliders are already present
		if (DoneButton.charBoxColliders == true) Destroy (gameObject);

		//enable colliders, disable archer locked and unlock sprites
		if (DoneButton.archerUnlocked == 1){
			DoneButton.charBoxColliders = true;
			Destroy (gameObject);
		}
	}
}
