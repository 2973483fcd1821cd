using UnityEngine;

/* Very simple script that checks if wizard effect hit enemy
*/

public class WizardShot : MonoBehaviour
{
	public GameObject wizardDamageText;
	
	void OnTriggerEnter2D (Collider2D hit)
	{

		// The shot is destroyed only when it hits an enemy; other colliders pass through.
		if (hit.gameObject.tag == "Enemy")
		{
		Destroy (gameObject);
		}

	
	}
}
