/*
 * Checks the ad and leaderboard lines the game prints: a banner on start, an interstitial that
 * only follows a return to the main scene, and leaderboard scores sent after sign-in from stored
 * values.
 */
using UnityEngine;
using Xunit;

public class ServiceTests : Play
{
    [Fact]
    public void AdsShowTheBannerAndAnInterstitialEveryThirdCount()
    {
        Begin("main");
        Assert.Contains("banner YOUR_BANNER_AD_UNIT_ID at Bottom", Printed);
        Assert.Equal(4, PlayerPrefs.GetInt("t"));
        Press("gotokodac");
        Press("nextdays");
        Press("nextdays");
        Assert.DoesNotContain("interstitial", Printed);

        Press("gotomain");
        Assert.DoesNotContain("interstitial", Printed);
        // The interstitial waits for the next frame after returning to main, so it is absent just
        // before this frame and present after it.
        Engine.Frame();

        Assert.Contains("interstitial YOUR_INTERSTITIAL_AD_UNIT_ID", Printed);
        Assert.Equal(7, PlayerPrefs.GetInt("t"));
    }

    [Fact]
    public void LeaderboardsGetTheMoneyAndTheRecordTimes100()
    {
        PlayerPrefs.SetInt("money", 2500000);
        PlayerPrefs.SetFloat("kiroylul", 12.34f);
        Begin("main");

        Press("LogIn");
        Press("Zasan");
        Press("Suics");

        Assert.Contains("signed in", Printed);
        Assert.Contains("leaderboard YOUR_ASSETS_LEADERBOARD_ID: 2500000", Printed);
        Assert.Contains("leaderboard YOUR_RETURN_LEADERBOARD_ID: 1234", Printed);
    }
}
