/*
 * Shows a one-time boost tutorial overlay that fades in with party info and is dismissed by a tap.
 * The BoostTutorial preference decides whether it appears. The static boostColliders is false
 * while the tutorial is pending and true once it is skipped or dismissed.
 */
using UnityEngine;
using System.Collections;
 
public class BoostTutorial : MonoBehaviour {
 
	   public int tutorialOn;
	   public float alpha;
	   public bool onOff;
	   public static bool boostColliders = true;
	public AudioClip beep;
	public bool beepOff;

	public void Start () {
		tutorialOn = PlayerPrefs.GetInt("BoostTutorial");
	  if (tutorialOn == 0)
	  {
	  boostColliders = true;
		  // Destroy takes effect after this frame, so the alpha reset below still runs.
		  Destroy(gameObject);
		  }
		  
		if (tutorialOn == 1)
	   boostColliders = false;
		
			float alpha = 0;
			Color Temp = renderer.material.color;
			Temp.a = alpha;
			renderer.material.color = Temp;
	}
	
	 public void Update () {
	if (PartyButton.partyShowInfo == true)
	    {
		// At 0.04 per frame, a fade from 0 to 1 takes 25 frames.
		alpha = Mathf.MoveTowards(alpha,1,.04f);
		float change = alpha;
		Color Temp = renderer.material.color;
		Temp.a = change;
		renderer.material.color = Temp;
		collider2D.enabled = true;
		if (!beepOff)
		 beepPlay();
		// beepOff is never cleared, so the beep plays once for this object's life.
		beepOff = true;
		}
		
	else
	    {
		alpha = Mathf.MoveTowards(alpha,0,.04f);
		float newChange = alpha;
		Color Temp = renderer.material.color;
		Temp.a = newChange;
		renderer.material.color = Temp;
		collider2D.enabled = false;
		}
	}
	
	public IEnumerator OnMouseDown() {
	boostColliders = true;
		PlayerPrefs.SetInt("BoostTutorial", 0);
		yield return new WaitForSeconds (.1f);
		Destroy(gameObject);
	
	}
	
	public void beepPlay ()
{
	
	     bool audioOn = true;

	if (GameBoard.audioOn == audioOn) audio.PlayOneShot(beep,1);
}
}
