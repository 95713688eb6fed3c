// The start: a console program that does what the script host does, and no more. It loads a script
// DLL from the game folder's scripts/, creates its Script subclass once the world exists, raises Tick
// every Interval ms of game time and reads commands on standard input, one a line:
//   a Keys name (F7, NumPad1, Return, ...)  key down then key up, also passed to the menus
//   wait MS                                 let MS milliseconds of game time pass
//   goto X Y Z                              the player (or the vehicle the player is in) moves there,
//                                           the player's group with it
//   prop MODEL X Y Z / ped MODEL X Y Z      world content that the map would hold there
//   screen                                  print the last frame and the world
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA;
using GTA.Math;

public sealed class ExampleHost
{
    public Script Script { get; private set; }

    /// <summary>Loads the script as the script host does; the game folder is the one above scripts/.</summary>
    public ExampleHost(string scriptDll)
    {
        string dll = Path.GetFullPath(scriptDll);
        Directory.SetCurrentDirectory(Path.GetDirectoryName(Path.GetDirectoryName(dll)));
        Host.Reset();
        Type type = Assembly.LoadFrom(dll).GetTypes().First(t => typeof(Script).IsAssignableFrom(t) && !t.IsAbstract);
        Run(() => Script = (Script)Activator.CreateInstance(type));
    }

    public static void Main(string[] args)
    {
        var host = new ExampleHost(args[0]);
        string line;
        while ((line = Console.ReadLine()) != null)
            host.Command(line);
    }

    public void Command(string line)
    {
        string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        switch (words[0].ToLowerInvariant())
        {
            case "wait": Pass(int.Parse(words[1], CultureInfo.InvariantCulture)); return;
            case "screen": foreach (string l in Host.Screen()) Host.Out.WriteLine(l); return;
            case "goto":
                Ped player = Host.Player;
                if (player.CurrentVehicle != null) player.CurrentVehicle.Position = At(words, 1);
                else player.Position = At(words, 1);
                foreach (Ped member in Host.Entities.OfType<Ped>().Where(p => p.Group == Host.PlayerGroup && p != player && !p.IsInVehicle()))
                    member.Position = At(words, 1).Around(8f);
                break;
            case "prop": World.CreateProp(ModelOf(words[1]), At(words, 2), false, false); break;
            case "ped": World.CreatePed(ModelOf(words[1]), At(words, 2)); break;
            default:
                if (!Enum.TryParse(words[0], true, out Keys key) || char.IsDigit(words[0][0]))
                {
                    Host.Out.WriteLine("unknown command: " + line);
                    return;
                }
                Host.MenuKeys.Add(key);
                Run(() => Script?.RaiseKeyDown(key));
                Run(() => Script?.RaiseKeyUp(key));
                break;
        }
        Pass(1);
    }

    /// <summary>Game time passes; the script ticks every Interval ms of it (Script.Wait inside a tick counts too).</summary>
    public void Pass(int ms)
    {
        int end = Host.Time + ms;
        while (Host.Time < end && Script != null)
        {
            Host.Time += Math.Max(1, Script.Interval);
            Host.NewFrame();
            Run(() => Script?.RaiseTick());
        }
        if (Script == null) Host.Time = Math.Max(Host.Time, end);
    }

    /// <summary>As in the script host, a script that throws is stopped and the error printed.</summary>
    void Run(Action action)
    {
        try { action(); }
        catch (Exception e)
        {
            Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
            Host.Print("script error", inner.GetType().Name + ": " + inner.Message + " (script stopped)" + Environment.NewLine + inner.StackTrace);
            Script = null;
        }
    }

    static Model ModelOf(string name) => int.TryParse(name, out int hash) ? new Model(hash) : new Model(name);

    static Vector3 At(string[] words, int i) => new Vector3(float.Parse(words[i], CultureInfo.InvariantCulture),
        float.Parse(words[i + 1], CultureInfo.InvariantCulture), float.Parse(words[i + 2], CultureInfo.InvariantCulture));
}
