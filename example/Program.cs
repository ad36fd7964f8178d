// The start: does the engine's part for a few named objects with the real scripts attached, runs
// frames with the input given and prints what the player would see. Arguments, in order:
//   NAME=Script+Script  make an object with scripts or built-in components (NAME= for none)
//   NAME#tag            tag it          NAME@x,y,z     place it        off:NAME   hide it
//   NAME.Script.field:V set a field; V names an object (its GameObject, or its component of the
//                       field's type), or is a number, true/false, x,y,z or text
//   Script.field:V      set a static field
//   levels:a,b,c        the build's level list      pref:key=V      a saved int or float
//   click: down: drag: up:NAME   mouse:x,y   touch:x,y   tilt:x,y,z   press:Label (a GUI button)
//   send:NAME.Method    trigger:A,B   exit:A,B   collide:A,B   parent:CHILD,PARENT
//   frames:N (then prints the scene)
// The scene is printed with the time scale, volume and a quit, and each object and copy's place, and
// where there is something to show its turn, scale, texts, animation, animator, sounds played and
// parts switched off.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();

    static int Main(string[] args)
    {
        foreach (string arg in args)
        {
            int colon = arg.IndexOf(':'), eq = arg.IndexOf('=');
            string head = colon < 0 ? arg : arg.Substring(0, colon), value = colon < 0 ? "" : arg.Substring(colon + 1);
            if (eq > 0 && (colon < 0 || eq < colon))
            {
                GameObject g = named[arg.Substring(0, eq)] = new GameObject(arg.Substring(0, eq));
                foreach (string script in arg.Substring(eq + 1).Split('+', StringSplitOptions.RemoveEmptyEntries)) g.AddComponent(FindType(script));
            }
            else if (arg.Contains('#')) named[arg.Split('#')[0]].tag = arg.Split('#')[1];
            else if (arg.Contains('@')) named[arg.Split('@')[0]].transform.position = Vec(arg.Split('@')[1]);
            else if (head.Contains('.')) SetField(head.Split('.'), value);
            else Command(head, value);
        }
        return 0;
    }

    static void Command(string name, string value)
    {
        string[] two = value.Split(',');
        switch (name)
        {
            case "off": named[value].SetActive(false); break;
            case "parent": named[two[0]].transform.parent = named[two[1]].transform; break;
            case "levels": Application.levels.AddRange(two); break;
            case "pref":
                string key = value.Split('=')[0], v = value.Split('=')[1];
                if (v.Contains('.')) PlayerPrefs.SetFloat(key, Num(v)); else PlayerPrefs.SetInt(key, int.Parse(v));
                break;
            case "click": Engine.Click(named[value]); break;
            case "down": Engine.MouseDown(named[value]); break;
            case "drag": Engine.MouseDrag(named[value]); break;
            case "up": Engine.MouseUp(named[value]); break;
            case "mouse": Input.mousePosition = Vec(value); break;
            case "touch":
                Input.mousePosition = Vec(value);
                Input.touches.Add(new Touch { phase = TouchPhase.Began, position = Vec(value) });
                break;
            case "tilt": Input.acceleration = Vec(value); break;
            case "press": GUI.pendingPresses.Add(value); break;
            case "send": named[two[0].Split('.')[0]].SendMessage(value.Split('.')[1]); break;
            case "trigger": Engine.Trigger(named[two[0]], named[two[1]]); break;
            case "exit": Engine.TriggerExit(named[two[0]], named[two[1]]); break;
            case "collide": Engine.Collide(named[two[0]], named[two[1]]); break;
            case "frames": Engine.Step(int.Parse(value)); Print(int.Parse(value)); break;
            default: throw new ArgumentException("unknown argument " + name);
        }
    }

    static Type FindType(string name)
    {
        return typeof(Menu).Assembly.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name)
            ?? typeof(GameObject).Assembly.GetType("UnityEngine.UI." + name) ?? throw new ArgumentException("no script " + name);
    }

    static void SetField(string[] path, string value)
    {
        bool isStatic = path.Length == 2;
        Type type = FindType(path[isStatic ? 0 : 1]);
        object target = isStatic ? null : named[path[0]].GetComponent(type);
        FieldInfo f = null;
        for (Type t = type; f == null && t != null; t = t.BaseType)
            f = t.GetField(path[path.Length - 1], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
        f.SetValue(target, Value(f.FieldType, value));
    }

    static object Value(Type type, string value)
    {
        GameObject g;
        if (named.TryGetValue(value, out g)) return type == typeof(GameObject) ? (object)g : g.GetComponent(type);
        if (type == typeof(Vector3)) return Vec(value);
        if (type == typeof(string)) return value;
        return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }

    static float Num(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    static Vector3 Vec(string s)
    {
        float[] v = s.Split(',').Select(Num).Concat(new float[3]).ToArray();
        return new Vector3(v[0], v[1], v[2]);
    }

    static void Print(int frames)
    {
        Console.WriteLine("after {0} frames, {1:0.00} s; level: {2}; timeScale {3}, volume {4}{5}", frames, Time.time,
            Application.loadedLevelName ?? "(first)", Time.timeScale, AudioListener.volume, Application.quitRequested ? "; quit" : "");
        foreach (GameObject g in named.Values.Where(o => o).Union(Engine.Objects.Where(o => o.name.EndsWith("(Clone)"))))
        {
            TextMesh mesh = g.GetComponent<TextMesh>();
            Text text = g.GetComponent<Text>();
            string texts = (mesh == null ? "" : " \"" + mesh.text + "\"") + (text == null ? "" : " \"" + text.text + "\"");
            Vector3 turn = g.transform.eulerAngles;
            string turned = turn.ToString() == Vector3.zero.ToString() ? "" : " turned " + turn;
            Vector3 scale = g.transform.localScale;
            string scaled = scale.ToString() == Vector3.one.ToString() ? "" : " scaled " + scale;
            Console.WriteLine("  {0} {1} {2}{3}{4}{5}{6}", g.name, g.activeInHierarchy ? "shown" : "hidden", g.transform.position, turned, scaled, texts, Parts(g));
        }
        foreach (KeyValuePair<string, object> p in PlayerPrefs.All) Console.WriteLine("  pref {0} = {1}", p.Key, p.Value);
        foreach (string line in Debug.log) Console.WriteLine("  log: " + line.Split('\n')[0]);
        Debug.log.Clear();
    }

    // The animation, animator, sound, renderer, collider and light of an object, where there is something to show.
    static string Parts(GameObject g)
    {
        string parts = "";
        Animation a = g.animation;
        if (a != null && a.played.Count > 0)
            parts += " animation " + (a.isPlaying ? "playing" : "played") + (a.played.Last() == "" ? "" : " \"" + a.played.Last() + "\"");
        Animator animator = g.GetComponent<Animator>();
        if (animator != null) parts += " animator speed " + animator.speed + string.Concat(animator.bools.Where(b => b.Value).Select(b => " " + b.Key));
        if (g.audio != null && g.audio.plays > 0) parts += " sound played " + g.audio.plays;
        if (g.audio != null && !g.audio.enabled) parts += " sound off";
        if (g.renderer != null && !g.renderer.enabled) parts += " renderer off";
        if (g.collider != null && !g.collider.enabled) parts += " collider off";
        Light light = g.GetComponent<Light>();
        if (light != null && !light.enabled) parts += " light off";
        return parts;
    }
}
