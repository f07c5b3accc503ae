using System;
using System.IO;

// Starts the game at the main menu and reads the player's commands, one a line, from standard
// input or from the file named as the first argument.
public static class Program
{
    public static void Main(string[] args)
    {
        using TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
        Host.Run(input);
    }
}
