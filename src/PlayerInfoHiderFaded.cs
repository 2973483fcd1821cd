/*
 * Fades the renderer's alpha between 0 and 1 in two frames, following GameBoard.playerInfoShow,
 * and holds it still while a tutorial runs with the flag set. It only reads the flag and never
 * changes it.
 */
using UnityEngine;

[System.Serializable]
public class PlayerInfoHiderFaded : MonoBehaviour
{
    public float alpha;

    // Use this for initialization
    public virtual void Start()
    {
        // The material starts fully transparent, which matches the alpha field's starting value of
        // 0.
        int alphaNew;
        Color col = GetComponent<Renderer>().material.color;
        alphaNew = 0;
        col.a = alphaNew;
        GetComponent<Renderer>().material.color = col;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (GameBoard.playerInfoShow == true && GameBoard.tutorialOn == false)
        {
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
}
