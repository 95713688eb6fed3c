// Stand-in for the game engine behind the script host: game time, the world kept in memory, what a
// player would see or hear (printed as it happens), the frame drawn this tick and the keys waiting
// for the menus. Plain: no renderer, no physics, no AI. The example host and the tests drive it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GTA.Math;

namespace GTA
{
    public class Fire
    {
        public int Handle;
        public Vector3 Position;
    }

    public static class Host
    {
        public static TextWriter Out = Console.Out;
        public static Random Random = new Random();
        public static int Time;
        internal static int NextHandle = 1;
        public static readonly List<Entity> Entities = new List<Entity>();
        public static readonly List<Blip> Blips = new List<Blip>();
        public static readonly List<Fire> Fires = new List<Fire>();
        public static List<string> Frame = new List<string>();
        public static List<string> LastFrame = new List<string>();
        /// <summary>Keys pressed since the menus last looked; MenuPool.ProcessMenus reads and empties it.</summary>
        public static readonly List<Keys> MenuKeys = new List<Keys>();
        public static Ped Player;
        public const int PlayerGroup = 1;
        /// <summary>How many peds, the player included, the world holds at most.</summary>
        public const int PedPool = 256;
        internal static string Subtitle;
        internal static int SubtitleEnd;
        internal static string FeedText = "";

        /// <summary>A new world: only the player, as Michael, standing at the origin.</summary>
        public static void Reset()
        {
            Entities.Clear(); Blips.Clear(); Fires.Clear(); MenuKeys.Clear();
            Frame = new List<string>(); LastFrame = new List<string>();
            Time = 0; NextHandle = 1; Subtitle = null; FeedText = "";
            Game.ThermalVision = false; Game.Player = new Player();
            World.RenderingCamera = null;
            Player = new Ped(PedHash.Michael, new Vector3(0, 0, 0), 0, false);
        }

        public static void Print(string kind, string text) => Out.WriteLine("[{0,7}] {1}: {2}", Time, kind, Strip(text));

        /// <summary>The text as a player reads it: colour and format codes such as ~r~ removed.</summary>
        public static string Strip(string text) => Regex.Replace(text ?? "", "~[a-zA-Z_]~", "");

        /// <summary>Starts a new frame: what the scripts draw from now on belongs to it.</summary>
        public static void NewFrame() { LastFrame = Frame; Frame = new List<string>(); }

        public static void Draw(string what) => Frame.Add(what);

        /// <summary>SET_PLAYER_MODEL: the player becomes a new ped of that model at the same place.</summary>
        internal static void SetPlayerModel(Model model)
        {
            Ped old = Player;
            Player = new Ped(model, old.Position, old.Heading, false);
            old.Vanish();
            Print("player model", model.Name);
        }

        public static Entity FindEntity(int handle) => Entities.FirstOrDefault(e => e.Handle == handle);

        public static IEnumerable<string> Screen()
        {
            var frame = Frame.Count > 0 ? Frame : LastFrame;
            yield return "-- frame --";
            foreach (string line in frame) yield return "  " + line;
            yield return "-- world --";
            Ped p = Player;
            yield return string.Format("  player: {0} at {1}{2}{3}, clothes {4}{5}, weapons [{6}]", p.ModelName, p.Position,
                p.HasHelmet ? ", helmet" : "", Game.ThermalVision ? ", thermal vision" : "",
                p.Components.Count == 0 ? "default" : string.Join(" ", p.Components.Select(c => c.Key + ":" + c.Value)),
                p.CurrentVehicle != null ? ", in vehicle " + p.CurrentVehicle.Handle : "", string.Join(" ", p.Weapons.Names));
            foreach (Blip b in Blips)
                yield return "  " + b.Describe();
            foreach (Fire f in Fires)
                yield return string.Format("  fire {0} at {1}", f.Handle, f.Position);
            foreach (Entity e in Entities.Where(e => e != Player))
                yield return "  " + e.Describe();
        }
    }
}
