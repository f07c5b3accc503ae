/*
 * Drives the game from text commands instead of a player. Run calls Start, which registers the
 * scenes, opens the main menu and runs one frame. It then passes each input line to Execute until
 * the input ends or a quit is requested. Execute finds the named widget, key, player or camera in
 * the current scene, applies the command, and usually runs one more frame so the game reacts. Show
 * prints the active scene's visible UI tree, and Inspect lists an asset's dropdown fields.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host: does what the engine does when it plays the game. It builds the scenes, runs the
/// frames and passes the player's commands on.
/// </summary>
public static class Host
{
    /// <summary>
    /// Where SaveManager keeps MyPlayerData.bin: GAME_SAVE_PATH, or the working folder.
    /// </summary>
    public static string SavePath = Environment.GetEnvironmentVariable("GAME_SAVE_PATH") ?? Directory.GetCurrentDirectory();

    public static void Start()
    {
        Scenes.Register();
        HostControls.Start(Scenes.MainMenu);
        HostControls.RunFrame();
    }

    public static void Run(TextReader input)
    {
        Start();
        string line;
        // QuitRequested is checked before ReadLine, so no further line is read once the game has
        // asked to quit.
        while (!HostControls.QuitRequested && (line = input.ReadLine()) != null)
        {
            Execute(line);
        }
        if (HostControls.QuitRequested)
        {
            Console.WriteLine("Application.Quit: the game has ended.");
        }
    }

    /// <summary>
    /// Runs one command line; unknown commands and names are reported and skipped.
    /// </summary>
    public static void Execute(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Blank lines and lines starting with # are skipped without an echo and without running a
        // frame.
        if (words.Length == 0 || words[0].StartsWith("#"))
        {
            return;
        }
        Console.WriteLine("> " + line.Trim());
        // rest is everything after the command word, with its inner spaces kept. For "type Name
        // Alice Smith", rest is "Name Alice Smith", and the type case then strips "Name" to leave
        // "Alice Smith".
        string rest = words.Length > 1 ? line.Trim().Substring(words[0].Length).Trim() : "";
        try
        {
            // Cases that break out of the switch get one frame at the end of Execute. key runs its
            // own frame between press and release, so the key is down for exactly one frame. wait
            // advances time itself, and show and inspect only read the scene.
            switch (words[0])
            {
                // The optional third word is a 1-based index among the interactable buttons that
                // share this name, so "click OK 2" picks the second one.
                case "click": Click(words[1], words.Length > 2 ? int.Parse(words[2]) : 1); break;
                case "type": Named<TMP_InputField>(words[1]).text = rest.Substring(words[1].Length).Trim(); break;
                case "choose": Named<TMP_Dropdown>(words[1]).value = int.Parse(words[2]); break;
                case "toggle": Toggle toggle = Named<Toggle>(words[1]); toggle.isOn = !toggle.isOn; break;
                case "key": HostControls.Press(Key(words[1])); HostControls.RunFrame(); HostControls.Release(Key(words[1])); return;
                case "hold": HostControls.Press(Key(words[1])); break;
                case "release": HostControls.Release(Key(words[1])); break;
                case "move": Move(Vector(words)); break;
                case "aim": Camera.main.transform.LookAt(Vector(words)); break;
                case "wait": HostControls.RunSeconds(float.Parse(words[1], CultureInfo.InvariantCulture)); return;
                case "show": Show(); return;
                case "inspect": Inspect(rest); return;
                default: Console.WriteLine($"Unknown command: {words[0]}"); return;
            }
        }
        catch (HostException e)
        {
            Console.WriteLine(e.Message);
            return;
        }
        catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
        {
            Console.WriteLine($"Can't read the command: {line.Trim()}");
            return;
        }
        HostControls.RunFrame();
    }

    class HostException : Exception
    {
        public HostException(string message) : base(message) { }
    }

    static T Named<T>(string name, int n = 1) where T : Selectable
    {
        // Skip(n - 1) selects the nth match, so n = 2 skips one. LINQ's Skip treats a count of 0
        // or less as no skip, so n = 0 behaves like n = 1.
        T found = UnityEngine.Object.FindObjectsOfType<T>().Where(s => s.name == name && s.interactable).Skip(n - 1).FirstOrDefault();
        return found ?? throw new HostException($"No {typeof(T).Name} named {name} on the screen.");
    }

    static void Click(string name, int n)
    {
        Button button = Named<Button>(name, n);
        // Exceptions thrown by the click's listeners are printed to standard error and not
        // rethrown, so Execute still runs its frame afterwards. When the exception arrives wrapped
        // in a TargetInvocationException, the inner exception is reported.
        try
        {
            button.onClick.Invoke();
        }
        catch (TargetInvocationException e)
        {
            Console.Error.WriteLine($"{e.InnerException.GetType().Name}: {e.InnerException.Message}\n{e.InnerException.StackTrace}");
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"{e.GetType().Name}: {e.Message}\n{e.StackTrace}");
        }
    }

    static KeyCode Key(string name) => Enum.TryParse(name, out KeyCode key) ? key : throw new HostException($"No key named {name}.");

    static Vector3 Vector(string[] words)
    {
        // The invariant culture makes "1.5" parse the same on every machine. The command needs
        // three numbers after its word.
        float At(int i) => float.Parse(words[i], CultureInfo.InvariantCulture);
        return new Vector3(At(1), At(2), At(3));
    }

    /// <summary>
    /// Moves the player as the FirstPersonController would, so only while it is turned on.
    /// </summary>
    static void Move(Vector3 to)
    {
        FirstPersonController controller = UnityEngine.Object.FindAnyObjectByType<FirstPersonController>();
        if (controller == null || !controller.enabled)
        {
            throw new HostException("The player can't move now.");
        }
        controller.transform.position = to;
    }

    /// <summary>
    /// This host's screen: the active scene's visible texts, buttons, fields, slider values and
    /// image sprites, in the order of the hierarchy.
    /// </summary>
    static void Show()
    {
        Console.WriteLine($"== {SceneManager.GetActiveScene().name} ==");
        foreach (GameObject root in SceneManager.GetActiveScene().GetRootGameObjects())
        {
            ShowObject(root, 0);
        }
    }

    static void ShowObject(GameObject go, int depth)
    {
        // An inactive object returns here, so its whole subtree is skipped, not just the object
        // itself.
        if (!go.activeInHierarchy)
        {
            return;
        }
        string indent = new string(' ', depth * 2);
        foreach (MonoBehaviour c in go.GetComponents<MonoBehaviour>().Where(c => c.enabled))
        {
            // Each enabled component is matched against the first pattern that fits. Images
            // without a sprite and all other behaviours print nothing. Line breaks in text are
            // flattened to " / ", so each text stays on one output line.
            string shown = c switch
            {
                TMP_Text t => $"{t.name}: {t.text.Replace("\r", "").Replace("\n", " / ")}",
                Button b => $"[{b.name}]",
                Slider s => $"{s.name}: {s.value.ToString("0.##", CultureInfo.InvariantCulture)} of {s.maxValue.ToString("0.##", CultureInfo.InvariantCulture)}",
                Image i when i.sprite != null => $"{i.name}: <{i.sprite.name}>",
                TMP_InputField f => $"{f.name}: [{f.text}]",
                TMP_Dropdown d => $"{d.name}: {(d.options.Count > 0 ? d.options[d.value].text : "")} ({string.Join(", ", d.options.Select(o => o.text))})",
                Toggle t => $"{t.name}: {(t.isOn ? "on" : "off")}",
                _ => null,
            };
            if (shown != null)
            {
                Console.WriteLine(indent + shown);
            }
        }
        foreach (Transform child in go.transform)
        {
            ShowObject(child.gameObject, depth + 1);
        }
    }

    /// <summary>
    /// The editor's part for [Dropdown] fields: each field's list, read through its path, and the
    /// names of its items.
    /// </summary>
    static void Inspect(string assetName)
    {
        // Scenes.Assets holds the assets that Kit.Asset creates, so only assets built for the
        // current scenes can be found.
        ScriptableObject asset = Scenes.Assets.FirstOrDefault(a => a.name == assetName);
        if (asset == null)
        {
            Console.WriteLine($"No asset named {assetName} in this scene.");
            return;
        }
        Console.WriteLine($"{asset.name} ({asset.GetType().Name})");
        foreach (FieldInfo field in asset.GetType().GetFields())
        {
            DropdownAttribute dropdown = field.GetCustomAttribute<DropdownAttribute>();
            if (dropdown == null)
            {
                continue;
            }
            // ListPath is resolved against the asset itself. A value that is not an IEnumerable
            // prints "(no list)".
            var list = ReflectionSystem.GetValue(asset, asset, dropdown.ListPath) as IEnumerable;
            string items = list == null ? "(no list)" : string.Join(", ", list.Cast<object>().Select(item => dropdown.GetItemName(asset, item)));
            Console.WriteLine($"  {field.Name}: {items}");
        }
    }
}
