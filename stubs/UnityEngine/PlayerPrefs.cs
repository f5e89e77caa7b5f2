// Stand-in for Unity's PlayerPrefs, which can't run here: typed values by key, saved on every change
// to playerprefs.txt in the working folder, so that the next start of the game finds them. A value
// read as another type than it was set gives the default, as in Unity.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string FileName = "playerprefs.txt";

        static Dictionary<string, object> values;

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, object>();
                    foreach (string[] part in File.Exists(FileName) ? File.ReadAllLines(FileName).Select(l => l.Split(new[] { '\t' }, 3)) : new string[0][])
                    {
                        values[part[1]] = part[0] == "Int32" ? int.Parse(part[2], CultureInfo.InvariantCulture)
                            : part[0] == "Single" ? float.Parse(part[2], CultureInfo.InvariantCulture) : (object)part[2];
                    }
                }
                return values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static int GetInt(string key) { return Get(key, 0); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static string GetString(string key) { return Get(key, ""); }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value); }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        public static void Save()
        {
            // One line a key: the type, the key and the value, apart by tabs.
            File.WriteAllLines(FileName, Values.Select(p => p.Value.GetType().Name + "\t" + p.Key + "\t"
                + (p.Value is float ? ((float)p.Value).ToString("R", CultureInfo.InvariantCulture) : string.Format(CultureInfo.InvariantCulture, "{0}", p.Value))));
        }

        static T Get<T>(string key, T fallback)
        {
            object value;
            return Values.TryGetValue(key, out value) && value is T ? (T)value : fallback;
        }

        static void Set(string key, object value)
        {
            Values[key] = value;
            Save();
        }
    }
}
