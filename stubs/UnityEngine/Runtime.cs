// Plain stand-in for the Unity engine, not Unity itself: time, saved preferences, levels, input,
// screen, sound volume, immediate-mode GUI, physics queries, logging and the script attributes,
// with only the members the game scripts call. A runner sets the input state and pending presses.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        // Kept as a double so that frames add up to whole seconds.
        internal static double now;
        public static float time { get { return (float)now; } }
        internal static double real;
        // Moves on each frame whatever the time scale.
        public static float realtimeSinceStartup { get { return (float)real; } }
        public static float timeScale = 1f;
        // The length of one frame at timeScale 1; a runner may change it.
        public static double frameTime = 0.02;
        public static float deltaTime { get { return (float)(frameTime * timeScale); } }
        public static float fixedDeltaTime { get { return deltaTime; } }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static IEnumerable<KeyValuePair<string, object>> All { get { return values; } }
        public static void DeleteAll() { values.Clear(); }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
        public static void SetFloat(string key, float value) { values[key] = value; }
    }

    public static class Application
    {
        // The build's level list, index to name; a runner fills it since the scenes are not here.
        public static readonly List<string> levels = new List<string>();
        public static int loadedLevel { get; private set; }
        public static string loadedLevelName { get; private set; }
        public static bool quitRequested { get; private set; }

        // The current level's objects go at the end of the frame.
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            loadedLevel = levels.IndexOf(name);
            Engine.unloadPending = true;
        }
        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            loadedLevelName = index >= 0 && index < levels.Count ? levels[index] : index.ToString();
            Engine.unloadPending = true;
        }
        internal static void Reset() { loadedLevel = 0; loadedLevelName = null; quitRequested = false; }
        public static void Quit() { quitRequested = true; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static Vector3 acceleration;
        public static bool mouseButtonDown;
        public static readonly List<Touch> touches = new List<Touch>();
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseButtonDown; }
    }

    public enum ScreenOrientation { Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

    public static class Screen
    {
        public static int width = 800;
        public static int height = 480;
        public static ScreenOrientation orientation;
    }

    public static class Handheld
    {
        public static int vibrations;
        public static void Vibrate() { vibrations++; }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public static class Debug
    {
        public static readonly List<string> log = new List<string>();
        public static void Log(object message) { log.Add(Convert.ToString(message)); }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);

        // Stands in for the scene's geometry: the ray hits the collider a runner last pointed at.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = new RaycastHit();
            GameObject target = Engine.pointed;
            if (!target || !target.activeInHierarchy || target.collider == null || !target.collider.enabled) return false;
            hitInfo.collider = target.collider;
            hitInfo.point = target.transform.position;
            hitInfo.distance = Vector3.Distance(ray.origin, hitInfo.point);
            return hitInfo.distance <= distance;
        }
    }

    public class Font : Object { }

    public class GUIStyle { public Font font; }

    public class GUISkin
    {
        public GUIStyle box = new GUIStyle();
        public GUIStyle button = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        public static Color contentColor = Color.white;
        // Labels a runner has pressed; each press is taken by the first button drawn with that label.
        public static readonly List<string> pendingPresses = new List<string>();
        // Labels drawn during the last frame.
        public static readonly List<string> drawn = new List<string>();

        public static bool Button(Rect position, string text)
        {
            drawn.Add(text);
            return pendingPresses.Remove(text);
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal System.Collections.IEnumerator routine;
        internal float resumeAt;
        internal Coroutine waitingFor;
        internal bool done, invoked;
        internal int frame;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public readonly Type type;
        public RequireComponent(Type type) { this.type = type; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
