using UnityEngine;

/// <summary>
/// Fades in the skill label while it is shown and the reserve skill is 7, otherwise snaps it to
/// transparent.
/// </summary>
public class TripleBite : MonoBehaviour {

	public float alpha = 0;

	// Use this for initialization
	void Start () {
		//initialization
		float alpha = 0;
		Color matColor = renderer.material.color;
		matColor.a = alpha;
		renderer.material.color = matColor;
	
	}
	
	// Update is called once per frame
	void Update () {
		//skill label display
		if (GameBoard.showSkillLabel == true && GameBoard.skillReserve == 7) {
				alpha = Mathf.MoveTowards (alpha, 1, 0.03f);
				Color matColor = renderer.material.color;
				matColor.a = alpha;
				renderer.material.color = matColor;
		   }

		//skill label disable
		if (GameBoard.showSkillLabel == false || GameBoard.skillReserve != 7){
			float alpha = 0;
			Color matColor = renderer.material.color;
			matColor.a = alpha;
			renderer.material.color = matColor;
			// Resets the field, since the local alpha above hides it, so the next fade starts from
			// zero.
			this.alpha = 0;
		}
	}
}
