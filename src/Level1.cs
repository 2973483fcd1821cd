/*
 * Shows the renderer only while GameBoard.zoneControl is 0 and hides it otherwise. control and
 * control2 record which state was applied last, so each switch touches the renderer once instead
 * of every frame.
 */
using UnityEngine;

[System.Serializable]
public class Level1 : MonoBehaviour
{
    public bool control;
    public bool control2;

    public virtual void Awake()
    {
        if (GameBoard.zoneControl == 0) GetComponent<Renderer>().enabled = true;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (GameBoard.zoneControl != 0 && control2 == false) changeOff();
        if (GameBoard.zoneControl == 0 && control == false) change();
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
