/*
 * Turns the renderer on when zoneControl is 2 and off for any other zone, applying each switch
 * only once.
 */
using UnityEngine;

[System.Serializable]
public class Level3 : MonoBehaviour
{
    public bool control;
    public bool control2;

    /// <summary>
    /// Awake can only enable the renderer; if another zone is active, the first Update hides it
    /// because control2 starts false.
    /// </summary>
    public virtual void Awake()
    {
        if (GameBoard.zoneControl == 2) GetComponent<Renderer>().enabled = true;
    }

    public virtual void Update()
    {
        // It hides for any zoneControl other than 2.
        if (GameBoard.zoneControl != 2 && control2 == false) changeOff();
        if (GameBoard.zoneControl == 2 && control == false) change();
    }

    public virtual void change()
    {
        GetComponent<Renderer>().enabled = true;
        control = true;
        control2 = false;
    }

    public virtual void changeOff()
    {
        GetComponent<Renderer>().enabled = false;
        control2 = true;
        control = false;
    }
}
