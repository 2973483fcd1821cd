/*
 * Sets this sprite's alpha every frame from the static axd flag: 0.6 when it is set and 0 when it
 * is clear.
 */
using UnityEngine;

public class backgroundFade : MonoBehaviour {
	
	public static bool axd;
	
	void Start (){
		
		// Starts fully transparent until axd is first set.
		float alpha = 0;
		
		Color color = renderer.material.color;
		
		color.a = alpha;
		
		renderer.material.color = color;
	}

	
	void Update () {
		
		if (axd == true){
			
			// Jumps straight to the target without fading.
			float alpha = 0.6f;
			
			Color color = renderer.material.color;
			
			color.a = alpha;
			
			renderer.material.color = color;
			
		}
		
		if (axd == false){
			
			float alpha = 0;
			
			Color color = renderer.material.color;
			
			color.a = alpha;
			
			renderer.material.color = color;
			
		}

	}
}
