using UnityEngine;

[System.Serializable]
public class PlayerAtkText : MonoBehaviour
{
    public int sortingOrder;
    public TextMesh textHolder;

    // Use this for initialization
    public virtual void Start()
    {
        // The sorting order makes the text draw above sprites in the same layer.
        GetComponent<Renderer>().sortingOrder = sortingOrder;
        textHolder = (TextMesh)GetComponent(typeof(TextMesh));
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // It is rewritten every frame so the label always shows the current attack.
        textHolder.text = "" + GameBoard.playerCharATK;
    }
}
