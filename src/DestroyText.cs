/*
 * Removes its own game object 0.9 seconds after Unity starts this component.
 */
using System.Collections;
using UnityEngine;

public class DestroyText : MonoBehaviour
{
    public virtual System.Collections.IEnumerator Start()
    {
        yield return new WaitForSeconds(0.9f);
        Destroy(gameObject);
    }
}
