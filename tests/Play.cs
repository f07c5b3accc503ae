using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the start command does, with the save file in a fresh folder, and runs
/// commands through the host, keeping what it printed.
/// </summary>
public static class Play
{
    public static string SaveFolder { get; private set; }

    /// <summary>
    /// What the last Start or Then wrote to standard error: the exceptions the console logged.
    /// </summary>
    public static string Errors { get; private set; }

    public static string Start(params string[] commands)
    {
        SaveFolder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(SaveFolder);
        Host.SavePath = SaveFolder;
        return Capture(() =>
        {
            Host.Start();
            Run(commands);
        });
    }

    /// <summary>
    /// Runs more commands in the game that is already going.
    /// </summary>
    public static string Then(params string[] commands)
    {
        return Capture(() => Run(commands));
    }

    static void Run(string[] commands)
    {
        foreach (string command in commands)
        {
            if (HostControls.QuitRequested)
            {
                break;
            }
            Host.Execute(command);
        }
    }

    static string Capture(Action action)
    {
        TextWriter outBefore = Console.Out, errorBefore = Console.Error;
        var output = new StringWriter();
        var errors = new StringWriter();
        Console.SetOut(output);
        Console.SetError(errors);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(outBefore);
            Console.SetError(errorBefore);
            Errors = errors.ToString();
        }
        return output.ToString();
    }
}
