using System;
using UnityEngine;

/// <summary>
/// The start: does the engine's part for the game scene and plays it from commands typed on
/// standard input, one a line, printing what changed after each. Saved progress goes to the prefs
/// file in the current folder.
/// </summary>
public static class Program
{
    public static void Main()
    {
        GameHost game = new GameHost();
        Print(game);
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length == 0)
            {
                continue;
            }
            Console.WriteLine("> " + line.Trim());
            if (!game.Command(line))
            {
                Console.WriteLine("  commands: tap NAME, swipe left|right|up|down, key NAME, type TEXT, wait SECONDS, network off|on");
                continue;
            }
            Print(game);
        }
        PlayerPrefs.Save();
    }

    static void Print(GameHost game)
    {
        foreach (string change in game.Changes())
        {
            Console.WriteLine("  " + change);
        }
    }
}
