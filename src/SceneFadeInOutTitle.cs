/*
 * Fades a full-screen GUITexture to clear starting one second after the scene starts, then
 * disables it. While sceneEnding is true, it re-enables the texture and fades it toward black.
 * Both flags are static, so every instance and any script share the same values.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class SceneFadeInOutTitle : MonoBehaviour
{
    public float fadeSpeed = 0.5F;
    [System.NonSerialized]
    public static bool sceneStarting;
    [System.NonSerialized]
    public static bool sceneEnding;

    public virtual void Awake()
    {
        guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
    }

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(1);
        sceneStarting = true;
    }

    public virtual void Update()
    {
        bool @bool = true;
        if (sceneStarting) StartScene();
        if (sceneEnding == @bool) EndScene();
    }

    public virtual void FadeToClear()
    {
        // Lerp by fadeSpeed times deltaTime closes that fraction of the remaining gap each frame.
        // With fadeSpeed 0.5, alpha falls from 1 to the 0.001 cutoff in StartScene in about 14
        // seconds.
        guiTexture.color = Color.Lerp(guiTexture.color, Color.clear, fadeSpeed*Time.deltaTime);
    }

    public virtual void FadeToBlack()
    {
        guiTexture.color = Color.Lerp(guiTexture.color, Color.black, fadeSpeed*Time.deltaTime);
    }

    public virtual void StartScene()
    {
        FadeToClear();
        if (guiTexture.color.a <= 0.001F)
        {
            guiTexture.color = Color.clear;
            guiTexture.enabled = false;
            sceneStarting = false;
        }
    }

    public virtual void EndScene()
    {
        guiTexture.enabled = true;
        FadeToBlack();
    }

    public virtual void Main()
    {
    }
}
