/*
 * Drives the menus, intro and loading screen through the Play base class. A test may first seed
 * PlayerPrefs. It then starts a scene with Begin, presses buttons by name, and checks PlayerPrefs,
 * shown texts and printed lines such as "scene llod" and "show bulgass(Clone)". Money limits are
 * tested on both sides of each boundary, so an off-by-one in a comparison fails a case.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void IntroShowsItsDotsThenOpensMain()
    {
        Begin("intro");

        Assert.Contains("text1: .\ntext1: ..\ntext1: ...\nscene main\n", Printed);
        Assert.NotNull(GameObject.Find("maingm"));
    }

    [Fact]
    public void MainScreenSetsFirstRunDefaults()
    {
        Begin("main");

        Assert.Equal(100000, PlayerPrefs.GetInt("money"));
        Assert.Equal("자산 : 100000원", Shown("moneytext"));
        Assert.Equal("신분 : 개미투자자", Shown("sinbuntext"));
        Assert.Equal("최고수익률:0%", Shown("lyoukiroktext"));
    }

    /// <summary>
    /// The ranks change only strictly above a limit. 1000000 still gives the first rank, 3000000
    /// the second, and 3000001 the third.
    /// </summary>
    [Theory]
    [InlineData(1000000, "신분 : 개미투자자")]
    [InlineData(3000000, "신분 : 불개미투자자")]
    [InlineData(3000001, "신분 : 슈퍼개미")]
    public void MainScreenKeepsASaveAndRanksAboveThresholds(int money, string rank)
    {
        PlayerPrefs.SetInt("money", money);
        PlayerPrefs.SetFloat("kiroylul", 12.35f);

        Begin("main");

        Assert.Equal("자산 : " + money + "원", Shown("moneytext"));
        Assert.Equal(rank, Shown("sinbuntext"));
        Assert.Equal("최고수익률:12.35%", Shown("lyoukiroktext"));
    }

    /// <summary>
    /// 50000 is refused and the money is left as it was. 49999 is granted and the money is reset to
    /// 100000, the same value a first run gets. The kiroylul record of 3.5 must survive either way.
    /// </summary>
    [Theory]
    [InlineData(50000, "자산이 5만원 이상입니다.", 50000)]
    [InlineData(49999, "파산신청이 완료되었습니다.", 100000)]
    public void BankruptcyIsGrantedOnlyBelow50000(int money, string message, int after)
    {
        PlayerPrefs.SetInt("money", money);
        PlayerPrefs.SetFloat("kiroylul", 3.5f);
        Begin("main");

        Press("pasann");

        Assert.Equal(message, Shown("pasan"));
        Assert.Equal(after, PlayerPrefs.GetInt("money"));
        Assert.Equal(3.5f, PlayerPrefs.GetFloat("kiroylul"));
    }

    [Fact]
    public void FeedbackMailOpensTheMailtoUrl()
    {
        Begin("main");

        Press("maiilto");

        Assert.Contains("open mailto:feedback@studio.example?subject=", Printed);
    }

    [Theory]
    [InlineData("main")]
    [InlineData("stage1")]
    public void QuitEndsTheGame(string scene)
    {
        Begin(scene);

        Press("gamejongryo");

        Assert.True(Engine.Quitting);
    }

    /// <summary>
    /// 1000001 and 3000001 sit one above the amounts that LockedMarketShowsTheRefusalPopup refuses,
    /// and 0 checks that the first market has no limit.
    /// </summary>
    [Theory]
    [InlineData("gotokodac", 0, "stage1")]
    [InlineData("gotokospi", 1000001, "stage2")]
    [InlineData("gotonasdack", 3000001, "stage3")]
    public void MarketSelectLoadsTheMarketThroughTheLoadingScreen(string button, int money, string stage)
    {
        PlayerPrefs.SetInt("money", money);
        Begin("main");

        Press(button);

        Assert.Equal(stage, PlayerPrefs.GetString("ch"));
        // This passes only if "scene llod" was printed and comes before the stage's scene line. A
        // missing stage line gives IndexOf -1, and then no index fits the range.
        Assert.InRange(Printed.IndexOf("scene llod"), 0, Printed.IndexOf("scene " + stage));
        Assert.NotNull(GameObject.Find("gamepoint"));
    }

    [Theory]
    [InlineData("gotokospi", 1000000)]
    [InlineData("gotonasdack", 3000000)]
    public void LockedMarketShowsTheRefusalPopup(string button, int money)
    {
        PlayerPrefs.SetInt("money", money);
        Begin("main");

        Press(button);

        // The refusal copies the bulgass prefab, which Clone prints as "show". The popup must also
        // go again, printed as "hide", without any scene load.
        Assert.Contains("show bulgass(Clone)", Printed);
        Assert.Contains("hide bulgass(Clone)", Printed);
        Assert.DoesNotContain("scene llod", Printed);
    }

    [Fact]
    public void GotoMainGoesBackThroughTheLoadingScreen()
    {
        Begin("stage1");

        Press("gotomain");

        Assert.Equal("main", PlayerPrefs.GetString("ch"));
        Assert.InRange(Printed.IndexOf("scene llod"), 0, Printed.IndexOf("scene main"));
        Assert.NotNull(GameObject.Find("maingm"));
    }

    [Fact]
    public void LoadingScreenDrawsEachQuoteThenLoadsTheSceneInCh()
    {
        PlayerPrefs.SetString("ch", "main");
        // The loop repeats 300 times, enough for every quote to come up. The count then demands
        // exactly ten distinct "ment: " lines over all runs, no more and no fewer.
        for (int i = 0; i < 300; i++)
        {
            Begin("llod");
            Assert.NotNull(GameObject.Find("maingm"));
        }

        Assert.Equal(10, Printed.Split('\n').Where(l => l.StartsWith("ment: ")).Distinct().Count());
        Assert.Contains("junjun: ..\njunjun: ...\nscene main\n", Printed);
    }

    [Fact]
    public void MusicSurvivesSceneLoadsUntilSwitchedOff()
    {
        Begin("intro");
        Press("gotokodac");
        // GameObject.Find sees only active objects. A found BGM after the intro, main, llod and
        // stage1 loads means it was kept through each of them.
        Assert.NotNull(GameObject.Find("BGM"));
        Press("gotomain");

        Press("muxicxx");

        // A null here means the BGM object is no longer active in the scene after muxicxx.
        Assert.Null(GameObject.Find("BGM"));
    }
}
