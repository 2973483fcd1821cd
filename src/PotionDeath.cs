/*
 * A short-lived effect that picks its sorting order from its spawn height. It stays opaque for
 * half a second, then fades, and destroys itself one second after Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PotionDeath : MonoBehaviour
{
	public PotionDeath()
	{
		// Starts fully opaque so the fade runs down from 1.
		alpha = 1f;
	}
	
	public bool fade;
	public float alpha;
	public SpriteRenderer myRend;

	public virtual void Awake()
	{
		myRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
		// An exact float comparison; any other height keeps the renderer's existing sorting order.
		if (transform.position.y == 190)
		{
			myRend.sortingOrder = 10;
		}
		else if (transform.position.y == 95)
		{
			myRend.sortingOrder = 12;
		}
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds((float) 0.5f);
		fade = true;
		yield return new WaitForSeconds((float) 0.5f);
		Destroy(gameObject);
	}

	
	public virtual void Update()
	{
		bool trueValue = true;
		if (fade == trueValue)
		{
			// At 0.06 per frame, alpha needs 17 frames to go from 1 to 0; if the remaining half
			// second ends first, the object is destroyed mid-fade.
			alpha = Mathf.MoveTowards(alpha, (float) 0, 0.06f);
			float newAlpha;
			newAlpha = alpha;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = newAlpha;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
	}
}
