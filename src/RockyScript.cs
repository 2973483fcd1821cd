/*
 * Start caches the Animator. Once GameBoard.rockyExit is true, exitScene sets RockyAnims to 1,
 * waits one second and destroys the object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class RockyScript : MonoBehaviour {
	
	public Animator mushAnims;
	
	public bool rockyLeave;
	
	public RockyScript()
	{
	}
	
	public virtual void Start()
	{
		mushAnims = (Animator)GetComponent(typeof(Animator));
	}
	
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if ((GameBoard.rockyExit == obj) && (rockyLeave == false))
		{
			StartCoroutine_Auto(exitScene());
			// This latch keeps the coroutine from being started again on each later frame while
			// rockyExit stays true.
			rockyLeave = true;
		}
	}
	
	public virtual IEnumerator exitScene()
	{
		mushAnims.SetInteger("RockyAnims", 1);
		yield return new WaitForSeconds(1);
		Destroy(((Component)this).gameObject);
	}
	
	public virtual void Main()
	{
	}

}
