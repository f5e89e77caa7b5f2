// The host's part, which Unity's player does on a phone: it starts the first scene and presses the
// game's buttons. Here a person types a button's name, one a line.
using System;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true });
        Scenes.Register();
        Engine.Begin("intro");
        Engine.RunUntilIdle();
        string line;
        while (!Engine.Quitting && (line = Console.ReadLine()) != null)
        {
            Press(line.Trim());
            Engine.RunUntilIdle();
        }
    }

    /// <summary>
    /// Presses a button the way a Unity Button does: calls the public method of that name on a live
    /// component of the current scene.
    /// </summary>
    public static void Press(string button)
    {
        foreach (GameObject o in Engine.objects.ToArray())
        {
            foreach (Component c in o.components)
            {
                MethodInfo m = c.GetType().GetMethod(button, BindingFlags.Instance | BindingFlags.Public
                    | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null && c is MonoBehaviour && o.activeInHierarchy)
                {
                    try
                    {
                        m.Invoke(c, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Console.WriteLine(button + " failed: " + e.InnerException.Message);
                    }
                    return;
                }
            }
        }
        Console.WriteLine("no button " + button);
    }
}
