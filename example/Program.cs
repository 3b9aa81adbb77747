using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Starts the game on the console over the engine stand-in: one command a line, an optional seed
/// argument for the random shapes. PlayerPrefs are kept beside the program.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        int? seed = null;
        if (args.Length > 0 && int.TryParse(args[0], out int s))
            seed = s;
        else if (args.Length > 0)
            Console.WriteLine("the seed is a whole number: starting without one");
        Engine.Echo = true;
        Host.Boot(seed, Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt"));
        Console.WriteLine(Host.Render());
        Console.WriteLine("Commands: " + Host.Commands);
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            if (line.Trim().Length > 0)
                Console.WriteLine(Host.Do(line.Trim()));
    }
}
