using UnityEngine;
using System.Collections;

[System.Serializable]
public class DragonAnims : MonoBehaviour {

	public Animator dragAnims;
	public bool dead;

	public void Start () {

	    dragAnims = GetComponent(typeof(Animator)) as Animator;
	}
	
	public void Update () {
	
	    bool ITrue = true;
		
		// The flag is cleared inside Shoot before its first yield, so one request starts only one
		// coroutine.
		if (GameBoard.dragShootAnim == ITrue){
		StartCoroutine( Shoot());
		}
		
		if (GameBoard.dragonDie == ITrue){
		Die();
		}
	}
	
	public IEnumerator Shoot (){
		
		GameBoard.dragShootAnim = false;
		dragAnims.SetInteger("DragonAnims", 1);
		
		// Returns to the idle state after half a second, unless the dragon died in that window.
		yield return new WaitForSeconds(0.5F);
		if (!dead)
			dragAnims.SetInteger("DragonAnims", 0);
	}
	
	public void Die (){
		// The flag is cleared so the death state is set once per request.
		GameBoard.dragonDie = false;
		dead = true;
		dragAnims.SetInteger("DragonAnims", 2);
	}
}
