using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the loaded scene from typed commands, as a device would: touches, swipes, keys, the
/// on-screen keyboard, the network and the passing of time. After each command it tells what
/// changed on the screen.
/// </summary>
public class GameHost
{
    static readonly Vector3 ScreenCentre = new Vector3(640, 360, 0);
    int lastScreen = -1;
    readonly Dictionary<TextMesh, string> lastTexts = new Dictionary<TextMesh, string>();
    readonly Dictionary<GameObject, bool> lastActive = new Dictionary<GameObject, bool>();
    readonly Dictionary<GameObject, float> lastSegmentZ = new Dictionary<GameObject, float>();
    string lastRunner;

    public GameHost(bool withLoaderObjects = true)
    {
        GameScene.Load(withLoaderObjects);
        Engine.Run(0.6f);
    }

    public static GameObject Find(string name)
    {
        return Engine.Objects.FirstOrDefault(gameObject => gameObject.name == name && gameObject.activeInHierarchy);
    }

    /// <summary>
    /// Runs one command line; false when it is not a command.
    /// </summary>
    public bool Command(string line)
    {
        string[] words = line.Trim().Split(new[] { ' ' }, 2);
        string argument = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "tap": Tap(argument.Trim()); return true;
            case "swipe": return Swipe(argument.Trim());
            case "key": return Key(argument.Trim());
            case "type": Type(line.TrimStart().Substring(4).TrimStart(' ').TrimEnd('\r', '\n')); return true;
            case "wait":
                float seconds;
                if (!float.TryParse(argument, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
                {
                    return false;
                }
                Engine.Run(seconds);
                return true;
            case "network":
                Application.internetReachability = argument.Trim() == "off" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
                return argument.Trim() == "off" || argument.Trim() == "on";
        }
        return false;
    }

    /// <summary>
    /// A touch pressed and released on the named object (on nothing when no active object has that
    /// name), then the game runs on to a second after the press.
    /// </summary>
    public void Tap(string name)
    {
        GameObject target = Find(name);
        if (target == null)
        {
            Engine.Tell("nothing named " + name + " to tap");
        }
        Engine.PressPointer(ScreenCentre, target);
        Engine.Frame();
        Engine.ReleasePointer();
        Engine.Frame();
        Engine.Run(1f - 2 * Engine.FrameTime);
    }

    /// <summary>
    /// A touch moved about 100 pixels over nothing and held 0.15 s.
    /// </summary>
    public bool Swipe(string direction)
    {
        Vector3 move;
        switch (direction)
        {
            case "left": move = new Vector3(-100, 0, 0); break;
            case "right": move = new Vector3(100, 0, 0); break;
            case "up": move = new Vector3(0, 100, 0); break;
            case "down": move = new Vector3(0, -100, 0); break;
            default: return false;
        }
        Engine.PressPointer(ScreenCentre, null);
        Engine.Frame();
        Engine.MovePointer(ScreenCentre + move);
        Engine.Run(0.15f);
        Engine.ReleasePointer();
        Engine.Frame();
        return true;
    }

    public bool Key(string name)
    {
        KeyCode key;
        if (!Enum.TryParse(name, true, out key))
        {
            return false;
        }
        Engine.ReleaseKey(key);
        Engine.Run(0.1f);
        return true;
    }

    public void Type(string text)
    {
        if (!Engine.TypeOnKeyboard(text))
        {
            Engine.Tell("no keyboard is open");
        }
        Engine.Run(0.1f);
    }

    public void Wait(float seconds)
    {
        Engine.Run(seconds);
    }

    /// <summary>
    /// What changed since the last call: the screen number, texts, objects shown or hidden, and
    /// the lines the scripts and stand-ins told. The first call lists every text instead of the
    /// objects.
    /// </summary>
    public List<string> Changes()
    {
        List<string> changes = new List<string>();
        bool first = lastScreen < 0;
        if (PauseTime_GUI.CurrentScreenNumber != lastScreen)
        {
            lastScreen = PauseTime_GUI.CurrentScreenNumber;
            changes.Add("screen: " + lastScreen);
        }
        List<string> shown = new List<string>(), hidden = new List<string>();
        foreach (GameObject gameObject in Engine.Objects)
        {
            foreach (TextMesh text in gameObject.GetComponents<TextMesh>())
            {
                string before;
                if (lastTexts.TryGetValue(text, out before) ? before != text.text : text.text != "")
                {
                    changes.Add(gameObject.name + ": " + text.text.Replace("\n", "\\n"));
                }
                lastTexts[text] = text.text;
            }
            bool wasActive;
            bool active = gameObject.activeInHierarchy;
            if (lastActive.TryGetValue(gameObject, out wasActive) && wasActive != active)
            {
                (active ? shown : hidden).Add(gameObject.name);
            }
            lastActive[gameObject] = active;
        }
        if (!first)
        {
            AddNames(changes, "shown", shown);
            AddNames(changes, "hidden", hidden);
        }
        // The runner's lane and its per-lane jump and slide counters (left, middle, right).
        string runner = string.Format("runner: x {0:F2}, jumps {1}/{2}/{3}, slides {4}/{5}/{6}", Find("Player").transform.position.x,
            PlayerMove_V_2.jump_LeftLane_Counter, PlayerMove_V_2.jump_MiddleLane_Counter, PlayerMove_V_2.jump_RightLane_Counter,
            PlayerMove_V_2.sweep_LeftLane_Counter, PlayerMove_V_2.sweep_MiddleLane_Counter, PlayerMove_V_2.sweep_RightLane_Counter);
        if (runner != lastRunner)
        {
            lastRunner = runner;
            changes.Add(runner);
        }
        foreach (GameObject segment in RandamMapGenerator.Instance.myList)
        {
            float z;
            if (lastSegmentZ.TryGetValue(segment, out z) && z != segment.transform.position.z)
            {
                changes.Add(segment.name + " moved to z " + segment.transform.position.z);
            }
            lastSegmentZ[segment] = segment.transform.position.z;
        }
        // A line told many times in a row is shown once with its count.
        string previous = null;
        int repeats = 0;
        foreach (string told in Engine.TakeLines().Concat(new string[] { null }))
        {
            if (told == previous)
            {
                repeats++;
                continue;
            }
            if (previous != null)
            {
                changes.Add(repeats > 1 ? previous + " (x" + repeats + ")" : previous);
            }
            previous = told;
            repeats = 1;
        }
        return changes;
    }

    static void AddNames(List<string> changes, string what, List<string> names)
    {
        if (names.Count > 0)
        {
            changes.Add(what + ": " + string.Join(", ", names.GroupBy(name => name).Select(group => group.Count() > 1 ? group.Key + " x" + group.Count() : group.Key)));
        }
    }
}
