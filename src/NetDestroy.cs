/*
 * Destroys its object 0.1 s after a collider tagged Seed enters its trigger, or 4.5 s after start,
 * whichever comes first.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NetDestroy : MonoBehaviour
{
    public virtual IEnumerator OnTriggerEnter2D(Collider2D hit)
    {
        if (hit.gameObject.tag == "Seed")
        {
            yield return new WaitForSeconds(0.1f);
            Destroy(this.gameObject);
        }
    }

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(4.5f);
        Destroy(this.gameObject);
    }
}
