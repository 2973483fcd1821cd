/*
 * Removes its own game object two seconds after Unity starts this component.
 */
using System.Collections;
using UnityEngine;

public class DestroyGoldCoins : MonoBehaviour
{
    public virtual System.Collections.IEnumerator Start()
    {
        yield return new WaitForSeconds(2);
        Destroy(gameObject);
    }
}
