using UnityEngine;
using System.Collections;

/// <summary>
/// This class plays the turtle's attack and damage animations and tints it when its cell is low on health
/// </summary>
public class TurtleAnims : MonoBehaviour {

	public Animator 			turtleAnims;
	
	public SpriteRenderer 		turtleRend;
	
	public GameCell 			gameCell;
	
	public bool					turtleShoot;

	public Color			colorA;
	public Color			colorB;
	public int				speed;

	public bool				turtleDamaged;
	
	public TurtleAnims () {
		colorA = new Color(1, 1, 1, 1);
		colorB = new Color(1, 0.5f, 0.5f, 1);
		speed = 2;
	}
	
	/// <summary>
	/// Use this for initialization
	/// </summary>
	public virtual void Start () {
		// Get the sprite renderer for this gameObject
		turtleRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
		
		// Get the GameCell of which this gameObject is a child
		gameCell = (GameCell) GetComponentInParent(typeof(GameCell));
		
		// Get the animator of this gameObject
		turtleAnims = (Animator) GetComponent(typeof(Animator));
	}
	
	/// <summary>
	/// Update is called once per frame
	/// </summary>
	public virtual void Update () {
		bool boo1 = true;
		// At cell health 14 or below, the tint pulses between white and pink. PingPong with speed
		// 2 completes one cycle per second.
		if(gameCell.health <= 14){
			turtleRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1));
		}
		
		// Each coroutine clears its flag before its first yield, so one set of the flag starts one
		// animation.
		if(turtleDamaged == boo1){
			StartCoroutine(damageAnim());
		}
		
		if(turtleShoot == boo1){
			StartCoroutine(Attack());
		}
	}
	
	
	// Damaged
	public virtual IEnumerator damageAnim (){
		turtleDamaged = false;
		// The TutorialButtons parameter value 2 plays damage and 1 plays attack. Both coroutines
		// return it to 0.
		turtleAnims.SetInteger("TurtleAnims", 2);
		yield return new WaitForSeconds(0.1f);
		turtleAnims.SetInteger("TurtleAnims", 0);
	}
	
	
	// Attack
	public virtual IEnumerator Attack (){
		turtleShoot = false;
		turtleAnims.SetInteger("TurtleAnims", 1);
		yield return new WaitForSeconds(0.5f);
		turtleAnims.SetInteger("TurtleAnims", 0);
	}
}
