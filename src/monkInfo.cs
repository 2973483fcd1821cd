using UnityEngine;

public class MonkInfo : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		//INFO-POPUP SWAP
		if (CharPopUpMaster.showCharInfo == true && CharPopUpMaster.charSelected == 3) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
