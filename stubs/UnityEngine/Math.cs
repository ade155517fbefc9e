// Stand-in for the engine's value types and static helpers that the plug-in uses: vectors,
// quaternions, colours, rectangles, Mathf, Random, Time and Debug. The arithmetic is done for
// real; Debug writes to the console.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero => new Vector2(0f, 0f);
        public static Vector2 one => new Vector2(1f, 1f);
        public static Vector2 up => new Vector2(0f, 1f);

        public float magnitude => MathF.Sqrt(this.sqrMagnitude);
        public float sqrMagnitude => this.x * this.x + this.y * this.y;

        public static float Distance(Vector2 a, Vector2 b) => (a - b).magnitude;

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00})", this.x, this.y);
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0f, 0f, 0f);
        public static Vector3 one => new Vector3(1f, 1f, 1f);
        public static Vector3 up => new Vector3(0f, 1f, 0f);

        public float magnitude => MathF.Sqrt(this.sqrMagnitude);
        public float sqrMagnitude => this.x * this.x + this.y * this.y + this.z * this.z;

        /// <summary>
        /// The unit vector along this one, or zero for a vector too short to have a direction.
        /// </summary>
        public Vector3 normalized => this.magnitude > 1e-5f ? this * (1f / this.magnitude) : zero;

        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", this.x, this.y, this.z);
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

        /// <summary>
        /// A rotation of z degrees about the z axis, then x about x, then y about y.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            float half = MathF.PI / 360f;
            float sx = MathF.Sin(x * half), cx = MathF.Cos(x * half);
            float sy = MathF.Sin(y * half), cy = MathF.Cos(y * half);
            float sz = MathF.Sin(z * half), cz = MathF.Cos(z * half);
            return new Quaternion(
                sx * cy * cz + cx * sy * sz,
                cx * sy * cz - sx * cy * sz,
                cx * cy * sz - sx * sy * cz,
                cx * cy * cz + sx * sy * sz);
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.000}, {1:0.000}, {2:0.000}, {3:0.000})", this.x, this.y, this.z, this.w);
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1f, 1f, 1f);
        public static Color red => new Color(1f, 0f, 0f);
        public static Color yellow => new Color(1f, 0.92156863f, 0.015686275f);
        public static Color magenta => new Color(1f, 0f, 1f);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.000}, {1:0.000}, {2:0.000}, {3:0.000})", this.r, this.g, this.b, this.a);
    }

    /// <summary>
    /// Reads colours written as "#rrggbb" or "#rrggbbaa".
    /// </summary>
    public static class ColorUtility
    {
        /// <summary>
        /// Accepts only "#" followed by 6 or 8 hex digits. Unity also reads the short "#rgb" and
        /// "#rgba" forms and colour names such as "red", which return false in this stub. A 6-digit
        /// string is shifted up a byte and given alpha ff, so "#bb33ff" is read as bb33ffff.
        /// </summary>
        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = new Color(0f, 0f, 0f, 1f);
            if (htmlString == null || !htmlString.StartsWith("#") || (htmlString.Length != 7 && htmlString.Length != 9)
                || !uint.TryParse(htmlString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint value))
            {
                return false;
            }
            if (htmlString.Length == 7)
            {
                value = (value << 8) | 0xff;
            }
            color = new Color((value >> 24) / 255f, ((value >> 16) & 0xff) / 255f, ((value >> 8) & 0xff) / 255f, (value & 0xff) / 255f);
            return true;
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Mathf
    {
        public const float Rad2Deg = 180f / MathF.PI;

        public static int Max(int a, int b) => Math.Max(a, b);
        public static float Max(float a, float b) => Math.Max(a, b);
        public static float Min(float a, float b) => Math.Min(a, b);
        public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f);
        public static float Sin(float f) => MathF.Sin(f);
        public static float Atan2(float y, float x) => MathF.Atan2(y, x);
    }

    public static class Random
    {
        private static readonly System.Random source = new System.Random();

        /// <summary>
        /// A number from 0 to 1. A test may set Next to decide the next value.
        /// </summary>
        public static Func<float> Next { get; set; } = () => (float)source.NextDouble();

        /// <summary>
        /// The default source is NextDouble, which never returns 1, whereas Unity's Random.value
        /// can return both 0 and 1. Next can also be replaced here, which Unity offers no way to
        /// do.
        /// </summary>
        public static float value => Next();
    }

    public static class Time
    {
        /// <summary>
        /// The length of the current frame in seconds, set by EngineLoop.RunFrame.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }
}
