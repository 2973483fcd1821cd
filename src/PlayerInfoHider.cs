/*
 * Fades a player-info panel in while GameBoard.playerInfoShow is set and no tutorial is running.
 * It fades the panel out when the flag clears, and clears the flag itself when the panel is
 * clicked.
 */
using UnityEngine;

[System.Serializable]
public class PlayerInfoHider : MonoBehaviour
{
    public float alpha;

    // Use this for initialization
    public virtual void Start()
    {
        int alphaNew;
        Color col = GetComponent<Renderer>().material.color;
        alphaNew = 0;
        col.a = alphaNew;
        GetComponent<Renderer>().material.color = col;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // If the flag is set during a tutorial, neither branch runs and alpha stays where it is.
        if (GameBoard.playerInfoShow == true && GameBoard.tutorialOn == false)
        {
            // A step of 0.5 per frame makes each fade take two frames, going 0, then 0.5, then 1.
            alpha = Mathf.MoveTowards(alpha, 1, 0.5f);
            float alphaNew = alpha;
            Color col = GetComponent<Renderer>().material.color;
            col.a = alphaNew;
            GetComponent<Renderer>().material.color = col;
        }
        if (GameBoard.playerInfoShow == false)
        {
            alpha = Mathf.MoveTowards(alpha, 0, 0.5f);
            float alphaNew = alpha;
            Color col = GetComponent<Renderer>().material.color;
            col.a = alphaNew;
            GetComponent<Renderer>().material.color = col;
        }
    }

    public virtual void OnMouseDown()
    {
        GameBoard.playerInfoShow = false;
    }
}
