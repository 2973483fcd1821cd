using UnityEngine;

/* The WizardUnlockClose script is a script that is exclusively used on the close indicator for character selection
 * The script is used especially for the varibales that tells whether the player has unlocked the alchemist or the character box colliders are active
 * The if()  or state change statement directly detects when the player has unlocked the character, that being DoneButton.alchemistUnlocked
 * If it is unlocked or the character box colliders are active, the script destroys/removes the Close indicator from the screen
*/

public class WizardUnlockedClose : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Whichever close marker sees the unlock sets the shared flag, so the remaining ones also
		// destroy themselves.
		if (DoneButton.charBoxColliders == true)
		Destroy (gameObject);
		
		if (DoneButton.alchemistUnlocked == 1)
		{
		DoneButton.charBoxColliders = true;
		Destroy (gameObject);
		}
	
	}
}
