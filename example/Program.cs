// The start: does the engine's part for one script's scene, runs the steps, prints the screen.
// dotnet run --project example -- <Script> [step ...]
using System;
using System.Linq;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: <Script> [step ...]; the scripts are: " + string.Join(", ", Screen.ScriptNames));
    return 2;
}
try
{
    Console.WriteLine(Screen.Open(args[0], args.Skip(1).ToArray()).Show());
    return 0;
}
catch (ArgumentException e)
{
    Console.Error.WriteLine(e.Message);
    return 2;
}
