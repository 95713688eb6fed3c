using System;
using System.IO;
using System.Linq;
using GTA;
using GTA.Math;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One script run through the example host, as the README starts it; what it prints is kept.</summary>
public sealed class Session
{
    public readonly ExampleHost Host;
    public readonly string Language;
    readonly StringWriter output = new StringWriter();

    Session(string language, string dll)
    {
        Language = language;
        GTA.Host.Out = output;
        Host = new ExampleHost(dll);
    }

    /// <summary>The UK script's text or the French one's.</summary>
    public static string T(string language, string uk, string fr) => language == "UK" ? uk : fr;

    static string Script(string language) => language == "UK" ? "ScripttutorialUK" : "Scripttutorial";

    /// <summary>The game folder's scripts/, as the build lays it out at the root of the checkout.</summary>
    static string Scripts()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "game", "scripts"))) dir = Path.GetDirectoryName(dir);
        return Path.Combine(dir, "game", "scripts");
    }

    public static Session Of(string language) => new Session(language, Path.Combine(Scripts(), Script(language) + ".dll"));

    /// <summary>The script run from a copy of the game folder whose ini has one line changed (or no ini at all).</summary>
    public static Session WithIni(string language, string line, string changedTo)
    {
        string copy = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"), "scripts");
        Directory.CreateDirectory(copy);
        foreach (string f in Directory.GetFiles(Scripts())) File.Copy(f, Path.Combine(copy, Path.GetFileName(f)));
        string ini = Path.Combine(copy, language == "UK" ? "configurationUK.ini" : "configurationFR.ini");
        if (changedTo == null) File.Delete(ini);
        else File.WriteAllText(ini, File.ReadAllText(ini).Replace(line, changedTo));
        return new Session(language, Path.Combine(copy, Script(language) + ".dll"));
    }

    public string Output => output.ToString();

    public Session Do(params string[] commands)
    {
        foreach (string c in commands) Host.Command(c);
        return this;
    }

    public string Screen()
    {
        int before = output.ToString().Length;
        Host.Command("screen");
        return output.ToString().Substring(before);
    }

    /// <summary>Moves the player to a point, as the host's goto command does.</summary>
    public Session GoTo(Vector3 v) => Do(FormattableString.Invariant($"goto {v.X} {v.Y} {v.Z}"));

    public Session Place(string kind, string model, Vector3 v) => Do(FormattableString.Invariant($"{kind} {model} {v.X} {v.Y} {v.Z}"));

    /// <summary>The script is switched on at the chosen station (0 is Davis), and ready for NumPad1.</summary>
    public Session SwitchOn(int station = 0)
    {
        Do("F7", "wait 4000");
        for (int i = 0; i < station; i++) Do("Right");
        return Do("Return");
    }

    /// <summary>Available at the station, then a call forced with the + key; returns its blip.</summary>
    public Blip Call()
    {
        if (!GTA.Host.Entities.OfType<Vehicle>().Any()) Do("NumPad1");
        Do("Add", "wait 4000");
        return GTA.Host.Blips.Last(b => b.Entity == null);
    }

    /// <summary>A call, a prop next to its blip (and a bystander by it, if asked), and the player on the spot.</summary>
    public Blip OnScene(float propX = 2, float propY = 0, bool bystander = false)
    {
        Blip call = Call();
        Place("prop", "prop_barrel_01a", call.Position + new Vector3(propX, propY, 0));
        if (bystander) Place("ped", "a_m_y_bystander", call.Position + new Vector3(propX + 1, propY, 0));
        GoTo(call.Position);
        return call;
    }

    /// <summary>Bystanders far from everything until the game's ped pool is full: no ped can be made then.</summary>
    public Session FillPedPool() =>
        Do(Enumerable.Repeat("ped a_m_y_bystander -2000 0 0", GTA.Host.PedPool - GTA.Host.Entities.OfType<Ped>().Count()).ToArray());

    /// <summary>In the open menu, Down until the item starting with that text is selected (menus keep their selection).</summary>
    public Session Select(string item)
    {
        for (int i = 0; i < 6 && !Screen().Contains("  > " + item); i++) Do("Down");
        return this;
    }

    /// <summary>On the selected list item, Right until it shows that value.</summary>
    public Session Choose(string value)
    {
        for (int i = 0; i < 4 && !Screen().Contains("< " + value + " >"); i++) Do("Right");
        return this;
    }

    public void NoError() => Assert.DoesNotContain("script error", Output);
}
