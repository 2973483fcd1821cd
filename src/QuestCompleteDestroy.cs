/*
 * Hides its renderer once GameBoard.questCompleteDestroy becomes true; nothing here turns it back
 * on.
 */
using UnityEngine;

[System.Serializable]
public class QuestCompleteDestroy : MonoBehaviour
{
	public virtual void Start()
	{
	}

	
	public virtual void Update()
	{
		bool trueValue = true;
		if (GameBoard.questCompleteDestroy == trueValue)
		{
			renderer.enabled = false;
		}
	}
}
