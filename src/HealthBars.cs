/*
 * Fades the renderer's material alpha toward 0.7 while GameBoard.showHealth is set and toward 0
 * otherwise, starting fully transparent.
 */
using UnityEngine;

[System.Serializable]
public class HealthBars : MonoBehaviour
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
        if (GameBoard.showHealth == true)
        {
            // Alpha moves by at most 0.03 per frame, so a fade from 0 to 0.7 takes about 24
            // frames.
            alpha = Mathf.MoveTowards(alpha, 0.7f, 0.03f);
            float alphaNew = alpha;
            Color col = GetComponent<Renderer>().material.color;
            col.a = alphaNew;
            GetComponent<Renderer>().material.color = col;
        }
        if (GameBoard.showHealth == false)
        {
            alpha = Mathf.MoveTowards(alpha, 0, 0.03f);
            float alphaNew = alpha;
            Color col = GetComponent<Renderer>().material.color;
            col.a = alphaNew;
            GetComponent<Renderer>().material.color = col;
        }
    }
}
