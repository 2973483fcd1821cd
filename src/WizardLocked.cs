using UnityEngine;

/* The WizardLocked script is a script that is exclusively used on the locked indicator in the character selection
 * The script is used especially for the varibale that tells whether the player has unlocked the alchemist
 * The if()  or state change statement directly detects when the player has unlocked the character, that being DoneButton.alchemistUnlocked
 * If it is unlocked, the script destroys/removes the Locked indicator from the screen
*/

public class WizardLocked : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Once the alchemist is unlocked, the lock marker removes itself.
		if (DoneButton.alchemistUnlocked == 1)
		Destroy (gameObject);
	
	}
}
