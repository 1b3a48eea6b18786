/*
 * Plays the engine for one MonoBehaviour script: Open builds it, fills its Inspector fields with
 * fresh objects, applies the leading field steps, calls Start, then plays the rest. A step types
 * into a field, presses Escape for one Update, or calls a public handler whose exceptions go to
 * Log. Show reads the fields back as text lines, plus the scene and triggers that the stubbed
 * engine keeps in static state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for one script: creates it as its scene would, wires its Inspector
/// fields, calls Start, then clicks, types, moves dropdowns and presses back as a user would.
/// </summary>
public class Screen
{
    /// <summary>
    /// Instance members of any visibility, so Call also reaches private Start and Update methods.
    /// </summary>
    const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public readonly MonoBehaviour Script;
    /// <summary>Exceptions thrown by the script's handlers, as the engine logs them.</summary>
    public readonly List<string> Log = new List<string>();
    /// <summary>
    /// Public and [SerializeField] fields, keyed by name; steps and Show find a script's fields
    /// only through this table.
    /// </summary>
    readonly Dictionary<string, FieldInfo> fields;

    public static readonly Assembly Scripts = typeof(Menu).Assembly;

    public static IEnumerable<string> ScriptNames =>
        Scripts.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))).Select(t => t.Name);

    /// <summary>Loads the script's scene: leading field=value steps are its Inspector values.</summary>
    public static Screen Open(string scriptName, params string[] steps)
    {
        var type = Scripts.GetType(scriptName);
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
            throw new ArgumentException($"No script named {scriptName}; the scripts are: {string.Join(", ", ScriptNames)}");
        // The scene name is static, and resetting it keeps a scene loaded by an earlier screen out
        // of this one.
        SceneManager.loadedScene = null;
        var screen = new Screen((MonoBehaviour)Activator.CreateInstance(type));
        // Only the unbroken run of field steps at the start counts as Inspector values; a field
        // step that comes after any other step is applied after Start, as typing.
        var inspector = steps.TakeWhile(screen.IsFieldStep).ToList();
        inspector.ForEach(screen.Step);
        screen.Call("Start");
        foreach (var step in steps.Skip(inspector.Count))
            screen.Step(step);
        return screen;
    }

    Screen(MonoBehaviour script)
    {
        Script = script;
        fields = script.GetType().GetFields(Instance)
            .Where(f => f.IsPublic || f.IsDefined(typeof(SerializeField)))
            .ToDictionary(f => f.Name);
        // GameObject fields get a Text component to type into; arrays and other fields keep their
        // defaults, so an array is null until its first typed row.
        foreach (var field in fields.Values)
        {
            if (field.FieldType == typeof(GameObject))
            {
                var gameObject = new GameObject(field.Name);
                gameObject.AddComponent<Text>();
                field.SetValue(script, gameObject);
            }
            else if (field.FieldType == typeof(Text) || field.FieldType == typeof(Dropdown) || field.FieldType == typeof(Animator))
                field.SetValue(script, Activator.CreateInstance(field.FieldType));
        }
    }

    bool IsFieldStep(string step) => fields.ContainsKey(step.Split('=')[0]);

    public void Step(string step)
    {
        // Only the first '=' splits, so a value may itself contain '='.
        var parts = step.Split('=', 2);
        string name = parts[0], value = parts.Length > 1 ? parts[1] : null;
        if (step == "Escape")
        {
            // The key is down for exactly one Update call, so GetKeyDown sees it only in that
            // frame.
            Input.keysDown.Add(KeyCode.Escape);
            Call("Update");
            Input.keysDown.Clear();
        }
        else if (fields.TryGetValue(name, out var field))
            Type(field, value ?? "");
        else if (Script.GetType().GetMethod(name) is MethodInfo method)
        {
            // A one-parameter handler gets the value as an int; for any other handler a value
            // becomes the name of a new selected GameObject, standing for the pressed button,
            // which the script can read.
            var takesInt = method.GetParameters().Length == 1;
            if (!takesInt && value != null)
                EventSystem.current.currentSelectedGameObject = new GameObject(value);
            Call(name, takesInt ? new object[] { int.Parse(value) } : null);
        }
        else
            throw new ArgumentException($"{Script.GetType().Name} has no field or public method named {name}");
    }

    void Type(FieldInfo field, string value)
    {
        var target = field.GetValue(Script);
        if (target is Text text)
            text.text = value;
        else if (target is GameObject gameObject)
            gameObject.GetComponent<Text>().text = value;
        else if (field.FieldType.IsArray)
        {
            // The '|'-separated parts fill the element's public string fields in GetFields order,
            // with surplus on either side ignored, and the element is appended to a copy one
            // longer. Example: a|b|c into a null array whose element has three string fields gives
            // one element holding a, b and c.
            var elementType = field.FieldType.GetElementType();
            var element = Activator.CreateInstance(elementType);
            var parts = value.Split('|');
            var strings = elementType.GetFields().Where(f => f.FieldType == typeof(string)).ToList();
            for (int i = 0; i < Math.Min(parts.Length, strings.Count); i++)
                strings[i].SetValue(element, parts[i]);
            var old = (Array)target ?? Array.CreateInstance(elementType, 0);
            var grown = Array.CreateInstance(elementType, old.Length + 1);
            old.CopyTo(grown, 0);
            grown.SetValue(element, old.Length);
            field.SetValue(Script, grown);
        }
        else
            throw new ArgumentException($"{field.Name} cannot be typed into");
    }

    /// <summary>Calls a handler; an exception is logged the way the engine logs it, and the run goes on.</summary>
    void Call(string method, object[] arguments = null)
    {
        try
        {
            // A missing method, such as an absent Update, makes the call a no-op.
            Script.GetType().GetMethod(method, Instance)?.Invoke(Script, arguments);
        }
        catch (TargetInvocationException e)
        {
            // Handler exceptions arrive wrapped in TargetInvocationException; logging them lets
            // the following steps still run.
            Log.Add($"{e.InnerException.GetType().Name}: {e.InnerException.Message}");
        }
    }

    /// <summary>What the screen shows.</summary>
    public string Show()
    {
        // Log comes first, then each non-empty Text and Dropdown, so emptying a text field removes
        // its line.
        var lines = new List<string>(Log);
        var objects = fields.Values.Select(f => (f.Name, Value: f.GetValue(Script))).ToList();
        foreach (var (name, value) in objects)
        {
            if (value is Text text && text.text != "")
                lines.Add($"{name}: {text.text}");
            if (value is Dropdown dropdown && dropdown.options.Count > 0)
                lines.Add($"{name}: {string.Join(" | ", dropdown.options)}");
        }
        // GameObject fields split by activeSelf into an active and a hidden line; a side with no
        // names gives no line.
        var rows = objects.Where(o => o.Value is GameObject).ToLookup(o => ((GameObject)o.Value).activeSelf, o => o.Name);
        if (rows[true].Any())
            lines.Add("active: " + string.Join(" ", rows[true]));
        if (rows[false].Any())
            lines.Add("hidden: " + string.Join(" ", rows[false]));
        if (SceneManager.loadedScene != null)
            lines.Add("scene: " + SceneManager.loadedScene);
        var triggers = objects.Select(o => o.Value).OfType<Animator>().SelectMany(a => a.firedTriggers).ToList();
        if (triggers.Any())
            lines.Add("triggers: " + string.Join(" ", triggers));
        return string.Join(Environment.NewLine, lines);
    }
}
