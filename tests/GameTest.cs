using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets its own prefs file and the statics the scripts keep between scenes as they were
/// when the game was first loaded; it plays the example's scene through the same commands.
/// </summary>
public abstract class GameTest : IDisposable
{
    static readonly List<KeyValuePair<FieldInfo, object>> firstStatics = new List<KeyValuePair<FieldInfo, object>>();
    readonly string prefsPath = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
    protected GameHost game;

    static GameTest()
    {
        foreach (Type type in typeof(PauseTime_GUI).Assembly.GetTypes())
        {
            if (type.IsGenericTypeDefinition)
            {
                continue;
            }
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!field.IsInitOnly && !field.IsLiteral)
                {
                    firstStatics.Add(new KeyValuePair<FieldInfo, object>(field, field.GetValue(null)));
                }
            }
        }
    }

    protected GameTest()
    {
        foreach (KeyValuePair<FieldInfo, object> first in firstStatics)
        {
            first.Key.SetValue(null, first.Value);
        }
        PlayerPrefs.path = prefsPath;
        UnityEngine.Random.InitState(3);
    }

    public void Dispose()
    {
        File.Delete(prefsPath);
    }

    protected List<string> Launch(bool withLoaderObjects = true)
    {
        game = new GameHost(withLoaderObjects);
        return game.Changes();
    }

    protected List<string> Do(params string[] commands)
    {
        foreach (string command in commands)
        {
            Assert.True(game.Command(command), command);
        }
        return game.Changes();
    }

    protected static GameObject Object(string name)
    {
        return GameHost.Find(name);
    }

    protected static string Text(string name)
    {
        return Object(name).GetComponent<TextMesh>().text;
    }

    protected static Transform Runner
    {
        get { return Object("Player").transform; }
    }

    protected static int Pref(string key)
    {
        int value;
        Assert.True(EncryptedPlayerPrefs.Prefs.GetInt(key, out value), key);
        return value;
    }

    /// <summary>
    /// Saved progress as an earlier game would have left it; takes effect at the next launch.
    /// </summary>
    protected static void SetPref(string key, int value)
    {
        EncryptedPlayerPrefs.Prefs.SetInt(key, value);
        EncryptedPlayerPrefs.Prefs.Save();
    }

    protected void StartRun()
    {
        Do("tap TapToStartText");
    }

    /// <summary>
    /// Puts a pickup or coin on the runner's path, the given distance ahead in its lane.
    /// </summary>
    protected static void PlaceAhead(GameObject item, float distance)
    {
        item.transform.position = Runner.position + new Vector3(0, 0, -distance);
    }

    /// <summary>
    /// Runs the runner into the car, after the grace period, and waits for the game-over screen.
    /// </summary>
    protected void Crash()
    {
        Runner.position = new Vector3(0.06f, 0, -97);
        game.Wait(4);
        Assert.Equal(7, PauseTime_GUI.CurrentScreenNumber);
    }
}
