// Stand-in for the Unity engine: objects, components and the MonoBehaviour life cycle.
// Not Unity's code; a plain replacement that lets the project's scripts run here.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        internal bool destroyed, gone;

        public static bool operator ==(Object a, Object b)
        {
            if (b is null)
                return a is null || a.gone;
            return a is null ? b.gone : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o && this == o;

        public override int GetHashCode() => base.GetHashCode();

        public override string ToString() => name;

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            if (obj != null && !obj.destroyed)
                Host.destroys.Add((obj, Time.now + t));
        }

        /// <summary>
        /// A Component passed here fails the cast and throws, unlike Unity, which also accepts a
        /// component and keeps its object.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).transform.root.gameObject.keep = true;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return Instantiate(original, position, rotation, null);
        }

        /// <summary>
        /// A Component given as original becomes null at the cast below and the call throws, unlike
        /// Unity, which clones the component's object and returns the matching component.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            var parts = new Dictionary<Object, Object>();
            GameObject copy = Clone(original as GameObject, parts);
            // Only public instance fields are copied to the clone's components, unlike Unity,
            // which also copies private fields marked for serialization.
            foreach (var part in parts.Where(p => p.Key is Component))
                foreach (var f in part.Key.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                    f.SetValue(part.Value, Copy(f.GetValue(part.Key), parts));
            copy.name = original.name + "(Clone)";
            copy.transform.parent = parent;
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Host.Refresh(copy);
            return copy as T;
        }

        static object Copy(object value, Dictionary<Object, Object> parts)
        {
            if (value is Object o && parts.TryGetValue(o, out Object part))
                return part;
            if (!(value is System.Array items))
                return value;
            items = (System.Array)items.Clone();
            for (int i = 0; i < items.Length; i++)
                items.SetValue(Copy(items.GetValue(i), parts), i);
            return items;
        }

        static GameObject Clone(GameObject original, Dictionary<Object, Object> parts)
        {
            GameObject copy = new GameObject(original.name) { tag = original.tag, activeSelf = original.activeSelf };
            parts[original] = copy;
            parts[original.transform] = copy.transform;
            foreach (Component c in original.components.Where(c => !(c is Transform)))
            {
                Component n = copy.Attach(c.GetType());
                parts[c] = n;
                if (c is Behaviour b)
                    ((Behaviour)n).on = b.on;
            }
            foreach (Transform child in original.transform.children)
            {
                Transform t = Clone(child.gameObject, parts).transform;
                t.parentT = copy.transform;
                copy.transform.children.Add(t);
            }
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal static List<GameObject> all = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        internal bool prefab, keep;

        /// <summary>
        /// Any string is accepted, unlike Unity, which throws when the tag is not defined.
        /// </summary>
        public string tag = "Untagged";
        public Transform transform { get; }
        public bool activeSelf { get; internal set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)Attach(typeof(Transform));
            all.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        internal bool InScene => !destroyed && !transform.root.gameObject.prefab;

        internal bool Running => InScene && activeInHierarchy;

        public void SetActive(bool value)
        {
            if (activeSelf == value)
                return;
            activeSelf = value;
            Host.Refresh(this);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(System.Type type)
        {
            Component c = Attach(type);
            if (c is MonoBehaviour b)
                Host.Refresh(b);
            return c;
        }

        internal Component Attach(System.Type type)
        {
            Component c = (Component)System.Activator.CreateInstance(type);
            c.gameObject = this;
            foreach (var f in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                if (f.FieldType.IsArray && f.GetValue(c) == null)
                    f.SetValue(c, System.Array.CreateInstance(f.FieldType.GetElementType(), 0));
            components.Add(c);
            return c;
        }

        public static GameObject Find(string name)
        {
            return all.FirstOrDefault(g => g.Running && g.name == name);
        }

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectsWithTag(tag).FirstOrDefault();
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return all.Where(g => g.Running && g.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public string tag
        {
            get => gameObject.tag;
            set => gameObject.tag = value;
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return Below(gameObject).Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
        }

        internal static IEnumerable<GameObject> Below(GameObject g)
        {
            return new[] { g }.Concat(g.transform.children.ToArray().SelectMany(c => Below(c.gameObject)));
        }
    }

    public class Behaviour : Component
    {
        internal bool on = true;

        public bool enabled
        {
            get => on;
            set
            {
                if (on == value)
                    return;
                on = value;
                if (this is MonoBehaviour b)
                    Host.Refresh(b);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, live, started;

        /// <summary>
        /// Returns nothing, unlike Unity, which returns a Coroutine that StopCoroutine can take.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Host.Routine r = new Host.Routine { owner = this, steps = routine };
            Host.routines.Add(r);
            Host.Step(r);
        }

        public void Invoke(string methodName, float time)
        {
            InvokeRepeating(methodName, time, 0f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Host.invokes.Add(new Host.Call { owner = this, method = methodName, at = Time.now + time, every = repeatRate });
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
