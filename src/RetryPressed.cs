/*
 * Each frame, shows this renderer only while InGameRetry.retryPressed is true.
 */
using UnityEngine;

[System.Serializable]
public class RetryPressed : MonoBehaviour {
	
	
	public RetryPressed()
	{
	}
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if (InGameRetry.retryPressed == obj)
		{
			base.renderer.enabled = true;
		}
		else
		{
			base.renderer.enabled = false;
		}
	}
	
	public virtual void Main()
	{
	}

}
