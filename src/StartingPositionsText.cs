/*
 * Text that starts transparent and fades in, begins fading out after two seconds, and is removed
 * two seconds after that.
 */
using UnityEngine;
using System.Collections;

public class StartingPositionsText : MonoBehaviour {
	
	public float	alpha;
	public bool		onOff;
	
	public StartingPositionsText () {
	}
	
	public virtual IEnumerator Start (){
		
		int y;
		int a = y = 0;
		Color x = renderer.material.color;
		float by = x.a = a;
		renderer.material.color = x;
		
		yield return new WaitForSeconds(2);
		
		onOff = true;
		
		yield return new WaitForSeconds(2);
		
		Destroy(gameObject);
		
	}
	
	public virtual void Update (){
		bool boo1 = true;
		
		if(!onOff){
			
			// At 0.06 per frame, a full fade takes 17 frames, about 0.28 seconds at 60 fps.
			float x = alpha = Mathf.MoveTowards(alpha, 1, 0.06f);
			Color y = renderer.material.color;
			float a = y.a = x;
			renderer.material.color = y;
		}
		
		if(onOff == boo1){
			float x = alpha = Mathf.MoveTowards(alpha, 0, 0.06f);
			Color y = renderer.material.color;
			float a = y.a = x;
			renderer.material.color = y;
		}
	}

}
