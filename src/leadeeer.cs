/*
 * Activates the Play Games platform at Start, signs in on request, and posts two stored values to
 * leaderboards, opening that leaderboard's view after each report.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
public class leadeeer : MonoBehaviour {
    static PlayGamesClientConfiguration _GPGConfig;
    void Start () {
        PlayGamesPlatform.Activate();
	    
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void LogIn()
    {
        Social.localUser.Authenticate(success =>
        {
        });
    }
    public void Zasan()
    {
        // money is stored as an int and widened to long for ReportScore.
        long cas =PlayerPrefs.GetInt("money");
        string leader_board_id = "YOUR_ASSETS_LEADERBOARD_ID";

        // The leaderboard UI is opened inside the callback without checking success.
        Social.ReportScore(cas,leader_board_id,success=> {

            PlayGamesPlatform.Instance.ShowLeaderboardUI(leader_board_id);

        });
    }
    public void Suics()
    {
        // The best-return percentage is scaled by 100 and truncated by the cast; for example,
        // 12.345 becomes 1234.
        long returnScore = (long)(PlayerPrefs.GetFloat("kiroylul")*100);
        Debug.Log(returnScore);
        string return_board_id = "YOUR_RETURN_LEADERBOARD_ID";

        Social.ReportScore(returnScore, return_board_id, success => {

            PlayGamesPlatform.Instance.ShowLeaderboardUI(return_board_id);

        });
    }
}
