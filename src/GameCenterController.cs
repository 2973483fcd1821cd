using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
 
public class GameCenterController : MonoBehaviour {
 
 
    void Start () 
    {
        // Kept across scene loads so the authentication callbacks still have a live object.
        DontDestroyOnLoad(gameObject);
        // Authentication completes later; ProcessAuthentication receives the result.
        Social.localUser.Authenticate (ProcessAuthentication);
        GameCenterPlatform.ShowDefaultAchievementCompletionBanner(true);
    }
 
    // This function gets called when Authenticate completes
    // Note that if the operation is successful, Social.localUser will contain data from the server.
    public void ProcessAuthentication (bool success) {
        if (success) {
            Debug.Log ("Authenticated, checking achievements");
			Social.LoadAchievements(ProcessLoadedAchievements);

        }
        else
            Debug.Log ("Failed to authenticate");
    }

	public void ProcessLoadedAchievements (IAchievement[] achievements) {
		// An empty array is only logged as an error; achievements are not used further here.
		if (achievements.Length == 0)
			Debug.Log ("Error: no achievements found");
		else
			Debug.Log ("Got " + achievements.Length + " achievements");
    }
}
