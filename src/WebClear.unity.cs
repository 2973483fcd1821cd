/*
 * Destroys its GameObject half a second after GameBoard.webIndex is first seen at 0.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class WebClear : MonoBehaviour
{
	public bool kill;

	public virtual void Start () 
	{

	}

	public virtual void Update () 
	{
		if (GameBoard.webIndex == 0 && kill == false)
		{
			StartCoroutine (clear());
			// kill stops Update from starting another clear coroutine on every frame of the
			// half-second wait.
			kill = true;
		}
	}

	public virtual IEnumerator clear () 
	{
		yield return new WaitForSeconds (0.5f);
		Destroy (gameObject);
	}
}
