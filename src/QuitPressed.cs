/*
 * Each frame, shows this renderer only while InGameQuit.quitPressed is true.
 */
using UnityEngine;

[System.Serializable]
public class QuitPressed : MonoBehaviour {
	
	
	public QuitPressed()
	{
	}
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if (InGameQuit.quitPressed == obj)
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
