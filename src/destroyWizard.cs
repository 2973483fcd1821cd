/*
 * Starts transparent and fades in at 0.03 alpha per frame. It destroys itself on any frame when
 * GameBoard.destroyShop is true.
 */
using UnityEngine;

public class destroyWizard : MonoBehaviour {

	public float alpha;
		
	public destroyWizard () {
	}
	
	public virtual void Start (){
		
		int afa = 0;
		Color abab = renderer.material.color;
		float aba = abab.a = afa;
		renderer.material.color = abab;
		
	}
	
	public virtual void Update (){
		bool boo1 = true;
		
		alpha = Mathf.MoveTowards(alpha, 1, 0.03f);
			
		float afaa = alpha;
		Color abb = renderer.material.color;
		float ab = abb.a = afaa;
		renderer.material.color = abb;
		
		if (GameBoard.destroyShop == boo1){
			Destroy(gameObject);
		}
		
	}

}
