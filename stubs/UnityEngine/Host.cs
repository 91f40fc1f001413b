// Stand-in for the Unity engine: the player loop, and the host-side calls that a test or the
// example use to build a scene, press keys, move the mouse and run frames. Not Unity's code; a
// plain replacement that lets the project's scripts run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public double at;
            public int frame;
        }

        internal class Call
        {
            public MonoBehaviour owner;
            public string method;
            public double at;
            public float every;
        }

        const float fixedStep = 0.02f;
        static bool loading = true;
        static int frame;
        static double fixedTime;
        internal static string sceneToLoad;
        internal static List<Routine> routines = new List<Routine>();
        internal static List<Call> invokes = new List<Call>();
        internal static List<(Object obj, double at)> destroys = new List<(Object, double)>();

        public static bool Quitting { get; internal set; }
        public static string LoadedScene { get; private set; }

        // Host side: what the scene builder, the keyboard and the mouse do.

        public static GameObject Prefab(string name)
        {
            return new GameObject(name) { prefab = true };
        }

        public static GameObject Find(string name)
        {
            return GameObject.all.FirstOrDefault(g => g.name == name);
        }

        public static Component[] Components(GameObject g)
        {
            return g.components.ToArray();
        }

        public static void Press(KeyCode key)
        {
            Input.held.Add(key);
            Input.pressed.Add(key);
        }

        public static void Release(KeyCode key)
        {
            Input.held.Remove(key);
        }

        public static void MoveMouse(float x, float y)
        {
            Input.mouseDelta += new Vector3(x, y, 0f) - Input.mousePosition;
            Input.mousePosition = new Vector3(x, y, 0f);
        }

        public static void MouseButton(bool down)
        {
            Input.buttonPressed[0] = down && !Input.buttonHeld[0];
            Input.buttonHeld[0] = down;
        }

        public static void SetQualityLevel(int level)
        {
            QualitySettings.level = level;
        }

        public static void Reset()
        {
            GameObject.all.Clear();
            routines.Clear();
            invokes.Clear();
            destroys.Clear();
            Physics.Reset();
            Input.held.Clear();
            Input.pressed.Clear();
            Input.buttonHeld[0] = Input.buttonPressed[0] = false;
            Time.timeScale = 1f;
            Time.now = fixedTime = 0;
            loading = true;
            sceneToLoad = LoadedScene = null;
            Quitting = false;
        }

        // The player loop: one call runs one frame.

        public static void Frame(float seconds = 1f / 60f)
        {
            // Objects built before the first Frame call get no Awake or OnEnable until this point,
            // unlike Unity, where AddComponent on an active object runs Awake at once.
            if (loading)
            {
                loading = false;
                foreach (GameObject g in GameObject.all.ToArray())
                    Refresh(g);
            }
            frame++;
            float delta = seconds * Time.timeScale;
            Time.now += delta;
            Time.deltaTime = fixedStep;
            while (fixedTime + fixedStep <= Time.now + 1e-6)
            {
                fixedTime += fixedStep;
                Starts();
                Each("FixedUpdate");
                Physics.Step(fixedStep);
            }
            Time.deltaTime = delta;
            Starts();
            Physics.Mouse();
            Each("Update");
            foreach (Routine r in routines.ToArray())
                if (routines.Contains(r) && r.frame < frame && r.at <= Time.now + 1e-6)
                    Step(r);
            Invokes();
            Each("LateUpdate");
            foreach (var d in destroys.Where(d => d.at <= Time.now + 1e-6).ToArray())
            {
                destroys.Remove(d);
                Destroy(d.obj);
            }
            LoadScene();
            Input.pressed.Clear();
            Input.buttonPressed[0] = false;
            Input.mouseDelta = Vector3.zero;
        }

        static void Starts()
        {
            foreach (MonoBehaviour b in Behaviours().Where(b => b.live && !b.started).ToArray())
                if (b.live && !b.started)
                {
                    b.started = true;
                    Send(b, "Start");
                }
        }

        static void Each(string message)
        {
            foreach (MonoBehaviour b in Behaviours().Where(b => b.live && b.started).ToArray())
                if (b.live)
                    Send(b, message);
        }

        static void Invokes()
        {
            foreach (Call c in invokes.ToArray())
                while (invokes.Contains(c) && c.owner.gameObject.Running && c.at <= Time.now + 1e-6)
                {
                    Send(c.owner, c.method);
                    c.at += c.every;
                    if (c.every <= 0f)
                        invokes.Remove(c);
                }
        }

        static void LoadScene()
        {
            string name = sceneToLoad;
            if (name == null)
                return;
            sceneToLoad = null;
            // A scene load here destroys only the root scene objects that are not marked keep, and
            // it records the name; it builds nothing, unlike Unity, which loads the new scene's
            // objects.
            foreach (GameObject g in GameObject.all.Where(g => g.InScene && g.transform.parent == null && !g.keep).ToArray())
                Destroy(g);
            LoadedScene = name;
            Console.WriteLine("scene loaded: " + name);
        }

        internal static void Step(Routine r)
        {
            bool more = false;
            try
            {
                more = r.steps.MoveNext();
            }
            catch (Exception e)
            {
                Report(e, r.owner, "coroutine");
            }
            if (!more)
            {
                routines.Remove(r);
                return;
            }
            r.frame = frame;
            // Only WaitForSeconds delays a coroutine; any other yielded value, a nested
            // IEnumerator included, resumes on the next frame after Update, whereas Unity waits
            // for the nested coroutine to finish.
            r.at = r.steps.Current is WaitForSeconds w ? Time.now + w.seconds : 0;
        }

        // The life cycle: each script gets Awake, OnEnable and OnDisable as its object and it are
        // switched, and OnDestroy when it goes.

        internal static IEnumerable<T> Running<T>()
        {
            return GameObject.all.Where(g => g.Running).SelectMany(g => g.components.OfType<T>());
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return GameObject.all.Where(g => g.InScene).SelectMany(g => g.components.OfType<MonoBehaviour>());
        }

        internal static void Refresh(GameObject g)
        {
            foreach (GameObject o in Component.Below(g))
                foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToArray())
                    Refresh(b);
        }

        internal static void Refresh(MonoBehaviour b)
        {
            bool running = !loading && !b.destroyed && b.gameObject.Running;
            if (running && !b.awoken)
            {
                b.awoken = true;
                Send(b, "Awake");
            }
            if (!running)
                routines.RemoveAll(r => r.owner == b);
            bool live = running && b.enabled;
            if (live != b.live)
            {
                b.live = live;
                Send(b, live ? "OnEnable" : "OnDisable");
            }
        }

        static void Destroy(Object obj)
        {
            if (obj.destroyed)
                return;
            obj.destroyed = true;
            if (obj is Component c)
            {
                Gone(c);
                c.gameObject.components.Remove(c);
                c.gone = true;
                return;
            }
            GameObject g = (GameObject)obj;
            foreach (Component part in g.components.ToArray())
            {
                part.destroyed = true;
                Gone(part);
            }
            foreach (Transform child in g.transform.children.ToArray())
                Destroy(child.gameObject);
            g.transform.parent?.children.Remove(g.transform);
            GameObject.all.Remove(g);
            foreach (Component part in g.components)
                part.gone = true;
            g.gone = true;
        }

        static void Gone(Component c)
        {
            if (c is MonoBehaviour b)
            {
                Refresh(b);
                invokes.RemoveAll(i => i.owner == b);
                if (b.awoken)
                    Send(b, "OnDestroy");
            }
        }

        internal static void SendAll(GameObject g, string message, object argument)
        {
            foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
                Send(b, message, argument);
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        internal static void Send(MonoBehaviour b, string message, object argument = null)
        {
            MethodInfo m = Method(b.GetType(), message);
            if (m == null)
                return;
            try
            {
                object result = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { argument });
                // Any message that returns an IEnumerator starts as a coroutine, Update included,
                // while Unity refuses to run Update as a coroutine.
                if (result is IEnumerator routine)
                    b.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException, b, message);
            }
        }

        static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found))
                return found;
            for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
            return methods[(type, name)] = found;
        }

        static void Report(Exception e, MonoBehaviour b, string message)
        {
            Console.WriteLine($"{e.GetType().Name}: {e.Message} ({b.GetType().Name}.{message})");
        }
    }
}
