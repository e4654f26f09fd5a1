using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;

public class ButtonLeaderboard : MonoBehaviour
{
    private static System.Action<bool> hw;

    public void OnClick()
    {
        Debug.LogError("clicked");
        if(Social.localUser.authenticated == false){
            // Sign-in reports its result later through this callback; a failed attempt is only
            // logged here.
            Social.localUser.Authenticate((success) =>{
                if (success == false){
                    Debug.Log("Logging in; Failed");
                }   
            });
        }
        
        PlayGamesPlatform.Instance.ShowLeaderboardUI(UnityCore.GPGSIds.leaderboard_score);
    }
}
