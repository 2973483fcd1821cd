/*
 * After 0.2 seconds, spawns a damage effect 50 units below itself and plays a hurt sound if audio
 * is on. It then destroys itself 0.5 seconds later.
 */
using UnityEngine;
using System.Collections;

public class GolemSpell : MonoBehaviour {
	public GameObject damageEffect;
	public AudioClip playerHurt2;
	
	IEnumerator Start () 
	{
		bool on = true;
		yield return new WaitForSeconds(0.2f);
		Instantiate(damageEffect,new Vector2(transform.position.x, transform.position.y - 50), Quaternion.identity);
		
		if(GameBoard.audioOn == on) audio.PlayOneShot(playerHurt2, 0.3f);
		yield return new WaitForSeconds(0.1f);
		
		yield return new WaitForSeconds(0.4f);
		Destroy (gameObject);
	}
}
