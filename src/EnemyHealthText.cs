/*
 * Shows GameBoard.enemyHP as text every frame, drawn at the sorting order set in the inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyHealthText : MonoBehaviour
{

	public int sortingOrder;
	
	
	public TextMesh textHolder;
	
	public void Start()
	{
		renderer.sortingOrder = sortingOrder;
		textHolder = (TextMesh)GetComponent(typeof(TextMesh));
	}

	
		public void Update(){
			textHolder.text = string.Empty+GameBoard.enemyHP;
		}
}
