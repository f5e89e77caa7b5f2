using UnityEngine;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void IntroShowsItsDotsThenOpensMain()
    {
        Begin("intro");

        Assert.Contains("text1: .\ntext1: ..\ntext1: ...\nscene main\n", Printed.Replace("\r", ""));
        Assert.NotNull(GameObject.Find("maingm"));
    }
}
