/*
 * Pushes this arrow down on Start, and after Main schedules the bounces it alternately pushes it
 * up and down with 3000-unit pulses. It destroys itself once GameBoard.enemyArrowClear is true.
 */
using UnityEngine;

[System.Serializable]
public class ArrowEnemy : MonoBehaviour {
	
	
	public ArrowEnemy()
	{
	}
	
	public virtual void Start()
	{
		rigidbody2D.AddForce(Vector3.down * 1500);
	}
	
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if (GameBoard.enemyArrowClear == obj)
		{
			Destroy(((Component)this).gameObject);
		}
	}
	
	public virtual void BounceUp()
	{
		rigidbody2D.AddForce(Vector3.up * 1500);
		rigidbody2D.AddForce(Vector3.up * 1500);
	}
	
	public virtual void BounceDown()
	{
		rigidbody2D.AddForce(Vector3.down * 1500);
		rigidbody2D.AddForce(Vector3.down * 1500);
	}
	
	public virtual void Main()
	{
		// BounceUp first fires at 0.4 s and BounceDown at 0.8 s, so with the shared 0.8 s period
		// the two alternate every 0.4 s.
		InvokeRepeating("BounceUp", 0.4f, 0.8f);
		InvokeRepeating("BounceDown", 0.8f, 0.8f);
	}

}
