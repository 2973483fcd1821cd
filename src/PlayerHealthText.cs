using UnityEngine;

[System.Serializable]
public class PlayerHealthText : MonoBehaviour
{
    public int sortingOrder;
    public TextMesh textHolder;

    // Use this for initialization
    public virtual void Start()
    {
        // A sorting order set in the inspector keeps the label drawn over the sprites.
        GetComponent<Renderer>().sortingOrder = sortingOrder;
        textHolder = (TextMesh)GetComponent(typeof(TextMesh));
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // The label is refreshed every frame from GameBoard's player HP value.
        textHolder.text = "" + GameBoard.playerCharHP;
    }
}
