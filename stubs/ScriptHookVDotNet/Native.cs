// Stand-in for the script host's GTA.Native: native calls by hash. Only the natives the scripts read
// or that change the world do something here; any other native has no effect.
using System;
using System.Linq;
using GTA.Math;

namespace GTA.Native
{
    /// <summary>Where the scripts spell one native two ways, both names carry one value.</summary>
    public enum Hash : ulong
    {
        ADD_EXPLOSION = 1, ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, BEGIN_TEXT_COMMAND_THEFEED_POST, DRAW_RECT,
        END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, END_TEXT_COMMAND_THEFEED_POST_TICKER, GET_BLIP_COORDS,
        GET_BLIP_INFO_ID_COORD, GET_CLOSEST_FIRE_POS, GET_ENTITY_COORDS, GET_HASH_KEY, GET_PED_GROUP_INDEX,
        REMOVE_SCRIPT_FIRE, SET_BLIP_ROUTE, SET_BLIP_ROUTE_COLOUR,
        SET_BLIP_SPRITE, SET_PED_AS_GROUP_LEADER, SET_PED_AS_GROUP_MEMBER, SET_PED_COMPONENT_VARIATION,
        SET_PED_DEFAULT_COMPONENT_VARIATION, SET_PED_RELATIONSHIP_GROUP_HASH, SET_PLAYER_MODEL,
        START_SCRIPT_FIRE, STOP_ENTITY_FIRE, TASK_START_SCENARIO_IN_PLACE,
        _SET_NOTIFICATION_TEXT_ENTRY = BEGIN_TEXT_COMMAND_THEFEED_POST,
        _ADD_TEXT_COMPONENT_STRING = ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME,
        _SET_NOTIFICATION_MESSAGE = END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT,
        _DRAW_NOTIFICATION = END_TEXT_COMMAND_THEFEED_POST_TICKER,
        // These natives carry their game hash.
        RENDER_SCRIPT_CAMS = 569060033405794044,
        GIVE_PED_HELMET = 0x54C7C4A94367717E,
        SET_RELATIONSHIP_BETWEEN_GROUPS = 0xBF25EB89375A37AD,
        SET_BLIP_CATEGORY = 0xDF735600A4696DAF,
    }

    public class InputArgument
    {
        internal readonly object Value;
        internal InputArgument(object value) { Value = value; }

        public static implicit operator InputArgument(int value) => new InputArgument(value);
        public static implicit operator InputArgument(uint value) => new InputArgument((int)value);
        public static implicit operator InputArgument(float value) => new InputArgument(value);
        public static implicit operator InputArgument(double value) => new InputArgument((float)value);
        public static implicit operator InputArgument(bool value) => new InputArgument(value);
        public static implicit operator InputArgument(string value) => new InputArgument(value);
        public static implicit operator InputArgument(Entity value) => new InputArgument(value);
        public static implicit operator InputArgument(Blip value) => new InputArgument(value);
        public static implicit operator InputArgument(Player value) => new InputArgument(value);

        /// <summary>A handle, as the game sees it: an unset entity or blip counts as 0.</summary>
        internal int Int => Value is int i ? i : Value is bool b ? (b ? 1 : 0) : Value is float f ? (int)f
            : Value is Entity e ? e.Handle : Value is Blip bl ? bl.Handle : 0;
        internal float Float => Value is float f ? f : Int;
        internal Entity Entity => Value as Entity ?? Host.FindEntity(Int);
        internal Blip Blip => Value as Blip ?? Host.Blips.FirstOrDefault(b => b.Handle == Int);
    }

    public sealed class OutputArgument : InputArgument
    {
        internal object Result;
        public OutputArgument() : base(null) { }
        public T GetResult<T>() => Result is T t ? t : default(T);
    }

    public static class Function
    {
        public static void Call(Hash hash, params InputArgument[] arguments) => Run(hash, arguments);

        public static T Call<T>(Hash hash, params InputArgument[] arguments)
        {
            object result = Run(hash, arguments);
            if (result == null) return default(T);
            return typeof(T) == typeof(bool) || typeof(T) == typeof(Vector3) ? (T)result : (T)Convert.ChangeType(result, typeof(T));
        }

        static Vector3 At(InputArgument[] a, int i) => new Vector3(a[i].Float, a[i + 1].Float, a[i + 2].Float);

        static object Run(Hash hash, InputArgument[] a)
        {
            switch (hash)
            {
                case Hash.GET_HASH_KEY: return Model.Joaat((string)a[0].Value);
                // Only the player has a group here and any other ped gives 0, even after
                // SET_PED_AS_GROUP_MEMBER, whereas the game returns the group the ped is in.
                case Hash.GET_PED_GROUP_INDEX: return a[0].Entity == Host.Player ? Host.PlayerGroup : 0;
                case Hash.SET_PED_AS_GROUP_MEMBER: if (a[0].Entity is Ped member) member.Group = a[1].Int; return null;
                case Hash.GET_ENTITY_COORDS: return a[0].Entity?.Position ?? default(Vector3);
                case Hash.GET_BLIP_COORDS:
                case Hash.GET_BLIP_INFO_ID_COORD: return a[0].Blip?.Position ?? default(Vector3);
                case Hash.GET_CLOSEST_FIRE_POS:
                    {
                        Vector3 from = At(a, 1);
                        Fire nearest = Host.Fires.OrderBy(f => f.Position.DistanceTo(from)).FirstOrDefault();
                        if (nearest != null) ((OutputArgument)a[0]).Result = nearest.Position;
                        return nearest != null;
                    }
                case Hash.START_SCRIPT_FIRE:
                    {
                        var fire = new Fire { Handle = Host.NextHandle++, Position = At(a, 0) };
                        Host.Fires.Add(fire);
                        Host.Print("fire started", fire.Handle + " at " + fire.Position);
                        return fire.Handle;
                    }
                case Hash.REMOVE_SCRIPT_FIRE:
                    foreach (Fire f in Host.Fires.Where(f => f.Handle == a[0].Int).ToList()) PutOut(f);
                    return null;
                // This puts out every script fire within 2 m of the entity, where the game stops
                // the entity itself from burning.
                case Hash.STOP_ENTITY_FIRE:
                    if (a[0].Entity != null)
                        foreach (Fire f in Host.Fires.Where(f => f.Position.DistanceTo(a[0].Entity.Position) < 2f).ToList()) PutOut(f);
                    return null;
                case Hash.ADD_EXPLOSION:
                    {
                        // The scripts' explosions are small (type 3): peds within 4 m of it die.
                        Vector3 at = At(a, 0);
                        const float radius = 4f;
                        Host.Print("explosion", "at " + at);
                        foreach (Ped p in Host.Entities.OfType<Ped>().Where(p => !p.IsInvincible && !p.IsDead && p.Position.DistanceTo(at) <= radius).ToList())
                        {
                            p.Health = 0;
                            Host.Print("ped killed", p.ModelName + " " + p.Handle);
                        }
                        return null;
                    }
                case Hash.SET_BLIP_SPRITE: if (a[0].Blip != null) a[0].Blip.Sprite = (BlipSprite)a[1].Int; return null;
                case Hash.SET_BLIP_ROUTE: if (a[0].Blip != null) a[0].Blip.ShowRoute = a[1].Int != 0; return null;
                case Hash.GIVE_PED_HELMET: if (a[0].Entity is Ped helmeted) helmeted.HasHelmet = true; return null;
                case Hash.SET_PED_COMPONENT_VARIATION: if (a[0].Entity is Ped dressed) dressed.Components[a[1].Int] = a[2].Int; return null;
                case Hash.SET_PED_DEFAULT_COMPONENT_VARIATION: if (a[0].Entity is Ped undressed) undressed.Components.Clear(); return null;
                case Hash.TASK_START_SCENARIO_IN_PLACE: if (a[0].Entity is Ped actor) actor.Activity = "scenario " + a[1].Value; return null;
                // Only the model argument is read, and the change always goes to Host.Player,
                // whichever player is passed.
                case Hash.SET_PLAYER_MODEL: Host.SetPlayerModel(new Model(a[1].Int)); return null;
                case Hash.BEGIN_TEXT_COMMAND_THEFEED_POST: Host.FeedText = ""; return null;
                case Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME: Host.FeedText += a[0].Value; return null;
                // Only the fifth and sixth arguments, the sender and subject in the game's layout,
                // are kept and put before the text; the texture names, flash flag and icon type
                // are not read.
                case Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT: Host.FeedText = a[4].Value + " | " + a[5].Value + " | " + Host.FeedText; return null;
                // This prints the built text and returns 0, where the game posts the notification
                // and returns its handle.
                case Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER: Host.Print("notification", Host.FeedText); Host.FeedText = ""; return 0;
                case Hash.DRAW_RECT:
                    Host.Draw(string.Format(System.Globalization.CultureInfo.InvariantCulture, "rect at {0:0.###},{1:0.###} size {2:0.###}x{3:0.###} rgba {4},{5},{6},{7}",
                        a[0].Float, a[1].Float, a[2].Float, a[3].Float, a[4].Int, a[5].Int, a[6].Int, a[7].Int));
                    return null;
                default: return null;
            }
        }

        static void PutOut(Fire fire)
        {
            Host.Fires.Remove(fire);
            Host.Print("fire put out", fire.Handle + " at " + fire.Position);
        }
    }
}
