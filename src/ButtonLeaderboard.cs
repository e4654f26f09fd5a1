using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;

public class ButtonLeaderboard : MonoBehaviour
{
    public void OnClick()
    {
        Debug.LogError("clicked");
        if(Social.localUser.authenticated == false){
            // Sign-in reports its result later through this callback, which shows the leaderboard once signed in.
            Social.localUser.Authenticate((success) =>{
                if (success == false){
                    Debug.Log("Logging in; Failed");
                } else OnClick();
            });
        }
        else
            PlayGamesPlatform.Instance.ShowLeaderboardUI(UnityCore.GPGSIds.leaderboard_score);
    }
}
