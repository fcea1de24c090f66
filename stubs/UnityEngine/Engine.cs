// Stands in for the Unity engine's host side: loading a scene built in code, the frame loop at
// 60 frames a second, messages found by name, box contacts, visibility, and the pointer and keys.
// A host (example/ or a test) drives it and reads the lines it is told.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 60f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static bool loading;
        internal static int nextOrder;
        internal static int frameCount;
        internal static bool quitRequested;
        static readonly List<string> lines = new List<string>();
        static readonly HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        public static IEnumerable<GameObject> Objects
        {
            get { return objects; }
        }

        public static bool QuitRequested
        {
            get { return quitRequested; }
        }

        public static void Tell(string line)
        {
            lines.Add(line);
        }

        /// <summary>
        /// The lines told since the last call: logs, sounds, URLs, ads, level loads ...
        /// </summary>
        public static List<string> TakeLines()
        {
            List<string> taken = new List<string>(lines);
            lines.Clear();
            return taken;
        }

        internal static void Report(Exception e, string where)
        {
            while (e is TargetInvocationException && e.InnerException != null)
            {
                e = e.InnerException;
            }
            Tell("exception: " + e.GetType().Name + " in " + where + ": " + e.Message);
        }

        /// <summary>
        /// Builds a scene: the objects made while build runs get Awake (in creation order) once it
        /// is done, then OnEnable; Start comes before their first Update.
        /// </summary>
        public static void LoadScene(Action build)
        {
            objects.Clear();
            touching.Clear();
            lines.Clear();
            frameCount = 0;
            quitRequested = false;
            Time.timeAsDouble = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Input.pressedThisFrame = Input.releasedThisFrame = false;
            Input.pointerOver = null;
            Input.keysUpThisFrame.Clear();
            TouchScreenKeyboard.open = null;
            loading = true;
            try
            {
                build();
            }
            finally
            {
                loading = false;
            }
            List<Behaviour> behaviours = ActiveBehaviours();
            foreach (Behaviour behaviour in behaviours)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            foreach (Behaviour behaviour in behaviours)
            {
                if (behaviour.enabled && behaviour.gameObject.activeInHierarchy)
                {
                    Send(behaviour, "OnEnable");
                }
            }
        }

        static List<Behaviour> ActiveBehaviours()
        {
            List<Behaviour> behaviours = new List<Behaviour>();
            foreach (GameObject gameObject in objects.ToArray())
            {
                if (gameObject.activeInHierarchy)
                {
                    behaviours.AddRange(gameObject.Behaviours());
                }
            }
            return behaviours.OrderBy(behaviour => behaviour.order).ToList();
        }

        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameTime);
            for (int i = 0; i < frames && !quitRequested; i++)
            {
                Frame();
            }
        }

        public static void Frame()
        {
            frameCount++;
            // Every frame here lasts exactly FrameTime before timeScale is applied, whereas in
            // Unity deltaTime is the measured length of the last frame.
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.timeAsDouble += Time.deltaTime;
            RunStarts();
            // FixedUpdate runs exactly once per frame here, with the frame's scaled step, whereas
            // Unity runs it on its own fixed timestep, zero or more times in a frame.
            Broadcast("FixedUpdate");
            // Only enter messages are sent, and neither side needs a Rigidbody, whereas Unity also
            // sends Stay and Exit messages and sends none of them unless at least one of the two
            // has a Rigidbody.
            Contacts();
            MouseEvents();
            Broadcast("Update");
            // Invokes keep running on objects that are inactive, as in the engine.
            foreach (GameObject gameObject in objects.ToArray())
            {
                foreach (Behaviour behaviour in gameObject.Behaviours())
                {
                    MonoBehaviour script = behaviour as MonoBehaviour;
                    if (script != null)
                    {
                        script.RunTimers(frameCount);
                    }
                }
            }
            Broadcast("LateUpdate");
            Visibility();
            Input.pressedThisFrame = false;
            if (Input.releasedThisFrame)
            {
                Input.releasedThisFrame = false;
                Input.pointerOver = null;
            }
            Input.keysUpThisFrame.Clear();
        }

        static void RunStarts()
        {
            bool startedAny = true;
            while (startedAny)
            {
                startedAny = false;
                foreach (Behaviour behaviour in ActiveBehaviours())
                {
                    if (behaviour.enabled && behaviour.awoken && !behaviour.started && behaviour.gameObject.activeInHierarchy)
                    {
                        behaviour.started = true;
                        startedAny = true;
                        Send(behaviour, "Start");
                    }
                }
            }
        }

        static void Broadcast(string message)
        {
            foreach (Behaviour behaviour in ActiveBehaviours())
            {
                if (behaviour.enabled && behaviour.started && behaviour.gameObject.activeInHierarchy)
                {
                    Send(behaviour, message);
                }
            }
        }

        static void SendToObject(GameObject gameObject, string message, object argument)
        {
            foreach (Behaviour behaviour in gameObject.Behaviours())
            {
                Send(behaviour, message, argument);
            }
        }

        static void Contacts()
        {
            List<Collider> colliders = new List<Collider>();
            foreach (GameObject gameObject in objects)
            {
                if (gameObject.activeInHierarchy)
                {
                    foreach (Component component in gameObject.components)
                    {
                        Collider collider = component as Collider;
                        if (collider != null && collider.enabled)
                        {
                            colliders.Add(collider);
                        }
                    }
                }
            }
            touching.RemoveWhere(pair => !colliders.Contains(pair.Item1) || !colliders.Contains(pair.Item2));
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    Tuple<Collider, Collider> pair = Tuple.Create(a, b);
                    if (!a.Overlaps(b))
                    {
                        touching.Remove(pair);
                        continue;
                    }
                    if (!touching.Add(pair))
                    {
                        continue;
                    }
                    if (a.isTrigger || b.isTrigger)
                    {
                        SendToObject(a.gameObject, "OnTriggerEnter", b);
                        SendToObject(b.gameObject, "OnTriggerEnter", a);
                    }
                    else
                    {
                        SendToObject(a.gameObject, "OnCollisionEnter", new Collision { collider = b });
                        SendToObject(b.gameObject, "OnCollisionEnter", new Collision { collider = a });
                    }
                }
            }
        }

        static void MouseEvents()
        {
            GameObject under = Input.pointerOver;
            if (under == null || !under.activeInHierarchy || under.GetComponent<Collider>() == null)
            {
                return;
            }
            if (Input.pressedThisFrame)
            {
                // Enter is sent with the press and Exit with the release, so hovering alone sends
                // nothing, whereas Unity sends OnMouseEnter and OnMouseExit as the pointer moves
                // over and off the collider.
                SendToObject(under, "OnMouseEnter", null);
                SendToObject(under, "OnMouseDown", null);
            }
            if (Input.releasedThisFrame)
            {
                SendToObject(under, "OnMouseUp", null);
                SendToObject(under, "OnMouseUpAsButton", null);
                SendToObject(under, "OnMouseExit", null);
            }
        }

        static void Visibility()
        {
            foreach (GameObject gameObject in objects.ToArray())
            {
                Renderer renderer = gameObject.GetComponent<Renderer>();
                if (renderer == null)
                {
                    continue;
                }
                // Visibility here depends only on the enabled flag and the active state, with no
                // camera test, whereas in Unity a renderer becomes visible when some camera sees
                // it.
                bool visible = renderer.enabled && gameObject.activeInHierarchy;
                if (visible != renderer.visible)
                {
                    renderer.visible = visible;
                    SendToObject(gameObject, visible ? "OnBecameVisible" : "OnBecameInvisible", null);
                }
            }
        }

        /// <summary>
        /// Calls a message on one script by name, private ones and those of base classes included.
        /// Returns false when the script has no such method.
        /// </summary>
        internal static bool Send(Behaviour behaviour, string message, object argument = null)
        {
            MethodInfo method = Find(behaviour.GetType(), message);
            if (method == null)
            {
                return false;
            }
            try
            {
                method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new object[] { argument });
            }
            catch (Exception e)
            {
                Report(e, behaviour.GetType().Name + "." + message);
            }
            return true;
        }

        static MethodInfo Find(Type type, string message)
        {
            string key = type.FullName + "." + message;
            MethodInfo method;
            if (methods.TryGetValue(key, out method))
            {
                return method;
            }
            for (Type each = type; each != null && method == null; each = each.BaseType)
            {
                foreach (MethodInfo candidate in each.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (candidate.Name == message && candidate.GetParameters().Length <= 1)
                    {
                        method = candidate;
                        break;
                    }
                }
            }
            methods[key] = method;
            return method;
        }

        /// <summary>
        /// A finger goes down at a screen point; over names the object under it (null for none).
        /// </summary>
        public static void PressPointer(Vector3 position, GameObject over)
        {
            Input.mousePosition = position;
            Input.pointerOver = over;
            Input.pressedThisFrame = true;
        }

        public static void MovePointer(Vector3 position)
        {
            Input.mousePosition = position;
        }

        public static void ReleasePointer()
        {
            Input.releasedThisFrame = true;
        }

        public static void ReleaseKey(KeyCode key)
        {
            Input.keysUpThisFrame.Add(key);
        }

        /// <summary>
        /// Types into the open on-screen keyboard and presses done; false when none is open.
        /// </summary>
        public static bool TypeOnKeyboard(string text)
        {
            if (TouchScreenKeyboard.open == null || TouchScreenKeyboard.open.done)
            {
                return false;
            }
            TouchScreenKeyboard.open.text = text;
            TouchScreenKeyboard.open.done = true;
            return true;
        }
    }
}
