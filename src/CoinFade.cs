/*
 * Holds this object fully opaque for 0.38 seconds after Start, then fades its material alpha
 * toward zero every frame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CoinFade : MonoBehaviour {

	public float alpha;
	
	public bool onOff;
	
	public CoinFade (){
        this.alpha = 1f;
    }

	public IEnumerator Start () {
		
		int new_r = 1;
		Color oldColor;
		Color newColor = oldColor = GetComponent<Renderer>().material.color;
		newColor.a = new_r;
		GetComponent<Renderer>().material.color = newColor;
          
        yield return new WaitForSeconds(0.38F);
        onOff = true;
	}

	public void Update () {
		bool ITrue = true;

		if (onOff == ITrue)
		{
		// Dropping by 0.06 per frame from 1, alpha reaches 0 after 17 frames and then stays there;
		// the object itself is not destroyed.
		alpha = Mathf.MoveTowards (alpha, 0, .06F);
		float old = alpha;
		Color newAlpha = GetComponent<Renderer>().material.color;
		newAlpha.a = old;
		GetComponent<Renderer>().material.color = newAlpha;
		}
	}
}
