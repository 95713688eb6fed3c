// Stand-in for the script host's world classes (GTA namespace): entities, blips, cameras and the
// World calls the scripts make, kept in memory by Host. Tasks finish at once; nothing moves by itself.
using System;
using System.Collections.Generic;
using System.Linq;
using GTA.Math;

namespace GTA
{
    public abstract class Entity
    {
        Vector3 position;
        bool deleted;

        protected Entity(Model model, Vector3 position, float heading, bool print)
        {
            Handle = Host.NextHandle++;
            Model = model;
            this.position = position;
            Heading = heading;
            Host.Entities.Add(this);
            if (print) Host.Print(GetType().Name.ToLowerInvariant() + " made", ModelName + " " + Handle + " at " + position);
        }

        public int Handle { get; }
        public Model Model { get; internal set; }
        public string ModelName => Model.Name;
        public int Health { get; set; } = 200;
        public bool IsDead => Health <= 0;
        public bool IsInvincible { get; set; }
        public bool IsFireProof { get; set; }
        public float Heading { get; set; }
        /// <summary>
        /// The library asks the game whether the entity itself burns. Here an entity counts as on
        /// fire whenever any entry in Host.Fires lies within 2 m of its position.
        /// </summary>
        public bool IsOnFire => Host.Fires.Any(f => f.Position.DistanceTo(Position) < 2f);

        /// <summary>As in the game, a deleted entity reads as being at the origin.</summary>
        public virtual Vector3 Position { get => deleted ? default(Vector3) : position; set => position = value; }

        public Vector3 ForwardVector
        {
            get
            {
                double h = Heading * System.Math.PI / 180;
                return new Vector3((float)-System.Math.Sin(h), (float)System.Math.Cos(h), 0);
            }
        }

        public Vector3 GetOffsetInWorldCoords(Vector3 offset)
        {
            Vector3 f = ForwardVector;
            Vector3 right = new Vector3(f.Y, -f.X, 0);
            return Position + right * offset.X + f * offset.Y + new Vector3(0, 0, offset.Z);
        }

        public bool Exists() => !deleted;

        public virtual void Delete()
        {
            if (deleted) return;
            deleted = true;
            CurrentBlip.Remove();
            Host.Entities.Remove(this);
            Host.Print(GetType().Name.ToLowerInvariant() + " deleted", ModelName + " " + Handle);
        }

        /// <summary>
        /// Does nothing here; in ScriptHookVDotNet it releases the entity so the game may clean it
        /// up, but here the entity stays in Host.Entities until it is deleted.
        /// </summary>
        public void MarkAsNoLongerNeeded() { }

        internal void Vanish() { deleted = true; Host.Entities.Remove(this); }

        public Blip CurrentBlip => Host.Blips.FirstOrDefault(b => b.Entity == this) ?? new Blip(null, default(Vector3), false);

        public Blip AddBlip() => new Blip(this, default(Vector3), true);

        public virtual string Describe() => string.Format("{0} {1} {2} at {3}{4}{5}", GetType().Name.ToLowerInvariant(), Handle, ModelName, Position, IsDead ? ", dead" : "", this is Prop && IsOnFire ? ", burning" : "");
    }

    public sealed class Prop : Entity
    {
        internal Prop(Model model, Vector3 position) : base(model, position, 0, true) { }
    }

    public sealed class Ped : Entity
    {
        internal Ped(Model model, Vector3 position, float heading, bool print) : base(model, position, heading, print)
        {
            Task = new Tasks(this);
            Weapons = new WeaponCollection();
        }

        public Tasks Task { get; }
        public WeaponCollection Weapons { get; }
        public Vehicle CurrentVehicle { get; internal set; }
        /// <summary>What the ped is doing, as its last task left it (printed by screen).</summary>
        public string Activity { get; internal set; } = "";
        public bool HasHelmet { get; internal set; }
        /// <summary>The group SET_PED_AS_GROUP_MEMBER put the ped in (Host.PlayerGroup: it follows the player).</summary>
        public int Group { get; internal set; }
        public readonly SortedDictionary<int, int> Components = new SortedDictionary<int, int>();
        /// <summary>
        /// These three are fixed here, where the library reads them from the game: no ped is ever
        /// seen getting into a vehicle or shooting, and every ped counts as human.
        /// </summary>
        public bool IsGettingIntoAVehicle => false;
        public bool IsShooting => false;
        public bool IsHuman => true;
        public bool IsOnFoot => CurrentVehicle == null;
        public int Armor { get; set; }
        public bool CanSwitchWeapons { get; set; }
        public bool NeverLeavesGroup { get; set; }
        public int ShootRate { get; set; }
        public bool CanBeTargetted { get; set; }
        public bool IsPriorityTargetForEnemies { get; set; }
        public DrivingStyle DrivingStyle { get; set; }

        public bool IsInVehicle() => CurrentVehicle != null;
        public bool IsInVehicle(Vehicle vehicle) => CurrentVehicle != null && CurrentVehicle == vehicle;

        public void RemoveHelmet(bool instantly) { HasHelmet = false; }

        public void SetIntoVehicle(Vehicle vehicle, VehicleSeat seat) => vehicle.Seat(this, seat);

        public override Vector3 Position
        {
            get => CurrentVehicle != null && Exists() ? CurrentVehicle.Position : base.Position;
            set { CurrentVehicle?.Unseat(this); base.Position = value; }
        }

        public override void Delete()
        {
            CurrentVehicle?.Unseat(this);
            base.Delete();
        }

        public override string Describe() => base.Describe() + (CurrentVehicle != null ? ", in vehicle " + CurrentVehicle.Handle : "")
            + (HasHelmet ? ", helmet" : "") + (Weapons.Given.Count > 0 ? ", weapons [" + string.Join(" ", Weapons.Names) + "]" : "")
            + (Activity.Length > 0 ? ", " + Activity : "");
    }

    public sealed class Vehicle : Entity
    {
        readonly SortedDictionary<int, Ped> seats = new SortedDictionary<int, Ped>();

        internal Vehicle(Model model, Vector3 position, float heading) : base(model, position, heading, true) { }

        public bool SirenActive { get; set; }
        public bool LightsOn { get; set; }
        public bool EngineCanDegrade { get; set; }
        public float EngineHealth { get; set; } = 1000;
        public float BodyHealth { get; set; } = 1000;
        public float PetrolTankHealth { get; set; } = 1000;
        public Ped Driver => GetPedOnSeat(VehicleSeat.Driver);
        public int PassengerCount => seats.Keys.Count(s => s != (int)VehicleSeat.Driver);

        public Ped GetPedOnSeat(VehicleSeat seat) =>
            seat == VehicleSeat.Any ? seats.Values.FirstOrDefault() : seats.TryGetValue((int)seat, out Ped p) ? p : null;

        public bool IsSeatFree(VehicleSeat seat) => GetPedOnSeat(seat) == null;

        internal void Seat(Ped ped, VehicleSeat seat)
        {
            int index = (int)seat;
            if (seat == VehicleSeat.Any)
                for (index = 0; seats.ContainsKey(index); index++) { }
            if (seats.ContainsKey(index)) return;
            ped.CurrentVehicle?.Unseat(ped);
            seats[index] = ped;
            ped.CurrentVehicle = this;
            ped.Activity = "";
        }

        internal void Unseat(Ped ped)
        {
            foreach (var s in seats.Where(s => s.Value == ped).ToList()) seats.Remove(s.Key);
            if (ped.CurrentVehicle == this)
            {
                ped.CurrentVehicle = null;
                ped.Position = Position + new Vector3(2, 0, 0);
            }
        }

        /// <summary>
        /// These three do nothing here. In the library they set the vehicle on the ground, move it
        /// to the nearest street and open the door, so here position and doors stay as they were.
        /// </summary>
        public void PlaceOnGround() { }
        public void PlaceOnNextStreet() { }
        public void OpenDoor(VehicleDoor door, bool loose, bool instantly) { }

        public override void Delete()
        {
            foreach (Ped p in seats.Values.ToList()) Unseat(p);
            base.Delete();
        }

        public override string Describe() => base.Describe() + (SirenActive ? ", siren" : "") + ", " + seats.Count + " aboard";
    }

    public sealed class Tasks
    {
        readonly Ped ped;
        internal Tasks(Ped ped) { this.ped = ped; }

        public void ClearAll() { ped.Activity = ""; }
        public void ClearAllImmediately() { ped.Activity = ""; }
        public void GoTo(Vector3 position) { ped.Position = position; ped.Activity = ""; }
        public void RunTo(Vector3 position) { ped.Position = position; ped.Activity = ""; }
        public void WanderAround(Vector3 position, float radius) { ped.Activity = "wandering"; }
        public void LeaveVehicle() { ped.CurrentVehicle?.Unseat(ped); }
        public void EnterVehicle(Vehicle vehicle, VehicleSeat seat) => vehicle.Seat(ped, seat);
        public void ShootAt(Vector3 position, int duration, FiringPattern pattern)
        {
            ped.Activity = "spraying at " + position;
            Host.Print("ped shoots", ped.ModelName + " " + ped.Handle + " at " + position);
        }
        public void PlayAnimation(string dictionary, string name, float speed, int duration, bool lastAnimation, float playbackRate) { ped.Activity = "animation " + name; }

        /// <summary>The vehicle arrives at once, with everyone in it.</summary>
        public void DriveTo(Vehicle vehicle, Vector3 target, float radius, float speed, int drivingStyle)
        {
            if (ped.CurrentVehicle != vehicle) return;
            vehicle.Position = target;
            ped.Activity = "driving";
        }
    }

    public sealed class WeaponCollection
    {
        internal readonly List<WeaponHash> Given = new List<WeaponHash>();
        public IEnumerable<string> Names => Given.Select(w => w.ToString());

        /// <summary>
        /// Ammo count, equipNow and isAmmoLoaded are ignored, where the library gives ammo and can
        /// equip the weapon; only which weapons were given is kept, each at most once.
        /// </summary>
        public void Give(WeaponHash weapon, int ammoCount, bool equipNow, bool isAmmoLoaded)
        {
            if (!Given.Contains(weapon)) Given.Add(weapon);
        }
    }

    public sealed class Blip
    {
        Vector3 position;

        internal Blip(Entity entity, Vector3 position, bool add)
        {
            Entity = entity;
            this.position = position;
            if (!add) return;
            Handle = Host.NextHandle++;
            Host.Blips.Add(this);
            Host.Print("blip made", Handle + " at " + Position + (entity != null ? " on " + entity.ModelName + " " + entity.Handle : ""));
        }

        public int Handle { get; }
        public Entity Entity { get; }
        public BlipSprite Sprite { get; set; } = BlipSprite.Standard;
        public BlipColor Color { get; set; } = BlipColor.White;
        public float Scale { get; set; } = 1f;
        public bool IsFlashing { get; set; }
        public bool IsFriendly { get; set; }
        public bool ShowRoute { get; set; }
        public Vector3 Position { get => Entity != null ? Entity.Position : position; set => position = value; }

        public bool Exists() => Handle != 0 && Host.Blips.Contains(this);

        public void Remove()
        {
            if (!Exists()) return;
            Host.Blips.Remove(this);
            Host.Print("blip removed", Handle.ToString());
        }

        internal string Describe() => string.Format("blip {0} {1} {2} at {3}{4}{5}", Handle, Sprite, Color, Position,
            IsFlashing ? ", flashing" : "", ShowRoute ? ", route" : "");
    }

    public sealed class Camera
    {
        internal Camera() { Handle = Host.NextHandle++; }

        public int Handle { get; }
        public Vector3 Position { get; set; }
        public Vector3 Direction { get; set; }
        public float FieldOfView { get; set; }
        public bool IsActive { get; set; }
        public void PointAt(Vector3 target) { Direction = target - Position; }
    }

    public static class World
    {
        public static Camera RenderingCamera { get; set; }

        public static Camera CreateCamera(Vector3 position, Vector3 rotation, float fieldOfView) =>
            new Camera { Position = position, Direction = rotation, FieldOfView = fieldOfView };

        public static Blip CreateBlip(Vector3 position) => new Blip(null, position, true);

        /// <summary>As in the game, the ped pool has a fixed size: when it is full, no ped is made and null is returned.</summary>
        public static Ped CreatePed(Model model, Vector3 position, float heading = 0f) =>
            Host.Entities.OfType<Ped>().Count() < Host.PedPool ? new Ped(model, position, heading, true) : null;

        public static Vehicle CreateVehicle(Model model, Vector3 position, float heading = 0f) => new Vehicle(model, position, heading);

        /// <summary>
        /// The dynamic and placeOnGround flags, and the rotation in the overload below, are
        /// ignored: the prop stands exactly at the given point with heading 0.
        /// </summary>
        public static Prop CreateProp(Model model, Vector3 position, bool dynamic, bool placeOnGround) => new Prop(model, position);

        public static Prop CreateProp(Model model, Vector3 position, Vector3 rotation, bool dynamic, bool placeOnGround) =>
            new Prop(model, position);

        public static float GetDistance(Vector3 a, Vector3 b) => a.DistanceTo(b);

        public static Ped[] GetNearbyPeds(Vector3 position, float radius) =>
            Host.Entities.OfType<Ped>().Where(p => p.Position.DistanceTo(position) <= radius).ToArray();

        public static Prop[] GetNearbyProps(Vector3 position, float radius) =>
            Host.Entities.OfType<Prop>().Where(p => p.Position.DistanceTo(position) <= radius).ToArray();

        /// <summary>No map data here: the zone is named after the 500 m square the point lies in.</summary>
        public static string GetZoneName(Vector3 position) =>
            string.Format("Zone {0}/{1}", (int)System.Math.Floor(position.X / 500), (int)System.Math.Floor(position.Y / 500));

        /// <summary>No map data here: the street is named after the 100 m square the point lies in.</summary>
        public static string GetStreetName(Vector3 position) =>
            string.Format("Street {0}/{1}", (int)System.Math.Floor(position.X / 100), (int)System.Math.Floor(position.Y / 100));
    }
}
