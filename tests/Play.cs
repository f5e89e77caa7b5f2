// Starts the game on a scene as the example builds it, presses buttons as the example does, and
// reads what the game printed. Tests share the engine's state, so they run one at a time.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter printed = new StringWriter();

    protected Play()
    {
        Console.SetOut(printed);
        PlayerPrefs.DeleteAll();
        Scenes.Register();
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    protected string Printed { get { return printed.ToString().Replace("\r", ""); } }

    protected static void Begin(string scene)
    {
        Engine.Begin(scene);
        Engine.RunUntilIdle();
    }

    protected static void Press(string button)
    {
        Program.Press(button);
        Engine.RunUntilIdle();
    }

    protected static string Shown(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }
}
