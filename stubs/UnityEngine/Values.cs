// Stand-in for Unity's engine (UnityEngine), which can't run here: the value types and the maths
// that the game calls.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color black { get { return new Color(0, 0, 0, 1); } }
        public static Color clear { get { return new Color(0, 0, 0, 0); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
        /// <summary>
        /// Unity's Color.yellow is (1, 0.92, 0.016, 1), but this stub gives (1, 1, 0, 1).
        /// </summary>
        public static Color yellow { get { return new Color(1, 1, 0, 1); } }
        public static Color magenta { get { return new Color(1, 0, 1, 1); } }
        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color white { get { return new Color(1, 1, 1, 1); } }

        public override string ToString()
        {
            // Unity prints each channel with three decimals, as 1.000. This stub prints the
            // float's default form.
            return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
        }
    }

    public static class Mathf
    {
        public static float Round(float f)
        {
            return (float)System.Math.Round(f);
        }
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>
        /// A whole number from min up to max, max excluded.
        /// </summary>
        public static int Range(int min, int max)
        {
            return source.Next(min, max);
        }
    }
}
