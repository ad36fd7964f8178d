using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene; the scripts' statics are set by the tests that read them.
public abstract class Scene
{
    protected Scene() { Engine.Reset(); }

    protected static GameObject Make(string name, params Type[] scripts)
    {
        GameObject g = new GameObject(name);
        foreach (Type t in scripts) g.AddComponent(t);
        return g;
    }

    protected static string Shown(GameObject g) { return g.GetComponent<Text>() != null ? g.GetComponent<Text>().text : g.GetComponent<TextMesh>().text; }

    // Steps until Time.time has moved on by the given seconds.
    protected static void Seconds(float s) { Engine.Step((int)Math.Round(s / Time.frameTime) + 1); }
}
