// Stand-in for Unity's UI (UnityEngine.UI), which can't run here: a Text prints "NAME: TEXT" when its
// text changes and an Image prints its colour when it changes, NAME being its GameObject's name.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string shown = "";

        public Color color;

        public string text
        {
            get { return shown; }
            set
            {
                if (value != shown)
                {
                    shown = value;
                    Console.WriteLine(gameObject.name + ": " + value);
                }
            }
        }
    }

    public class Image : Component
    {
        Color shown = Color.white;

        public Color color
        {
            get { return shown; }
            set
            {
                if (!value.Equals(shown))
                {
                    shown = value;
                    Console.WriteLine(gameObject.name + ": " + value);
                }
            }
        }
    }
}
