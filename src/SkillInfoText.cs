/*
 * A TextMesh that shows GameBoard.skillReserve, tinted by skillLabelColor. It fades in while
 * showSkillLabel is set and the pouch is hidden, and snaps to invisible otherwise.
 */
using UnityEngine;

public class SkillInfoText : MonoBehaviour {

	public int		sortingOrder;
	public float 	alpha;
			
	// Use this for initialization
	public SkillInfoText () {
	}
	/// <summary>
	/// Starts fully transparent and left-aligned, so the first showing fades in from zero.
	/// </summary>
	public virtual void Start (){
		renderer.sortingOrder = sortingOrder;
		
		TextMesh mytext;
		int afaa = 0;
		Color abab = renderer.material.color;
		float aba = abab.a = afaa;
		renderer.material.color = abab;
		
		mytext = (TextMesh) GetComponent(typeof(TextMesh));
		
		mytext.alignment = TextAlignment.Left;
				
	}

	public virtual void Update (){
		bool boo1 = true;
		// Values 1, 2 and 3 pick red, green or cyan; any other value keeps the current color.
		if (GameBoard.skillLabelColor == 1){
			renderer.material.color = new Color (1, 0.4f, 0.4f, alpha);
		}

		if (GameBoard.skillLabelColor == 2){
			renderer.material.color = new Color (0.4f, 1, 0.4f, alpha);
		}

		if (GameBoard.skillLabelColor == 3){
			renderer.material.color = new Color (0.3f, 0.9f, 1, alpha);
		}

		
		// Display Label
		if (GameBoard.showSkillLabel == boo1 && !GameBoard.showPouch){
			
			// The step is per frame, not scaled by time, so at 60 fps full opacity takes 34
			// frames, about 0.56 seconds.
			alpha = Mathf.MoveTowards(alpha, 1, 0.03f);
			
			float afaa = alpha;
			Color abab = renderer.material.color;
			float aba = abab.a = afaa;
			renderer.material.color = abab;
			
			((TextMesh) GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, GameBoard.skillReserve);
			
		}
		
		// NOT Display Label

		if (!GameBoard.showSkillLabel || GameBoard.showPouch == boo1){
			
			int afa = 0;
			Color abab = renderer.material.color;
			float aba = abab.a = afa;
			renderer.material.color = abab;
			// Resetting the field makes the next showing fade in from zero again.
			alpha = 0;
			
			((TextMesh) GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, GameBoard.skillReserve);
		}

	}

}
