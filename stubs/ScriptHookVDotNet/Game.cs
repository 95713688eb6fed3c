// Stand-in for the script host's Script base class, Game, UI, texts and rectangles, settings, models
// and the enums the scripts name. What a player would see or hear is printed through Host.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GTA.Math;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        /// <summary>Milliseconds of game time between two ticks.</summary>
        public int Interval { get; set; }

        /// <summary>Lets that much game time pass.</summary>
        public static void Wait(int ms) { Host.Time += ms; }

        /// <summary>
        /// The host raises the events by calling these; the script host fires them from its own
        /// script loop instead.
        /// </summary>
        public void RaiseTick() => Tick?.Invoke(this, EventArgs.Empty);
        public void RaiseKeyDown(Keys key) => KeyDown?.Invoke(this, new KeyEventArgs(key));
        public void RaiseKeyUp(Keys key) => KeyUp?.Invoke(this, new KeyEventArgs(key));
    }

    public sealed class Player
    {
        public Ped Character => Host.Player;
        /// <summary>
        /// These are plain stored values here; in the script host each of them sets the player's
        /// state in the game.
        /// </summary>
        public bool CanControlCharacter { get; set; } = true;
        public bool IsInvincible { get; set; }
        public bool IgnoredByPolice { get; set; }
        public bool IgnoredByEveryone { get; set; }
    }

    public static class Game
    {
        static bool fadedOut;

        public static Player Player { get; internal set; } = new Player();
        public static int GameTime => Host.Time;
        public static int MaxWantedLevel { get; set; } = 5;
        public static bool ThermalVision { get; set; }

        public static void FadeScreenOut(int time) { if (!fadedOut) Host.Print("fade", "out in " + time + " ms"); fadedOut = true; }
        public static void FadeScreenIn(int time) { if (fadedOut) Host.Print("fade", "in in " + time + " ms"); fadedOut = false; }
        public static void PlaySound(string soundFile, string soundSet) => Host.Print("sound", soundFile + " (" + soundSet + ")");
    }

    public static class UI
    {
        public const int WIDTH = 1280;
        public const int HEIGHT = 720;

        /// <summary>
        /// The blinking argument is ignored here; the script host passes it to the game so the
        /// notification flashes.
        /// </summary>
        public static void Notify(string message, bool blinking = false) => Host.Print("notification", message);

        /// <summary>A subtitle shown again while the same one is still on screen is the one line.</summary>
        public static void ShowSubtitle(string message, int duration = 2500)
        {
            if (message != Host.Subtitle || Host.Time > Host.SubtitleEnd) Host.Print("subtitle", message);
            Host.Subtitle = message;
            Host.SubtitleEnd = Host.Time + duration;
        }
    }

    public class UIText
    {
        /// <summary>
        /// The centered argument is dropped, unlike the script host's UIText, which keeps it and
        /// centres the text on Position.
        /// </summary>
        public UIText(string caption, Point position, float scale, Color color, Font font, bool centered)
        {
            Caption = caption; Position = position; Scale = scale; Color = color; Font = font;
        }

        public string Caption { get; set; }
        public Point Position { get; set; }
        public float Scale { get; set; }
        public Color Color { get; set; }
        public Font Font { get; set; }
        public bool Shadow { get; set; }
        public bool Enabled { get; set; } = true;

        public virtual void Draw()
        {
            if (Enabled) Host.Draw(string.Format("text \"{0}\" at {1},{2} {3}", Host.Strip(Caption), Position.X, Position.Y, Color.Name));
        }
    }

    public class UIRectangle
    {
        public Point Position { get; set; }
        public Size Size { get; set; }
        public Color Color { get; set; }
        public bool Enabled { get; set; } = true;

        public void Draw()
        {
            if (Enabled) Host.Draw(string.Format("rectangle at {0},{1} size {2}x{3} argb {4},{5},{6},{7}", Position.X, Position.Y, Size.Width, Size.Height, Color.A, Color.R, Color.G, Color.B));
        }
    }

    /// <summary>Reads the ini file itself (UTF-8): [section] lines and key=value lines.</summary>
    public sealed class ScriptSettings
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static ScriptSettings Load(string filename)
        {
            var settings = new ScriptSettings();
            string section = "";
            foreach (string raw in File.ReadAllLines(filename.Replace('\\', Path.DirectorySeparatorChar), Encoding.UTF8))
            {
                string line = raw.Trim();
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]")) section = line.Substring(1, line.Length - 2).Trim();
                else if (equals > 0 && !line.StartsWith(";")) settings.values[section + "]" + line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
            return settings;
        }

        /// <summary>A missing key gives the default; a value that does not convert throws.</summary>
        public T GetValue<T>(string section, string name, T defaultvalue)
        {
            if (!values.TryGetValue(section + "]" + name, out string value)) return defaultvalue;
            if (typeof(T).IsEnum) return (T)Enum.Parse(typeof(T), value, true);
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }

    public struct Model : IEquatable<Model>
    {
        static readonly Dictionary<int, string> names = new Dictionary<int, string>();

        public Model(int hash) { Hash = hash; }
        public Model(string name) { Hash = Joaat(name); }
        public Model(PedHash hash) : this((int)hash) { }
        public Model(VehicleHash hash) : this((int)hash) { }

        public int Hash { get; }
        /// <summary>
        /// Validity and load state only test for a nonzero hash here, and Request and
        /// MarkAsNoLongerNeeded do nothing, where the script host asks the game's model streaming.
        /// </summary>
        public bool IsValid => Hash != 0;
        public bool IsInCdImage => Hash != 0;
        public bool IsLoaded => Hash != 0;
        /// <summary>
        /// Only PedHash members count as ped models here; the script host asks the game about any
        /// model.
        /// </summary>
        public bool IsPed => Enum.IsDefined(typeof(PedHash), Hash);
        public void Request(int timeout) { }
        public void MarkAsNoLongerNeeded() { }

        /// <summary>The enum member's name, the name the model was made from, or the hash.</summary>
        public string Name => Enum.IsDefined(typeof(PedHash), Hash) ? ((PedHash)Hash).ToString()
            : Enum.IsDefined(typeof(VehicleHash), Hash) ? ((VehicleHash)Hash).ToString()
            : names.TryGetValue(Hash, out string name) ? name : Hash.ToString(CultureInfo.InvariantCulture);

        /// <summary>The game's hash of a name: Jenkins' one-at-a-time hash of its lower-case letters.</summary>
        public static int Joaat(string name)
        {
            uint h = 0;
            foreach (char c in name.ToLowerInvariant())
            {
                h += c; h += h << 10; h ^= h >> 6;
            }
            h += h << 3; h ^= h >> 11; h += h << 15;
            names[(int)h] = name;
            return (int)h;
        }

        public static implicit operator Model(int hash) => new Model(hash);
        public static implicit operator Model(string name) => new Model(name);
        public static implicit operator Model(PedHash hash) => new Model(hash);
        public static implicit operator Model(VehicleHash hash) => new Model(hash);
        public static bool operator ==(Model a, Model b) => a.Hash == b.Hash;
        public static bool operator !=(Model a, Model b) => a.Hash != b.Hash;
        public bool Equals(Model other) => Hash == other.Hash;
        public override bool Equals(object obj) => obj is Model m && Equals(m);
        public override int GetHashCode() => Hash;
        public override string ToString() => Name;
    }

    /// <summary>Some models carry their game hash.</summary>
    public enum PedHash { Michael = 1, Franklin, Trevor, Cop01SMY, Paramedic01SMM, Fireman01SMY = -1229853272 }

    public enum VehicleHash { Firetruk = 101, Police, Ambulance, Banshee = -1041692462, Emperor = -685276541 }

    public enum WeaponHash { FireExtinguisher = 1, Hatchet, Crowbar, PumpShotgun, Nightstick, CombatPistol }

    public enum BlipSprite { Standard = 1, PolicePlayer, Garage2, Car, PoliceCar, PersonalVehicleCar, Hospital }

    public enum BlipColor { White, Red, Green, Blue, Yellow }

    public enum Font { ChaletLondon, HouseScript, Monospace, ChaletComprimeCologne, Pricedown }

    public enum VehicleSeat { Any = -2, Driver = -1, Passenger = 0 }

    public enum VehicleDoor { Trunk = 5 }

    public enum DrivingStyle { AvoidTraffic = 786468 }

    public enum FiringPattern { FullAuto = 1 }
}
