// Stand-in for the Unity engine's plain types and device services: not Unity. The device parts
// (sound, URLs) record and print what a player would hear or see through Engine.Record.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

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

        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 one => new Vector3(1, 1, 1);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static void InitState(int seed)
        {
            random = new System.Random(seed);
        }

        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    public enum ScreenOrientation
    {
        AutoRotation,
        Portrait
    }

    /// <summary>The host sets the screen's size; the scripts set its orientation.</summary>
    public static class Screen
    {
        public static int width { get; set; }
        public static ScreenOrientation orientation { get; set; }
    }

    /// <summary>The host sets where the pointer is.</summary>
    public static class Input
    {
        public static Vector3 mousePosition { get; set; }
    }

    /// <summary>Kept in the file given to Engine.Reset, written on every change; in memory without one.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string file;

        internal static void Open(string path)
        {
            values.Clear();
            file = path;
            if (path != null && File.Exists(path))
                foreach (var line in File.ReadAllLines(path).Select(l => l.Split('\t')))
                    values[line[0]] = line[1];
        }

        public static bool HasKey(string key) => values.ContainsKey(key);
        public static int GetInt(string key) => values.TryGetValue(key, out var v) ? int.Parse(v) : 0;
        public static string GetString(string key) => values.TryGetValue(key, out var v) ? v : "";
        public static void SetInt(string key, int value) => SetString(key, value.ToString());

        public static void SetString(string key, string value)
        {
            values[key] = value;
            if (file != null)
                File.WriteAllLines(file, values.Select(p => p.Key + "\t" + p.Value));
        }
    }

    public static class Application
    {
        public static void OpenURL(string url) => Engine.Record("open " + url);
    }

    public class Sprite : Object
    {
    }

    /// <summary>Plays its sound: the object's name says which.</summary>
    public class AudioSource : Component
    {
        public void Play() => Engine.Record("sound " + name);
    }

    public class Animation : Component
    {
        public void Play() => Engine.Record("animation " + name);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    /// <summary>
    /// A Java object on the device, kept as the calls that made it: class names, static field names
    /// and each call with its arguments, so startActivity shows exactly what was passed.
    /// </summary>
    public class AndroidJavaObject
    {
        protected string text;

        public AndroidJavaObject(string className, params object[] args)
        {
            text = $"new {className}({string.Join(", ", args)})";
        }

        public T Call<T>(string methodName, params object[] args)
        {
            text += $".{methodName}({string.Join(", ", args)})";
            return (T)(object)this;
        }

        public void Call(string methodName, params object[] args)
        {
            Engine.Record($"android {text}.{methodName}({string.Join(", ", args)})");
        }

        public override string ToString() => text;
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
            text = className;
        }

        public T GetStatic<T>(string fieldName)
        {
            var field = new AndroidJavaClass(text + "." + fieldName);
            return typeof(T) == typeof(string) ? (T)(object)field.text : (T)(object)field;
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)(object)new AndroidJavaClass($"{text}.{methodName}({string.Join(", ", args)})");
        }
    }
}
