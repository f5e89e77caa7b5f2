/*
 * Drives the trading week through its buttons and checks cash, holdings, news and prices against
 * PlayerPrefs keys and gamepoint fields. Prefs start cleared, so cash begins at 100000 unless set
 * first, while "hap" and "cha" add up buy costs and sale proceeds. Button names count stocks from
 * 1 and arrays and labels from 0, so "buy4" trades index 3 and updates "boyo3".
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class StageTests : Play
{
    static gamepoint Stage
    {
        get { return GameObject.Find("gamepoint").GetComponent<gamepoint>(); }
    }

    static void BeginWeek()
    {
        Begin("main");
        Press("gotokodac");
    }

    [Fact]
    public void TradingDayShowsDayCashPricesAndHoldings()
    {
        PlayerPrefs.SetInt("money", 123456);

        BeginWeek();

        Assert.Equal("날짜:1/7", Shown("day"));
        Assert.Equal("현금:123456원", Shown("nowmoney"));
        Assert.Equal("0", Shown("yestertxt4"));
        Assert.Equal(Stage.todaydayprice[4].ToString(), Shown("today4"));
        Assert.Equal("0", Shown("pricechai4"));
        Assert.Equal("0", Shown("boyo4"));
    }

    [Fact]
    public void BuyPaysTodaysPriceFromCash()
    {
        BeginWeek();
        int price = Stage.todaydayprice[3];

        Press("buy4");

        Assert.Equal(100000 - price, PlayerPrefs.GetInt("money"));
        Assert.Equal(price, PlayerPrefs.GetInt("hap"));
        Assert.Equal("1", Shown("boyo3"));
    }

    [Fact]
    public void BuyIsRefusedWhenCashIsShort()
    {
        BeginWeek();
        // One below the first stock's price, so buy1 must leave holdings and the cost total
        // untouched.
        PlayerPrefs.SetInt("money", Stage.todaydayprice[0] - 1);

        Press("buy1");

        Assert.Equal(0, Stage.boyos[0]);
        Assert.Equal(0, PlayerPrefs.GetInt("hap"));
    }

    [Fact]
    public void BuyOverTheDailyLimitShowsThePopupThatRemovesItself()
    {
        BeginWeek();
        // Ten alternating buys reach the limit of ten shares a day; the eleventh is refused, its
        // popup removes itself 0.7 to 0.85 seconds of game time later, and the next day allows
        // buying again.
        for (int i = 0; i < 10; i++)
        {
            Press(i % 2 == 0 ? "buy1" : "buy9");
        }
        double pressed = Engine.Time;

        Press("buy2");

        Assert.Equal(10, Stage.boyos.Sum());
        Assert.Contains("show tomuch(Clone)", Printed);
        Assert.Contains("hide tomuch(Clone)", Printed);
        Assert.InRange(Engine.Time - pressed, 0.7, 0.85);
        Press("nextdays");
        Press("buy2");
        Assert.Equal(1, Stage.boyos[1]);
    }

    [Fact]
    public void SellReturnsTodaysPriceOnlyForHeldShares()
    {
        BeginWeek();
        Press("buy7");

        Press("sell7");
        // Nothing of stock 8 is held, so this sell changes nothing; cash returns to exactly 100000
        // because both trades used today's price.
        Press("sell8");

        Assert.Equal(100000, PlayerPrefs.GetInt("money"));
        Assert.Equal(Stage.todaydayprice[6], PlayerPrefs.GetInt("cha"));
        Assert.Equal(0, Stage.boyos.Sum());
    }

    [Theory]
    [InlineData("stage1")]
    [InlineData("stage3")]
    public void NewsIsDrawnOnceADayWithItsHints(string stage)
    {
        PlayerPrefs.SetString("ch", stage);
        Begin(stage);

        Press("zzrasi");
        string[] news = Enumerable.Range(0, 4).Select(i => Shown("zzira" + i)).ToArray();
        int[] hints = (int[])Stage.hint.Clone();
        // A second draw on the same day must leave news and hints unchanged.
        Press("zzrasi");

        Assert.DoesNotContain("", news);
        Assert.StartsWith("이번주는 ", news[3]);
        // Each distinct news line among the first three sets one nonzero hint.
        Assert.Equal(news.Take(3).Distinct().Count(), hints.Count(h => h != 0));
        Assert.Equal(hints, Stage.hint);
        Assert.Equal(news, Enumerable.Range(0, 4).Select(i => Shown("zzira" + i)).ToArray());
    }

    [Fact]
    public void NextDayMovesPricesByChanceTrendAndNews()
    {
        BeginWeek();
        Press("buy1");
        Press("zzrasi");
        gamepoint g = Stage;
        int[] before = (int[])g.todaydayprice.Clone();
        int[] hints = (int[])g.hint.Clone();
        // Private trend fields read by reflection; stock i uses the one at i / 3.
        int[] trends = new[] { "foodupordown", "itupordown", "zezoupordown" }
            .Select(f => (int)typeof(gamepoint).GetField(f, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(g)).ToArray();
        double pressed = Engine.Time;

        Press("nextdays");

        for (int i = 0; i < 9; i++)
        {
            int trend = trends[i / 3];
            // Bounds come from the lowest and highest random move (85% up to 115% exclusive) run
            // through the same adjustments; e.g. price 1000, trend 3, good hint: 850 gives 875
            // then 945, and 1149 gives 1183 then 1277.
            Assert.InRange(g.todaydayprice[i], Move(before[i] * 85 / 100, trend, hints[2 * i], hints[2 * i + 1]),
                Move(before[i] * 115 / 100 - 1, trend, hints[2 * i], hints[2 * i + 1]));
        }
        Assert.Equal(before, g.yesterdayprice);
        Assert.All(g.hint, h => Assert.Equal(0, h));
        Assert.Equal("날짜:2/7", Shown("day"));
        Assert.Equal((g.todaydayprice[0] - before[0]).ToString(), Shown("pricechai0"));
        // The result label shows a change only for held stocks, so index 0 shows it and index 1
        // stays empty.
        Assert.Equal((g.todaydayprice[0] - before[0]).ToString(), g.rlttsuic[0].text);
        Assert.Equal("", g.rlttsuic[1].text);
        Assert.Contains("show result", Printed);
        Assert.Contains("nexttday: 다음날...\nhide nextdayloding(Clone)", Printed);
        Assert.InRange(Engine.Time - pressed, 2.4, 2.55);
    }

    static int Move(int price, int trend, int good, int bad)
    {
        // Trend 1 lowers by 3% and trend 3 raises by 3%, a good hint of 1 adds 8% and a bad hint
        // of -1 takes 8%, each step truncated by integer division.
        price = trend == 1 ? price * 97 / 100 : trend == 3 ? price * 103 / 100 : price;
        price = good == 1 ? price * 108 / 100 : price;
        return bad == -1 ? price * 92 / 100 : price;
    }

    [Fact]
    public void NextDayOverlayDrawsEachQuote()
    {
        for (int i = 0; i < 300; i++)
        {
            Begin("stage1");
            Press("nextdays");
        }

        // Three hundred next-day overlays should between them print exactly ten distinct quote
        // lines.
        Assert.Equal(10, Printed.Split('\n').Where(l => l.StartsWith("ment: ")).Distinct().Count());
    }

    [Fact]
    public void EndOfWeekCashesInHoldingsOnceAndShowsTheResult()
    {
        BeginWeek();
        Press("buy1");
        Press("buy1");
        Press("buy5");
        Press("sell5");
        for (int day = 2; day < 7; day++)
        {
            Press("nextdays");
        }
        int cash = PlayerPrefs.GetInt("money");
        int cha = PlayerPrefs.GetInt("cha");

        Press("nextdays");
        Engine.Frame();

        // Only the closing press and frame cash in the two held shares of stock 1 at the final
        // price, adding them to both cash and sale proceeds.
        int held = 2 * Stage.todaydayprice[0];
        Assert.Equal(cash + held, PlayerPrefs.GetInt("money"));
        Assert.Equal(cha + held, PlayerPrefs.GetInt("cha"));
        Assert.Contains("show enddingresult", Printed);
        Assert.Equal("총수익 : " + (cash + held - 100000) + "원", Stage.saigototalsu.text);
        Assert.Equal("평가자산:" + (cash + held) + "원", Stage.saigototalpyung.text);
        Assert.Equal("날짜:7/7", Shown("day"));
    }

    [Fact]
    public void EndOfWeekRecordKeepsTheBestShownReturn()
    {
        BeginWeek();
        Press("buy2");
        Press("buy8");
        for (int day = 1; day < 7; day++)
        {
            Press("nextdays");
        }
        int cha = PlayerPrefs.GetInt("cha"), hap = PlayerPrefs.GetInt("hap");
        float shown = Mathf.Round((float)(cha - hap) / hap * 100f / 0.01f) * 0.01f;
        float byMoney = Mathf.Round((PlayerPrefs.GetInt("money") - 100000) / 100000f * 100f / 0.01f) * 0.01f;
        float record = (shown + byMoney) / 2;
        // Seeds the stored record between the shown return and a cash-based return, so the end of
        // week must keep the larger of the seed and the shown return.
        PlayerPrefs.SetFloat("kiroylul", record);

        Engine.Frame();

        Assert.Equal("수익률 : " + shown + "%", Stage.saigototalsuryul.text);
        Assert.Equal(System.Math.Max(record, shown), PlayerPrefs.GetFloat("kiroylul"));
    }
}
