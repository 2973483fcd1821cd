/*
 * Shows GameBoard.skillDescription in a TextMesh that starts invisible and fades in at 0.03 alpha
 * per frame while the skill label is on and the pouch is hidden.
 */
using UnityEngine;

public class SkillLabel : MonoBehaviour {

	public int		sortingOrder;
	public float 	alpha;

	// Use this for initialization
	public SkillLabel () {
	
	}
	
	public virtual void Start (){
	
		renderer.sortingOrder = sortingOrder;
		
		
		TextMesh mytext;
		int afaa = 0;
		Color abab = renderer.material.color;
		float aba = abab.a = afaa;
		renderer.material.color = abab;
		
		mytext = (TextMesh) GetComponent(typeof(TextMesh));
				
	}

	public virtual void Update (){
		bool boo1 = true;
		// Display Label
		if (GameBoard.showSkillLabel == boo1 && !GameBoard.showPouch){
			
			alpha = Mathf.MoveTowards(alpha, 1, 0.03f);
			
			float afaa = alpha;
			Color abab = renderer.material.color;
			float aba = abab.a = afaa;
			renderer.material.color = abab;
			
			((TextMesh) GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, GameBoard.skillDescription);
			
		}
		
		// NOT Display Label

		if (!GameBoard.showSkillLabel || GameBoard.showPouch == boo1){
			
			// When the label is off or the pouch is shown, alpha drops straight to zero without a
			// fade. The text still updates so it is current when the label appears.
			int afa = 0;
			Color abab = renderer.material.color;
			float aba = abab.a = afa;
			renderer.material.color = abab;
			alpha = 0;
			
			((TextMesh) GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, GameBoard.skillDescription);
		}

	}

}
