/*
 * Scales this logo to 72 only on a fixed list of screen sizes, and pushes it down at start. Main
 * schedules alternating up and down pushes on its Rigidbody2D.
 */
using UnityEngine;

public class LogoScale : MonoBehaviour {
	
	void Awake() {
	
	// Only these exact width and height pairs match; any other size keeps the scale the object
	// already has.
	if((Screen.width == 1080 && Screen.height == 1920) || (Screen.width == 750 && Screen.height == 1334) || (Screen.width == 640 && Screen.height == 960) || (Screen.width == 640 && Screen.height == 1136) || (Screen.width == 720 && Screen.height == 1280) 
	|| (Screen.width == 1440 && Screen.height == 2560) || (Screen.width == 1242 && Screen.height == 2208))
		transform.localScale = new Vector2(72, 72);
	}
 
    void Start () 
	{
		rigidbody2D.AddForce(Vector3.down * 350);
	}
	
	void Update () 
	{
		
	}
	
	public void BounceUp () 
	{
		// Two calls of 350 add 700 upward force in one frame.
		rigidbody2D.AddForce(Vector3.up * 350);
				rigidbody2D.AddForce(Vector3.up * 350);
	}
	
	public void BounceDown () 
	{
		rigidbody2D.AddForce(Vector3.down * 350);
				rigidbody2D.AddForce(Vector3.down * 350);
	}
	
	
	public void Main () 
	{
		// Up pushes come at 2.5 s, 7.5 s, 12.5 s and so on, and down pushes at 5 s, 10 s and so
		// on, so they alternate 2.5 s apart.
		InvokeRepeating ("BounceUp", 2.5f, 5);
		InvokeRepeating ("BounceDown", 5, 5);
	}
	
    
}
