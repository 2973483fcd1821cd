/*
 * Sets a sprite's sorting order from its height and shows it fully opaque. After 0.2 seconds it
 * fades out at 0.05 alpha per frame, and the object is destroyed one second later.
 */
using UnityEngine;
using System.Collections;

public class HoleEntrance : MonoBehaviour 
{
	public SpriteRenderer myRend;
	
	public float alpha = 1;
	public bool onOff;

	void Awake()
	{
		myRend = GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		
		// A height of 240 or above gets order 8, a height from 140 up to 240 gets 10, and anything
		// below 140 keeps its existing order.
		if(transform.position.y >= 240) myRend.sortingOrder = 8;
		else if(transform.position.y >= 140 && transform.position.y < 240) 
		myRend.sortingOrder = 10;
	}
	
	IEnumerator Start () 
	{
		Color majorsGive = GetComponent<Renderer>().material.color;
		float majors = 1;
		majorsGive.a = majors;
		GetComponent<Renderer>().material.color = majorsGive;
		
		yield return new WaitForSeconds(0.2f);
		onOff = true;
		
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
	
	void Update () 
    {
		bool on = true;
		
		if(onOff == on)
		{
			// Starting from 1, the alpha reaches zero in twenty frames, which at normal frame
			// rates comes before the one-second destroy.
			alpha = Mathf.MoveTowards(alpha, 0, 0.05f);

			float alpha2 = alpha;
			Color input = GetComponent<Renderer>().material.color;
			float alpha3;
			input.a = alpha3 = alpha2;
			GetComponent<Renderer>().material.color = input;
		}
	}
}
