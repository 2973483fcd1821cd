/*
 * Destroys the shot's own object as soon as its trigger touches a collider tagged Enemy.
 */
using UnityEngine;

[System.Serializable]
public class RangerShot : MonoBehaviour
{
    public GameObject rangerDamageText;

    public virtual void OnTriggerEnter2D(Collider2D hit)
    {
        if (hit.gameObject.tag == "Enemy") Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
