// Plain stand-in for the Unity engine's player loop, not Unity itself. A runner (the example or a
// test) creates objects, then steps frames and delivers clicks, triggers and collisions. Each
// frame runs, as the engine orders it: Main and Awake once, Start once, FixedUpdate and the
// rigidbodies, Update, waiting coroutines, Awake and Start for what they made or showed, LateUpdate,
// OnPreCull, OnGUI, then the destroys and level unloads that fall due; Time.time then moves on by
// Time.deltaTime, and Time.realtimeSinceStartup by a whole frame. An exception thrown by a script is
// logged and the frame goes on, as in the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        internal static bool unloadPending;
        internal static GameObject pointed;
        static int frame;

        public static IEnumerable<GameObject> Objects { get { return objects.Where(g => g).ToList(); } }

        // Forgets every object and all engine state, for a fresh scene.
        public static void Reset()
        {
            objects.Clear(); coroutines.Clear(); destroyQueue.Clear();
            unloadPending = false; pointed = null; frame = 0;
            Time.now = Time.real = 0; Time.timeScale = 1f;
            PlayerPrefs.DeleteAll(); Application.Reset(); Debug.log.Clear();
            GUI.pendingPresses.Clear(); GUI.drawn.Clear();
            Input.mouseButtonDown = false; Input.touches.Clear();
            Input.mousePosition = Vector3.zero; Input.acceleration = Vector3.zero;
        }

        static List<MonoBehaviour> Live()
        {
            return objects.Where(g => g && g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b).ToList();
        }

        static void Each(string method)
        {
            foreach (MonoBehaviour b in Live())
                if (b.enabled && b.started && b.gameObject.activeInHierarchy) Call(b, method);
        }

        public static void Step(int frames = 1)
        {
            for (int n = 0; n < frames; n++)
            {
                frame++;
                Wake();
                Each("FixedUpdate");
                foreach (GameObject g in objects.Where(o => o && o.activeInHierarchy).ToList())
                    if (g.rigidbody != null) g.rigidbody.Step(Time.fixedDeltaTime);
                Each("Update");
                foreach (Coroutine c in coroutines.ToList())
                {
                    if (!c.owner || !c.owner.gameObject || !c.invoked && !c.owner.gameObject.activeInHierarchy) { coroutines.Remove(c); continue; }
                    if (c.frame < frame && Time.time >= c.resumeAt && (c.waitingFor == null || c.waitingFor.done)) Advance(c);
                }
                Wake();
                Each("LateUpdate");
                Each("OnPreCull");
                GUI.drawn.Clear();
                Each("OnGUI");
                EndFrame();
                Time.now += Time.frameTime * Time.timeScale;
                Time.real += Time.frameTime;
            }
        }

        // Awake, then Start, once each; what is made or shown during Update starts before its LateUpdate.
        static void Wake()
        {
            foreach (MonoBehaviour b in Live())
                if (!b.awoken) { b.awoken = true; Call(b, "Main"); Call(b, "Awake"); }
            foreach (MonoBehaviour b in Live())
                if (!b.started && b.enabled && b.gameObject.activeInHierarchy) { b.started = true; Call(b, "Start"); }
        }

        static void EndFrame()
        {
            GUI.pendingPresses.Clear();
            Input.mouseButtonDown = false;
            Input.touches.Clear();
            foreach (KeyValuePair<Object, float> d in destroyQueue.ToList())
                if (d.Value <= Time.time) { destroyQueue.Remove(d); DestroyNow(d.Key); }
            if (unloadPending)
            {
                unloadPending = false;
                foreach (GameObject g in objects.ToList()) DestroyNow(g);
                coroutines.Clear();
            }
        }

        static void DestroyNow(Object o)
        {
            GameObject g = o as GameObject;
            if (g != null)
            {
                foreach (Transform child in g.transform.children.ToList()) DestroyNow(child.gameObject);
                foreach (Component c in g.components) c.destroyed = true;
                objects.Remove(g);
            }
            else if (o is Component) ((Component)o).gameObject.components.Remove((Component)o);
            o.destroyed = true;
        }

        // Runs a routine until its first yield and records what it waits for.
        internal static void Advance(Coroutine c)
        {
            c.frame = frame;
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Debug.Log(e.ToString()); more = false; }
            if (!more) { c.done = true; coroutines.Remove(c); return; }
            object y = c.routine.Current;
            c.waitingFor = y as Coroutine;
            c.resumeAt = y is WaitForSeconds ? Time.time + ((WaitForSeconds)y).seconds : Time.time;
        }

        // Calls a script's method by name, public or not; one that returns IEnumerator runs as a coroutine.
        public static void Call(MonoBehaviour target, string methodName, params object[] args)
        {
            for (Type t = target.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
                if (m == null) continue;
                try
                {
                    IEnumerator routine = m.Invoke(target, args) as IEnumerator;
                    if (routine != null) target.StartCoroutine(routine);
                }
                catch (TargetInvocationException e) { Debug.Log(e.InnerException.ToString()); }
                return;
            }
        }

        static void Send(GameObject g, string methodName, params object[] args)
        {
            if (!g || !g.activeInHierarchy) return;
            foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList())
                if (b.enabled) Call(b, methodName, args);
        }

        // The pointer goes down on the object; Physics.Raycast then hits it.
        public static void MouseDown(GameObject g) { pointed = g; Input.mouseButtonDown = true; Send(g, "OnMouseDown"); }
        public static void MouseDrag(GameObject g) { Send(g, "OnMouseDrag"); }
        public static void MouseUp(GameObject g) { Send(g, "OnMouseUp"); }
        public static void Click(GameObject g) { MouseDown(g); MouseUp(g); }

        // Both objects get the message with the other's collider, which is added if it lacks one.
        public static void Trigger(GameObject a, GameObject b) { Pair(a, b, "OnTriggerEnter"); }
        public static void TriggerExit(GameObject a, GameObject b) { Pair(a, b, "OnTriggerExit"); }
        static void Pair(GameObject a, GameObject b, string methodName)
        {
            Collider ca = a.collider ?? a.AddComponent<Collider>(), cb = b.collider ?? b.AddComponent<Collider>();
            Send(a, methodName, cb);
            Send(b, methodName, ca);
        }
        public static void Collide(GameObject a, GameObject b)
        {
            Send(a, "OnCollisionEnter", new Collision { gameObject = b });
            Send(b, "OnCollisionEnter", new Collision { gameObject = a });
        }
    }
}
