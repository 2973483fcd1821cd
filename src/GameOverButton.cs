/*
 * Handles a click on the game-over button: it marks the scene as ending, plays a beep if audio is
 * on, and hides the button. It then holds gameOverPressed true for one second before asking
 * GameBoard to restart the game.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GameOverButton : MonoBehaviour
{
    [System.NonSerialized]
    public static bool gameOverPressed;
    public AudioClip beep;

    // Use this for initialization
    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
    }

    public IEnumerator OnMouseDown()
    {
        SceneFadeInOut.sceneEnding = true;
        if (GameBoard.audioOn == true) GetComponent<AudioSource>().PlayOneShot(beep);
        GetComponent<Renderer>().enabled = false;
        gameOverPressed = true;
        yield return new WaitForSeconds(1);
        gameOverPressed = false;
        GameBoard.GAME_BOARD.restartGame();
    }
}
