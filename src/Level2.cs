/*
 * Shows the renderer while GameBoard.zoneControl is 1 and hides it otherwise. Awake can only
 * enable it; Update calls change or changeOff once per transition, and control and control2 record
 * which one ran last.
 */
using UnityEngine;

[System.Serializable]
public class Level2 : MonoBehaviour
{
    public bool control;
    public bool control2;

    public virtual void Awake()
    {
        if (GameBoard.zoneControl == 1) GetComponent<Renderer>().enabled = true;
    }

    public virtual void Update()
    {
        if (GameBoard.zoneControl != 1 && control2 == false) changeOff();
        if (GameBoard.zoneControl == 1 && control == false) change();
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
