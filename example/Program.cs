// Plays the engine's part for the menu scene: builds the scene, then reads one click or keystroke a
// line from standard input and runs five seconds of game time after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class MenuScene
{
    // The array fields of ConnectMenu: how many placeholders each holds and what they are called.
    static readonly Dictionary<string, KeyValuePair<int, string>> arrays = new Dictionary<string, KeyValuePair<int, string>>
    {
        { "Player_textures", new KeyValuePair<int, string>(18, "texture") },
        { "Nations", new KeyValuePair<int, string>(4, "nation") },
        { "NationImages", new KeyValuePair<int, string>(4, "nation") },
        { "LogoImages", new KeyValuePair<int, string>(3, "logo") },
        { "connectTitle", new KeyValuePair<int, string>(10, "connect") },
        { "roompages", new KeyValuePair<int, string>(2, "page") },
        { "Room_List", new KeyValuePair<int, string>(10, "row") },
        { "availableMaps", new KeyValuePair<int, string>(3, "map") },
    };

    public static readonly string[] panels = { "mainPanel", "randomroomPanel", "socialPanel", "roomlistPanel", "createroomPanel", "optionsPanel", "profileCreatePanel" };

    /// <summary>
    /// The menu object with its scripts, and a named blank placeholder for every serialized field
    /// of ConnectMenu. The main panel is active, the others are not, as the scene holds them.
    /// </summary>
    public static ConnectMenu Build()
    {
        EngineLoop.NewScene();
        GameObject menuObject = new GameObject("ConnectMenu");
        ConnectMenu menu = menuObject.AddComponent<ConnectMenu>();
        menu.xml = menuObject.AddComponent<xmlReader>();
        menuObject.AddComponent<OptionsSettings>();
        menuObject.AddComponent<AudioSource>();
        Fill(menu, null);
        foreach (string panel in panels.Skip(1))
        {
            ((GameObject)Field(panel).GetValue(menu)).SetActive(false);
        }
        return menu;
    }

    static FieldInfo Field(string name)
    {
        return typeof(ConnectMenu).GetField(name);
    }

    // Gives each empty public field of target a placeholder, named after the field or after name.
    static void Fill(object target, string name)
    {
        foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            if (field.GetValue(target) == null)
            {
                field.SetValue(target, Placeholder(field.FieldType, name ?? field.Name));
            }
        }
    }

    static object Placeholder(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            return new GameObject(name);
        }
        if (typeof(Component).IsAssignableFrom(type))
        {
            return new GameObject(name).AddComponent(type);
        }
        if (typeof(UnityEngine.Object).IsAssignableFrom(type))
        {
            UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        if (type == typeof(string))
        {
            return name;
        }
        if (type.IsArray)
        {
            Array array = Array.CreateInstance(type.GetElementType(), arrays[name].Key);
            for (int i = 0; i < array.Length; i++)
            {
                array.SetValue(Placeholder(type.GetElementType(), arrays[name].Value + (i + 1)), i);
            }
            return array;
        }
        object value = Activator.CreateInstance(type);
        Fill(value, name);
        return value;
    }

    /// <summary>
    /// One line of input: "NAME [ARG]" clicks the button wired to ConnectMenu's public method NAME,
    /// "set FIELD VALUE" types into an InputField or Text or moves a Slider, "show FIELD" prints it.
    /// </summary>
    public static void Execute(ConnectMenu menu, string line)
    {
        string[] words = line.Trim().Split(new[] { ' ' }, 2);
        string rest = words.Length > 1 ? words[1] : null;
        if (words[0] == "show")
        {
            Console.WriteLine(Show(Field(rest).GetValue(menu)));
        }
        else if (words[0] == "set")
        {
            string[] pair = rest.Split(new[] { ' ' }, 2);
            object target = Field(pair[0]).GetValue(menu);
            string value = pair.Length > 1 ? pair[1] : string.Empty;
            if (target is InputField)
            {
                ((InputField)target).text = value;
            }
            else if (target is Text)
            {
                ((Text)target).text = value;
            }
            else
            {
                ((Slider)target).value = float.Parse(value, CultureInfo.InvariantCulture);
            }
        }
        else
        {
            MethodInfo method = typeof(ConnectMenu).GetMethod(words[0]);
            ParameterInfo[] parameters = method.GetParameters();
            object[] arguments = parameters.Length == 0 ? null : new[] { Argument(menu, parameters[0].ParameterType, rest) };
            method.Invoke(menu, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }
    }

    // A button's argument, as the parameter takes it: the text, a whole number, or the ConnectMenu field it names.
    static object Argument(ConnectMenu menu, Type type, string text)
    {
        if (type == typeof(string))
        {
            return text;
        }
        return type == typeof(int) ? int.Parse(text, CultureInfo.InvariantCulture) : Field(text).GetValue(menu);
    }

    static string Show(object value)
    {
        if (value is Text)
        {
            return ((Text)value).text;
        }
        if (value is Image)
        {
            return ((Image)value).sprite == null ? string.Empty : ((Image)value).sprite.name;
        }
        if (value is SkinnedMeshRenderer)
        {
            Texture texture = ((SkinnedMeshRenderer)value).material.mainTexture;
            return texture == null ? string.Empty : texture.name;
        }
        if (value is Component)
        {
            value = ((Component)value).gameObject;
        }
        if (value is GameObject)
        {
            return ((GameObject)value).activeSelf ? "active" : "inactive";
        }
        if (value is Array)
        {
            return string.Join(Environment.NewLine, ((Array)value).Cast<object>().Select(Show));
        }
        if (value is UnityEngine.Object)
        {
            return ((UnityEngine.Object)value).name;
        }
        if (value == null || value is string || value.GetType().IsValueType)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
        // A row of the room list, or a map: its fields in order.
        return string.Join(" | ", value.GetType().GetFields().Select(field => Show(field.GetValue(value))));
    }

    /// <summary>
    /// Runs five seconds of game time, then prints the active panel and the title.
    /// </summary>
    public static void Step(ConnectMenu menu)
    {
        EngineLoop.Run(5f);
        Console.WriteLine("panel: " + panels.FirstOrDefault(panel => ((GameObject)Field(panel).GetValue(menu)).activeSelf));
        Console.WriteLine("title: " + (menu.gamelogo.activeSelf ? "logo" : menu.MainTitle.text));
    }
}

public static class Program
{
    public static void Main()
    {
        ConnectMenu menu = MenuScene.Build();
        MenuScene.Step(menu);
        for (string line = Console.ReadLine(); line != null; line = Console.ReadLine())
        {
            if (line.Trim().Length == 0)
            {
                continue;
            }
            Console.WriteLine("> " + line);
            try
            {
                MenuScene.Execute(menu, line);
                MenuScene.Step(menu);
            }
            catch (Exception error)
            {
                // As the engine's console: the error is shown and the menu goes on.
                Console.WriteLine("error: " + error.Message);
            }
        }
    }
}
