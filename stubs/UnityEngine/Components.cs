// Plain stand-in for the Unity engine, not Unity itself: the built-in components the game scripts
// use. Nothing is drawn or heard; animation, animator and sound record what they are told, and a
// rigidbody moves by its velocity and gravity each fixed step.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public Vector3 size = Vector3.one;
        public Bounds bounds
        {
            get
            {
                Vector3 s = transform.localScale;
                return new Bounds { center = transform.position, extents = new Vector3(size.x * s.x, size.y * s.y, size.z * s.z) / 2 };
            }
        }
        /// <summary>
        /// In this stub only a rigidbody on the collider's own object is returned, while Unity also
        /// returns one found on a parent.
        /// </summary>
        public Rigidbody attachedRigidbody { get { return rigidbody; } }
    }

    public class CapsuleCollider : Collider
    {
        public int direction = 1;
        public Vector3 center;
    }

    public class Collision
    {
        public GameObject gameObject { get; internal set; }
        public Collider collider { get { return gameObject.collider; } }
        public Transform transform { get { return gameObject.transform; } }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public bool useGravity = true;
        public bool isKinematic;
        public float mass = 1f;

        // A force in the default mode acts for one fixed step.
        public void AddForce(Vector3 force) { velocity += force / mass * Time.fixedDeltaTime; }
        public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }

        /// <summary>
        /// Only velocity and gravity move the body here, so no collider ever stops or deflects it,
        /// unlike Unity's physics.
        /// </summary>
        internal void Step(float dt)
        {
            if (isKinematic) return;
            if (useGravity) velocity += Physics.gravity * dt;
            transform.position += velocity * dt;
            if (angularVelocity.sqrMagnitude > 0) transform.Rotate(angularVelocity * Mathf.Rad2Deg * dt, Space.World);
        }
    }

    public class Texture : Object { }

    public class Material : Object
    {
        public Texture mainTexture;
        public Vector2 mainTextureOffset;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material shared;
        public Material material { get { return shared ?? (shared = new Material()); } set { shared = value; } }
    }

    public class AnimationState
    {
        public string name;
        public float speed = 1f;
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public readonly List<string> played = new List<string>();
        public bool isPlaying { get; private set; }

        /// <summary>
        /// A name with no state gets a fresh state at speed 1 in this stub, where Unity gives null.
        /// </summary>
        public AnimationState this[string name]
        {
            get
            {
                AnimationState s;
                if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState { name = name };
                return s;
            }
        }
        public bool Play() { return Play(""); }
        /// <summary>
        /// In this stub the name is recorded and true is returned even when there is no such clip,
        /// and isPlaying stays true until Stop. Unity returns false for a missing clip and stops
        /// playing when a clip ends.
        /// </summary>
        public bool Play(string animation) { played.Add(animation); isPlaying = true; return true; }
        public void Stop() { isPlaying = false; }
    }

    public class Animator : Behaviour
    {
        public float speed = 1f;
        public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { bool v; return bools.TryGetValue(name, out v) && v; }
    }

    public class AudioSource : Behaviour
    {
        public int plays;
        public void Play() { plays++; }
    }

    public class Light : Behaviour { }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f, farClipPlane = 1000f;
        Matrix4x4? projection;

        public static Camera main
        {
            get
            {
                GameObject g = Engine.objects.Find(o => o && o.activeInHierarchy && o.tag == "MainCamera" && o.GetComponent<Camera>() != null);
                return g == null ? null : g.GetComponent<Camera>();
            }
        }
        public Matrix4x4 projectionMatrix
        {
            get { return projection ?? Matrix4x4.Perspective(fieldOfView, (float)Screen.width / Screen.height, nearClipPlane, farClipPlane); }
            set { projection = value; }
        }
        // The camera looks down its negative z, so z is flipped against the transform.
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                Matrix4x4 flip = Matrix4x4.identity;
                flip[2, 2] = -1;
                Matrix4x4 world = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse, r = new Matrix4x4();
                for (int i = 0; i < 4; i++) for (int j = 0; j < 4; j++) r[i, j] = flip[i, i] * world[i, j];
                return r;
            }
        }
        public Ray ScreenPointToRay(Vector3 position)
        {
            float t = Mathf.PI * fieldOfView / 360f;
            float h = (float)System.Math.Tan(t), aspect = (float)Screen.width / Screen.height;
            float x = (position.x / Screen.width * 2 - 1) * h * aspect, y = (position.y / Screen.height * 2 - 1) * h;
            return new Ray(transform.position, transform.rotation * new Vector3(x, y, 1));
        }
    }

    public class TextMesh : Component
    {
        public string text = "";
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}
