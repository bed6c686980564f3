// The example host: it does the engine's part for the scripts. It builds the scene, runs the
// stand-in's player loop and turns each typed line into the click or touch a user makes, running
// one frame after each line. See README.md for the commands.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Each frame moves Time.time on by this much, so a command "wait 1" runs about fifty frames.
    /// </summary>
    const float FrameTime = 0.02f;
    /// <summary>
    /// Finger positions from the previous touch command; each new touch's deltaPosition is its
    /// position minus these.
    /// </summary>
    static Vector2 last0;
    static Vector2 last1;

    static void Main()
    {
        // Builds the scene through Scene.Build, then one frame runs Awake and Start on every
        // active behaviour before any input is read.
        Engine.Load(Scene.Build);
        Engine.Frame(FrameTime);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                // Every line, even an empty one, is followed by one frame, so a command's effects
                // pass through Update before the next line; a line that throws gets no frame.
                Run(line.Trim());
                Engine.Frame(FrameTime);
            }
            catch (Exception e)
            {
                // MethodInfo.Invoke in Click wraps a script's exception in a
                // TargetInvocationException, so the inner message is the useful one.
                Console.WriteLine("error: " + (e.InnerException ?? e).Message);
            }
            // Touches set by a touch command are seen only in the one frame after it; later frames
            // have no fingers until the next touch line.
            Input.touches = new Touch[0];
        }
    }

    static void Run(string line)
    {
        // Splits at the first space only: "touch moved 1 2 3 4" gives the command "touch" and the
        // argument "moved 1 2 3 4".
        string[] words = line.Split(' ', 2);
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "":
                break;
            case "wait":
                // Runs whole frames until Time.time reaches the end, so a zero or negative wait
                // runs none; a missing number throws a FormatException that Main prints.
                float end = Time.time + Number(rest);
                while (Time.time < end)
                {
                    Engine.Frame(FrameTime);
                }
                break;
            case "nofill":
                admob.Admob.noFill = true;
                break;
            case "touch":
                Touches(rest.Split(' ', StringSplitOptions.RemoveEmptyEntries));
                break;
            case "show":
                Show(rest);
                break;
            default:
                Click(words[0], rest);
                break;
        }
    }

    static float Number(string text)
    {
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    /// <summary>Calls the public method on the active component of that type, as a button does.</summary>
    static void Click(string command, string argument)
    {
        // The command needs exactly one dot and the type is looked up by full name in the assembly
        // holding kmain, so a type inside a namespace cannot be reached; GetMethod sees only
        // public methods and throws on an overloaded name.
        string[] parts = command.Split('.');
        Type type = parts.Length == 2 ? typeof(kmain).Assembly.GetType(parts[0]) : null;
        MethodInfo method = type == null ? null : type.GetMethod(parts[1]);
        if (method == null)
        {
            Console.WriteLine("unknown command: " + command);
            return;
        }
        // Objects are tried in creation order, and only the first enabled component of exactly
        // that type, on an object active in the hierarchy, gets the call; a subclass does not
        // match.
        foreach (GameObject o in Engine.objects.ToArray())
        {
            if (!o.activeInHierarchy) continue;
            foreach (MonoBehaviour b in o.GetComponents<MonoBehaviour>())
            {
                if (b.GetType() == type && b.enabled)
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    object[] values = new object[parameters.Length];
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        // Every parameter gets the same argument text: "Rewaedpanalclick.remove
                        // Stomach lock" passes "Stomach lock", while an empty argument for an int
                        // parameter throws a FormatException.
                        values[i] = Convert.ChangeType(argument, parameters[i].ParameterType, CultureInfo.InvariantCulture);
                    }
                    method.Invoke(b, values);
                    return;
                }
            }
        }
        Console.WriteLine("no active " + parts[0]);
    }

    /// <summary>Two fingers at the given points, their deltas taken from the last touch.</summary>
    static void Touches(string[] values)
    {
        // Expects a case-insensitive phase and four numbers x0 y0 x1 y1; fewer throw. After "touch
        // began 0 0 10 0", "touch moved 0 0 20 0" gives deltas (0, 0) and (10, 0).
        TouchPhase phase = (TouchPhase)Enum.Parse(typeof(TouchPhase), values[0], true);
        Vector2 p0 = new Vector2(Number(values[1]), Number(values[2]));
        Vector2 p1 = new Vector2(Number(values[3]), Number(values[4]));
        // Began makes both deltas zero instead of measuring from the previous gesture.
        if (phase == TouchPhase.Began)
        {
            last0 = p0;
            last1 = p1;
        }
        Touch t0 = new Touch { phase = phase, position = p0, deltaPosition = new Vector2(p0.x - last0.x, p0.y - last0.y) };
        Touch t1 = new Touch { phase = phase, position = p1, deltaPosition = new Vector2(p1.x - last1.x, p1.y - last1.y) };
        Input.touches = new Touch[] { t0, t1 };
        last0 = p0;
        last1 = p1;
    }

    static void Show(string name)
    {
        // Searches inactive objects too, unlike GameObject.Find, so a hidden object can still be
        // inspected.
        GameObject o = Engine.objects.Find(x => x.name == name);
        if (o == null)
        {
            Console.WriteLine("no object " + name);
            return;
        }
        Console.WriteLine(name + ": active " + o.activeSelf + ", in hierarchy " + o.activeInHierarchy);
        Console.WriteLine("  localPosition " + o.transform.localPosition + ", localScale " + o.transform.localScale);
        Text text = o.GetComponent<Text>();
        if (text != null) Console.WriteLine("  Text \"" + text.text + "\" " + text.color + " " + Describe(text.font));
        Image image = o.GetComponent<Image>();
        if (image != null) Console.WriteLine("  Image " + image.color);
        Animator animator = o.GetComponent<Animator>();
        if (animator != null)
        {
            foreach (var pair in animator.bools) Console.WriteLine("  Animator " + pair.Key + " = " + pair.Value);
        }
        Renderer renderer = o.GetComponent<Renderer>();
        if (renderer != null) Console.WriteLine("  Renderer " + (renderer.enabled ? "on " : "off ") + Describe(renderer.sharedMaterial));
        foreach (MonoBehaviour b in o.GetComponents<MonoBehaviour>())
        {
            foreach (FieldInfo field in b.GetType().GetFields())
            {
                // GetFields also returns public fields inherited from the engine classes, such as
                // enabled and gameObject; only fields declared in the scripts' assembly are
                // printed.
                if (field.DeclaringType.Assembly != typeof(kmain).Assembly) continue;
                Console.WriteLine("  " + b.GetType().Name + "." + field.Name + " = " + Describe(field.GetValue(b)));
            }
        }
    }

    static string Describe(object value)
    {
        if (value == null) return "null";
        // Checked before IEnumerable because a string is also a sequence of characters and would
        // otherwise print as a list.
        if (value is string) return "\"" + value + "\"";
        if (value is IEnumerable list)
        {
            string all = "";
            // Items are described recursively, so a part's materials print as [Stomach normal,
            // Stomach faded].
            foreach (object item in list) all += (all == "" ? "" : ", ") + Describe(item);
            return "[" + all + "]";
        }
        return Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
