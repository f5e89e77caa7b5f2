// The game's scenes, built in code as the Unity scenes hold them: one GameObject for each field,
// named after it (arrays with their index), components added and their public fields set.
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Register must run before Engine.Begin or Application.LoadLevel use a name. Engine.Build
    /// looks the builder up by the dictionary indexer, so an unregistered name throws
    /// KeyNotFoundException.
    /// </summary>
    public static void Register()
    {
        Engine.Scenes["intro"] = Intro;
        Engine.Scenes["main"] = MainScreen;
        Engine.Scenes["llod"] = Loading;
        // All three stages share one builder and differ only in the nine values handed to
        // gamepoint.todaydayprice. The lambda makes a new array on each build, so changes made to
        // it during one visit are gone on the next load.
        Engine.Scenes["stage1"] = () => Stage(new[] { 3000, 5000, 8000, 12000, 4000, 6000, 9000, 15000, 7000 });
        Engine.Scenes["stage2"] = () => Stage(new[] { 30000, 52000, 81000, 120000, 45000, 66000, 98000, 150000, 72000 });
        Engine.Scenes["stage3"] = () => Stage(new[] { 95000, 160000, 240000, 380000, 130000, 210000, 300000, 450000, 220000 });
    }

    static void Intro()
    {
        // AddComponent runs Awake at once on a live object, before text1 is set here. The field is
        // only in place by Start, which runs in the next frame.
        new GameObject("intro").AddComponent<intro>().text1 = NewText("text1");
        new GameObject("BGM").AddComponent<BGBGM>();
    }

    static void MainScreen()
    {
        maingm m = new GameObject("maingm").AddComponent<maingm>();
        m.moneytext = NewText("moneytext");
        m.lyoukiroktext = NewText("lyoukiroktext");
        m.sinbuntext = NewText("sinbuntext");
        m.pasan = NewText("pasan");
        gotoss g = new GameObject("gotoss").AddComponent<gotoss>();
        // Prefab takes bulgass out of the scene right away, so tomuch, added after it, gets no
        // Awake until Instantiate makes a copy. bulgasspi stays live.
        g.bulgass = Engine.Prefab(new GameObject("bulgass"));
        g.bulgass.AddComponent<tomuch>();
        g.bulgasspi = new GameObject("bulgasspi");
        new GameObject("mussixxx").AddComponent<mussixxx>();
        new GameObject("leadeeer").AddComponent<leadeeer>();
        new GameObject("addmob").AddComponent<addmob>();
    }

    static void Loading()
    {
        loding l = new GameObject("loding").AddComponent<loding>();
        l.junjun = NewText("junjun");
        l.ment = NewText("ment");
        l.bg = new GameObject("bg").AddComponent<Image>();
    }

    static void Stage(int[] prices)
    {
        gamepoint g = new GameObject("gamepoint").AddComponent<gamepoint>();
        g.day = NewText("day");
        g.nowmoney = NewText("nowmoney");
        // The text objects are parented under nextdayloding before it becomes a prefab, so Prefab
        // takes them out too. Clone later points the copy's ment and nexttday at the copy's own
        // children.
        g.nextdayloding = new GameObject("nextdayloding");
        Text ment = NewText("ment");
        Text nexttday = NewText("nexttday");
        ment.transform.SetParent(g.nextdayloding.transform);
        nexttday.transform.SetParent(g.nextdayloding.transform);
        nexdayloding n = Engine.Prefab(g.nextdayloding).AddComponent<nexdayloding>();
        n.ment = ment;
        n.nexttday = nexttday;
        g.pl = new GameObject("pl");
        g.tomuch = Engine.Prefab(new GameObject("tomuch"));
        g.tomuch.AddComponent<tomuch>();
        g.tomuchpi = new GameObject("tomuchpi");
        g.result = new GameObject("result");
        // Setting activeSelf directly starts these objects hidden without the "hide" line that
        // SetActive would print.
        g.result.activeSelf = false;
        g.enddingresult = new GameObject("enddingresult");
        g.enddingresult.activeSelf = false;
        g.totalsu = NewText("totalsu");
        g.totalsuryul = NewText("totalsuryul");
        g.totalaverages = NewText("totalaverages");
        g.saigototalsu = NewText("saigototalsu");
        g.saigototalsuryul = NewText("saigototalsuryul");
        g.saigototalpyung = NewText("saigototalpyung");
        // Each of the nine rows gets its own texts, one row per stage price, named with the row
        // index, for example today0 to today8.
        for (int i = 0; i < 9; i++)
        {
            g.yestertxt[i] = NewText("yestertxt" + i);
            g.today[i] = NewText("today" + i);
            g.pricechai[i] = NewText("pricechai" + i);
            g.boyo[i] = NewText("boyo" + i);
            g.rlttsuic[i] = NewText("rlttsuic" + i);
            g.rltsuicpercent[i] = NewText("rltsuicpercent" + i);
            g.rltpraicechai[i] = NewText("rltpraicechai" + i);
            g.rltboyou[i] = NewText("rltboyou" + i);
        }
        for (int i = 0; i < 4; i++)
        {
            g.zzira[i] = NewText("zzira" + i);
        }
        g.todaydayprice = prices;
        new GameObject("gotoss").AddComponent<gotoss>();
    }

    /// <summary>
    /// Each Text sits on its own live GameObject named after the field. That name is what the Text
    /// prints ("moneytext: ...") and what GameObject.Find matches.
    /// </summary>
    static Text NewText(string name)
    {
        return new GameObject(name).AddComponent<Text>();
    }
}
