// The example host: plays the engine's part for the scripts. It builds a scene from typed lines,
// presses keys, clicks and drags the mouse, runs frames and shows what changed.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

// Reads commands one line at a time from the file named by the first argument, or from standard
// input, until input ends or Host.Quitting is set. Run turns each command into calls on Host and
// the scene; Object, Type and Value turn words into objects, component types and member values,
// and Show and Text print state. A failing line is printed with its error, and the next line is
// still read.
TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
for (string line = input.ReadLine(); line != null && !Host.Quitting; line = input.ReadLine())
{
    // A double-quoted run becomes one word without its quotes, so object "Big Moon" Sun gives the
    // words object, Big Moon and Sun.
    string[] words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToArray();
    if (words.Length == 0 || words[0].StartsWith("#"))
        continue;
    try
    {
        Run(words);
    }
    catch (Exception e)
    {
        Console.WriteLine($"cannot do \"{line.Trim()}\": {e.Message}");
    }
}

static void Run(string[] w)
{
    switch (w[0])
    {
        case "object":
            // The new object exists before the parent name is looked up, so an unknown parent
            // leaves it at the root and the error is printed.
            new GameObject(w[1]).transform.parent = w.Length > 2 ? Object(w[2]).transform : null;
            break;
        case "prefab":
            Host.Prefab(w[1]);
            break;
        case "add":
            Object(w[1]).AddComponent(Type(w[2]));
            break;
        case "set":
            // The first component whose short type name matches is used; the value is a single
            // word, so a value containing spaces must be quoted.
            Component c = Host.Components(Object(w[1])).FirstOrDefault(c => c.GetType().Name == w[2]) ?? throw new ArgumentException($"{w[1]} has no {w[2]}");
            MemberInfo m = c.GetType().GetMember(w[3]).FirstOrDefault() ?? throw new ArgumentException($"{w[2]} has no member {w[3]}");
            if (m is FieldInfo f)
                f.SetValue(c, Value(f.FieldType, w[4]));
            else
                ((PropertyInfo)m).SetValue(c, Value(((PropertyInfo)m).PropertyType, w[4]));
            break;
        case "tag":
            Object(w[1]).tag = w[2];
            break;
        case "active":
            Object(w[1]).SetActive(bool.Parse(w[2]));
            break;
        // The key reads as down and newly pressed for exactly one frame, since Host.Frame clears
        // the pressed set at its end.
        case "key":
            Host.Press(Enum.Parse<KeyCode>(w[1]));
            Frames(1, 1f / 60f);
            Host.Release(Enum.Parse<KeyCode>(w[1]));
            break;
        case "hold":
            Host.Press(Enum.Parse<KeyCode>(w[1]));
            break;
        case "release":
            Host.Release(Enum.Parse<KeyCode>(w[1]));
            break;
        // The move gets its own frame, so scripts see the pointer arrive before the button goes
        // down; GetMouseButtonDown is true only in the second frame, and the release runs no
        // frame.
        case "click":
            Host.MoveMouse(float.Parse(w[1]), float.Parse(w[2]));
            Frames(1, 1f / 60f);
            Host.MouseButton(true);
            Frames(1, 1f / 60f);
            Host.MouseButton(false);
            break;
        case "drag":
            Host.MouseButton(true);
            Frames(1, 1f / 60f);
            for (int i = 0; i < int.Parse(w[3]); i++)
            {
                // The offset is split evenly over the steps: drag 100 0 4 adds 25 to x on each of
                // four frames. With 0 steps the button is only held for the first frame.
                Host.MoveMouse(Input.mousePosition.x + float.Parse(w[1]) / int.Parse(w[3]), Input.mousePosition.y + float.Parse(w[2]) / int.Parse(w[3]));
                Frames(1, 1f / 60f);
            }
            Host.MouseButton(false);
            break;
        case "run":
            Frames(int.Parse(w[1]), w.Length > 2 ? float.Parse(w[2]) : 1f / 60f);
            break;
        case "show":
            Show(Object(w[1]));
            break;
        case "quality":
            Host.SetQualityLevel(int.Parse(w[1]));
            break;
        case "sky":
            Console.WriteLine("sky: " + Text(RenderSettings.skybox));
            break;
        default:
            throw new ArgumentException("unknown command " + w[0]);
    }
}

static void Frames(int count, float seconds)
{
    for (int i = 0; i < count && !Host.Quitting; i++)
        Host.Frame(seconds);
}

static GameObject Object(string name)
{
    return Host.Find(name) ?? throw new ArgumentException("no object " + name);
}

static Type Type(string name)
{
    // Searches only the assembly that defines Component, by short name, and takes the first match.
    return typeof(Component).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t)) ?? throw new ArgumentException("no type " + name);
}

static object Value(Type type, string text)
{
    // Each item is converted alone, so 1,0,0;0,1,0 gives a Vector3 array of two elements.
    if (type.IsArray)
    {
        string[] items = text.Split(';');
        Array array = Array.CreateInstance(type.GetElementType(), items.Length);
        for (int i = 0; i < items.Length; i++)
            array.SetValue(Value(type.GetElementType(), items[i]), i);
        return array;
    }
    if (type == typeof(Vector3))
    {
        float[] v = text.Split(',').Select(float.Parse).ToArray();
        return new Vector3(v[0], v[1], v[2]);
    }
    if (type == typeof(Quaternion))
        return Quaternion.Euler((Vector3)Value(typeof(Vector3), text));
    if (type == typeof(Mesh))
    {
        string[] parts = text.Split('/');
        // Mesh text is space-separated normals, then one part per submesh after each '/': "0,1,0
        // 0,0,1/0 1 2" gives two normals and one submesh holding 0 1 2. subMeshCount is set first,
        // so each index i - 1 passed to SetTriangles exists.
        Mesh mesh = new Mesh { normals = parts[0].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => (Vector3)Value(typeof(Vector3), v)).ToArray(), subMeshCount = parts.Length - 1 };
        for (int i = 1; i < parts.Length; i++)
            mesh.SetTriangles(parts[i].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray(), i - 1);
        return mesh;
    }
    if (type == typeof(GameObject))
        return Object(text);
    if (type == typeof(Transform))
        return Object(text).transform;
    if (type == typeof(Material))
        return new Material(text);
    if (typeof(Component).IsAssignableFrom(type))
        return Host.Components(Object(text)).FirstOrDefault(type.IsInstanceOfType) ?? throw new ArgumentException($"{text} has no {type.Name}");
    return Convert.ChangeType(text, type);
}

static void Show(GameObject g)
{
    Transform t = g.transform;
    Console.WriteLine($"{g.name}: active {g.activeInHierarchy}, position {t.position}, rotation {t.rotation.eulerAngles}, scale {t.localScale}");
    foreach (Component c in Host.Components(g).Where(c => !(c is Transform)))
    {
        // Public fields plus writable public properties, leaving out those declared on Component
        // or UnityEngine.Object.
        var members = c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => (f.Name, f.GetValue(c)))
            .Concat(c.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.DeclaringType != typeof(Component) && p.DeclaringType != typeof(UnityEngine.Object)).Select(p => (p.Name, p.GetValue(c))));
        Console.WriteLine($"  {c.GetType().Name}: " + string.Join(", ", members.Select(m => $"{m.Name} {Text(m.Item2)}")));
    }
}

static string Text(object value)
{
    if (value is UnityEngine.Object o)
        return o == null ? "null" : o.ToString();
    // Strings print whole; other collections print as [a; b], each item passed back through Text.
    if (value is IEnumerable items && !(value is string))
        return "[" + string.Join("; ", items.Cast<object>().Select(Text)) + "]";
    // Floats keep at most three decimals: 1.23456 prints 1.235 and 0.5 prints 0.5.
    return value == null ? "null" : value is float f ? f.ToString("0.###") : value.ToString();
}
