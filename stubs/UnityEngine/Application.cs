// Stand-in for Unity's engine (UnityEngine), which can't run here: Application and Debug, printed to
// the console.
namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// The scene loads at the end of the frame.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Engine.Load(name);
        }

        /// <summary>
        /// The program ends after the frame.
        /// </summary>
        public static void Quit()
        {
            Engine.Quitting = true;
        }

        public static void OpenURL(string url)
        {
            System.Console.WriteLine("open " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
