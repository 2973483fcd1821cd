/*
 * Sets the text's sorting order, then writes a count once at start: the enemies left unkilled in
 * the level, or the endless-mode kill total.
 */
using UnityEngine;

[System.Serializable]
public class GameOverEnemiesText : MonoBehaviour
{
    public int sortingOrder;

    // Use this for initialization
    public virtual void Start()
    {
        GetComponent<Renderer>().sortingOrder = sortingOrder;
        TextMesh textHolder = (TextMesh)GetComponent(typeof(TextMesh));
        if (!GameBoard.endlessMode) textHolder.text = "" + (GameBoard.levelEnemies - GameBoard.levelKilled);
        else if (GameBoard.endlessMode == true) textHolder.text = "" + GameBoard.endlessKilled;
    }
}
