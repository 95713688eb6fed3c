/*
 * Holds the shared state of a partial script class and drives it from the game's tick and
 * key-release events. The constructor subscribes the handlers, loads key bindings from the
 * configuration path, builds the menus and sets a 5 ms tick interval. Each tick runs the display,
 * reinforcement, fire and timer routines in a fixed order, then processes the menu pool. Key
 * releases change flags, counters and deadlines such as the status numpad flags, the selection
 * index, the cone list and the next-intervention deadline. The per-tick routines and the other
 * parts of the class read these values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Drawing;
using NativeUI;
using System.Threading;
using Microsoft.Win32;
using SpeechLib;

public partial class Scripttutorial : GTA.Script
{

    /// <summary>
    /// Model handles created once when the script object is built; each wraps a ped or vehicle hash
    /// for later spawning.
    /// </summary>
    private Model characterModel = new Model(PedHash.Fireman01SMY);
    private Model Modelfiretruck = new Model(VehicleHash.Firetruk);
    private Model ModelVehicule1 = new Model(VehicleHash.Banshee);
    private Model ModelVehicule2 = new Model(VehicleHash.Emperor);
    private Model characterModelMickael = new Model(PedHash.Michael);
    private Model characterModelFranklin = new Model(PedHash.Franklin);
    private Model characterModelTrevor = new Model(PedHash.Trevor);
    private Model characterModelPolice = new Model(PedHash.Cop01SMY);
    private Model ModelVehiculePolice = new Model(VehicleHash.Police);
    private Model characterModelParamedic = new Model(PedHash.Paramedic01SMM);
    private Model ModelVehiculeParamedic = new Model(VehicleHash.Ambulance);
    private Model ModelVehiculePompier = new Model(VehicleHash.Firetruk);
    /// <summary>
    /// Version label drawn on screen next to the mode title when the mode is switched on.
    /// </summary>
    private string version = "V2.5A";
    /// <summary>
    /// Created with zero position, zero rotation and a field of view of 0 when the script loads;
    /// the Enter handler later switches it off and hands rendering back to the gameplay camera.
    /// </summary>
    private Camera camera = World.CreateCamera(new Vector3(), new Vector3(), 0f);
    /// <summary>
    /// Delay in milliseconds added to Game.GameTime when the toggle key arms the fire-station
    /// timer, so that timer is due 3000 ms after the key is released.
    /// </summary>
    private int timerIntervalCaserne = 3000;
    /// <summary>
    /// Field initializers run before the constructor body, so this stores the group index of the
    /// player's character as it is when the script loads.
    /// </summary>
    private int groupePompier = Function.Call<int>(Hash.GET_PED_GROUP_INDEX, Game.Player.Character);
    /// <summary>
    /// These three store the game's hash of a fixed string, computed once at load.
    /// </summary>
    private int groupePolicier = Function.Call<int>(Hash.GET_HASH_KEY, "COP");
    private int groupePompierRenfort = Function.Call<int>(Hash.GET_HASH_KEY, "FIREMAN");
    private int groupeParamedic = Function.Call<int>(Hash.GET_HASH_KEY, "MEDIC");
    private Random aleatoire = new Random();
    private Random victimeAleatoire = new Random();
    /// <summary>
    /// Flags that start true; this file only initializes them and reads none of them.
    /// </summary>
    private bool PeuFaireDemandePolice = true;
    private bool PeuFaireDemandePompier = true;
    private bool PeuFaireDemandeParamedic = true;
    /// <summary>
    /// Speech voice object created at load and kept for the life of the script.
    /// </summary>
    private SpVoice voix = new SpVoice();
    /// <summary>
    /// Prop model name spawned by the add-cone key.
    /// </summary>
    private string model_object = "prop_roadcone01b";
    /// <summary>
    /// Prefix of the subtitle shown after each cone is placed, followed by the running count in
    /// red.
    /// </summary>
    private string MessageNombreDeCones = "Vous avez posé :";
    private string pathConfig = "scripts\\configurationFR.ini";
    /// <summary>
    /// Subtitle duration in milliseconds for the cone-count messages.
    /// </summary>
    private int duréeNombreDeCones = 2000;
    /// <summary>
    /// Upper bound on placed cones: with 10, the tenth cone is still placed, and the next press
    /// only shows the warning.
    /// </summary>
    private int MaxCones = 10;
    private List<Prop> listeObjetsFeu = new List<Prop>();
    /// <summary>
    /// Cones in placement order, so the last element is always the most recently placed one; the
    /// remove-one key relies on this ordering.
    /// </summary>
    private List<Prop> listecones = new List<Prop>();
    private List<Ped> listeRenfortPolice = new List<Ped>();
    private List<Ped> listeRenfortPompier = new List<Ped>();
    private List<Ped> listeRenfortParamedic = new List<Ped>();
    private List<Ped> listePompier = new List<Ped>();
    private List<Ped> listeVictimesMortes = new List<Ped>();
    private List<Vehicle> listeVehiculePolice = new List<Vehicle>();
    private List<Vehicle> listeVehiculePompier = new List<Vehicle>();
    private List<Vehicle> listeVehiculeParamedic = new List<Vehicle>();
    private List<Int32> nombreFeu = new List<Int32>();
    /// <summary>
    /// Timer lengths in milliseconds, meant to be compared with Game.GameTime offsets.
    /// </summary>
    private int timerInterval = 5000;
    private int timertextInterval = 5000;
    private int timerVoixInterval = 500;
    private int timerDemandeRenfortsInterval = 500;
    private int timerRenfortsSpawnInterval = 8000;
    private int timerActionParamedicsInterval = 25000;
    /// <summary>
    /// Source of the random delay before the next intervention, used by the refuse and force keys.
    /// </summary>
    private Random timerNouvelleInterventionAleatoire = new Random();
    private int timerStatutClignotantInterval = 500;
    private int timerStatutClignotant2Interval = 500;
    /// <summary>
    /// Fixed world positions as (x, y, z) vectors, read elsewhere in the class.
    /// </summary>
    private Vector3 caserneDavisLoc = new Vector3(215.9467f, -1640.538f, 29.61864f);
    private Vector3 caserneN7Loc = new Vector3(1202.864f, -1458.989f, 34.78785f);
    private Vector3 caserneQuartierGLoc = new Vector3(-646.7461f, -112.9346f, 37.88641f);
    private Vector3 casernePaletoLoc = new Vector3(-384.5298f, 6122.843f, 31.47953f);
    private Vector3 caserneAeroportLoc = new Vector3(-1099.651f, -2365.456f, 13.94515f);
    private Vector3 caserneSandyShoresLoc = new Vector3(1691.988f, 3578.742f, 35.54635f);
    private Vector3 caserneFortZancudoLoc = new Vector3(-2117.812f, 2847.026f, 32.81037f);
    private Vector3 PositionFiretruckDavis = new Vector3(213.0956f, -1635.704f, 29.52179f);
    private Vector3 PositionFiretruckN7 = new Vector3(1196.612f, -1458.583f, 34.93219f);
    private Vector3 PositionFiretruckQuartierG = new Vector3(-635.5438f, -105.2586f, 38.1097f);
    private Vector3 PositionFiretruckPaleto = new Vector3(-373.8257f, 6124.584f, 31.5084f);
    private Vector3 positionFiretruckAeroport = new Vector3(-1084.237f, -2374.866f, 14.01156f);
    private Vector3 positionFiretruckSandyShores = new Vector3(1698.586f, 3585.34f, 35.63764f);
    private Vector3 positionFiretruckFortZancudo = new Vector3(-2109.711f, 2833.262f, 32.87634f);
    /// <summary>
    /// More fixed world positions, each a single Vector3 that other parts of the class read.
    /// </summary>
    private Vector3 FeuChantier = new Vector3(-119.8939f, -1036.913f, 26.29671f);
    private Vector3 FeuMaison = new Vector3(18.3622f, -1446.046f, 30.54152f);
    private Vector3 PositionVehicule1 = new Vector3(477.373f, -2051.370f, 24.62584f);
    private Vector3 PositionVehicule2 = new Vector3(479.055f, -2048.655f, 24.46626f);
    private Vector3 FeuVoiture = new Vector3(479.676f, -2050.477f, 24.91419f);
    private Vector3 FeuRaffinerie = new Vector3(165.856f, -2203.603f, 6.39432f);
    private Vector3 FeuPoubelle = new Vector3(334.047f, -2072.233f, 20.55853f);
    private Vector3 FeuRemorque = new Vector3(552.419f, -1855.702f, 25.29153f);
    private Vector3 FeuElectrique = new Vector3(546.549f, -1602.708f, 28.51346f);
    private Vector3 FeuPoubelle2 = new Vector3(339.2439f, -2034.861f, 21.52369f);
    private Vector3 FeuMagasin = new Vector3(-30.32873f, -1679.746f, 29.45705f);
    private Vector3 FeuUrbain = new Vector3(258.5013f, -1952.375f, 24.12853f);
    private Vector3 FeuStationService = new Vector3(-78.34851f, -1758.528f, 29.80033f);
    private Vector3 FeuVagos = new Vector3(-218.8334f, -1658.108f, 35.53157f);
    private Vector3 FeuVagos2 = new Vector3(-221.1898f, -1593.777f, 34.86929f);
    private Vector3 FeuEntrepot = new Vector3(535.5974f, -1931.81f, 24.9851f);
    private Vector3 FeuSquat = new Vector3(-59.57585f, -1231.905f, 28.86125f);
    private Vector3 FeuSquat2 = new Vector3(18.16905f, -1216.612f, 29.35877f);
    private Vector3 FeuCasse = new Vector3(-481.1878f, -1761.189f, 18.88084f);
    private Vector3 FeuVegetation = new Vector3(-252.0505f, -1479.532f, 31.63494f);
    private Vector3 FeuClub = new Vector3(105.7687f, -1303.853f, 28.7688f);
    private Vector3 FeuStationService2 = new Vector3(-51.48452f, -1749.747f, 29.42101f);
    private Vector3 FeuAeroport = new Vector3(-1182.323f, -3182.823f, 13.94622f);
    /// <summary>
    /// A list of props declared among the position fields; this file never fills or reads it.
    /// </summary>
    private List<Prop> Aeroport = new List<Prop>();
    private Vector3 FeuDeBroussaillePaleto = new Vector3(-604.0117f, 6064.316f, 9.981438f);
    private Vector3 FeuDeCabanonPaleto = new Vector3(-180.9021f, 6552.760f, 11.09785f);
    private Vector3 FeuDeStandCoursePaleto = new Vector3(172.7677f, 7030.684f, 2.227968f);
    private Vector3 FeuDePalettesPaleto = new Vector3(385.4146f, 6526.844f, 28.08840f);
    private Vector3 FeuDeBatimentGarePaleto = new Vector3(-179.1940f, 6150.569f, 42.63742f);
    private Vector3 FeuDeCasseAutoPaleto = new Vector3(-202.0862f, 6280.572f, 31.49412f);
    private Vector3 FeuDeMaisonPaleto = new Vector3(-374.2846f, 6255.947f, 31.48724f);
    private Vector3 FeuDeStandNourriturePaleto = new Vector3(152.1521f, 6506.197f, 31.83724f);
    private Vector3 FeuDeGrangePaleto = new Vector3(421.560f, 6467.010f, 28.81006f);
    private Vector3 FeuDeMaterielAgricolPaleto = new Vector3(605.9793f, 6508.511f, 29.61657f);
    private Vector3 FeuDeStationServicePaleto = new Vector3(1735.234f, 6419.692f, 35.03722f);
    private Vector3 FeuDeGaragePaleto = new Vector3(1542.502f, 6334.690f, 23.42779f);
    private Vector3 FeuDeCotagePaleto = new Vector3(-701.5692f, 5797.070f, 17.33095f);
    private Vector3 FeuDeStockageBoisPaleto = new Vector3(-795.4388f, 5407.569f, 33.39530f);
    private Vector3 FeuDeScieriePaleto = new Vector3(-584.2845f, 5351.882f, 69.60752f);
    private Vector3 FeuDePontonPaleto = new Vector3(-1595.369f, 5189.970f, 3.661288f);
    private Vector3 FeuElementsConstruction = new Vector3(1611.826f, 3625.213f, 35.42474f);
    private Vector3 FeuHotel = new Vector3(1548.294f, 3590.198f, 35.45259f);
    private Vector3 FeuDivers = new Vector3(1719.350f, 3701.287f, 34.93278f);
    private Vector3 FeuBatimentLac = new Vector3(1449.275f, 3750.752f, 32.28472f);
    private Vector3 FeuMagasinSandyShores = new Vector3(1395.022f, 3604.965f, 38.94193f);
    private Vector3 Feu24Sept = new Vector3(1961.552f, 3743.452f, 32.34375f);
    private Vector3 FeuBungalow = new Vector3(1921.766f, 3915.885f, 32.58641f);
    private Vector3 FeuLogement = new Vector3(1787.398f, 3894.863f, 34.38926f);
    private Vector3 FeuDivers2 = new Vector3(1276.771f, 3616.684f, 33.04277f);
    private Vector3 FeuGarage = new Vector3(895.4576f, 3608.195f, 32.82420f);
    private Vector3 FeuDivers3 = new Vector3(907.8622f, 3550.718f, 33.81735f);
    private Vector3 FeuPalettes = new Vector3(2522.828f, 4128.751f, 38.63075f);
    private Vector3 FeuBarbecue = new Vector3(2558.455f, 4283.358f, 41.61649f);
    private Vector3 FeuCaravane = new Vector3(2734.270f, 4282.108f, 48.39630f);
    private Vector3 FeuGenerateur = new Vector3(-1729.828f, 2977.328f, 32.80659f);
    private Vector3 FeuCaissesBois = new Vector3(-1791.419f, 3083.679f, 32.80823f);
    private Vector3 FeuServeurInfo = new Vector3(-2353.265f, 3256.220f, 92.90373f);
    private Vector3 FeuTourControle = new Vector3(-2357.933f, 3249.840f, 101.4508f);
    private Vector3 FeuStockageMunitions = new Vector3(-2025.385f, 2941.859f, 32.81042f);
    private Vector3 FeuHangar = new Vector3(-2151.253f, 3293.432f, 38.73251f);
    private Vector3 FeuStockageMunitions2 = new Vector3(-2301.861f, 3183.701f, 32.81070f);
    private Vector3 FeuElectriqueZancudo = new Vector3(-2152.339f, 3313.080f, 32.81029f);
    private Vector3 FeuDiversZancudo = new Vector3(-1839.894f, 3123.740f, 32.81027f);
    private Vector3 FeuPoubelleMetroQG = new Vector3(-838.8176f, -151.4255f, 19.95036f);
    private Vector3 FeuTerrasseGolfoQG = new Vector3(-1339.917f, 67.41904f, 55.24565f);
    private Vector3 FeuPoubelleQG = new Vector3(-1483.235f, -336.1786f, 45.90812f);
    private Vector3 FeuTerrasseUPNATOMQG = new Vector3(-1538.794f, -454.4756f, 40.51905f);
    private Vector3 FeuLocalePoubelleFeteForaineQG = new Vector3(-1639.749f, -1060.518f, 13.15217f);
    private Vector3 FeuStandFeteForaineQG = new Vector3(-1632.608f, -1101.077f, 13.0239f);
    private Vector3 FeuPearlSeafoodQG = new Vector3(-1819.896f, -1181.177f, 14.30476f);
    private Vector3 FeuStudioQG = new Vector3(-1176.462f, -493.2086f, 35.56617f);
    private Vector3 FeuCaravaneStudioQG = new Vector3(-1115.572f, -501.451f, 35.80626f);
    private Vector3 FeuStudioDiversQG = new Vector3(-1044.489f, -524.1044f, 36.03856f);
    private Vector3 FeuChantierQG = new Vector3(-652.8426f, 408.6554f, 101.2722f);
    private Vector3 FeuDiversQG = new Vector3(656.6362f, -439.9099f, 24.72440f);
    private Vector3 FeuPalettesN7 = new Vector3(1139.439f, -1331.037f, 34.65671f);
    private Vector3 FeuDivers1N7 = new Vector3(946.9433f, -1506.673f, 30.75280f);
    private Vector3 FeuDivers2N7 = new Vector3(699.8751f, -1344.078f, 24.76015f);
    private Vector3 FeuCaissesBoisN7 = new Vector3(696.8157f, -1296.693f, 25.88829f);
    private Vector3 FeuStockageBoisN7 = new Vector3(774.2753f, -1194.476f, 24.28777f);
    private Vector3 FeuPoubellesN7 = new Vector3(490.1005f, -1503.718f, 29.23129f);
    private Vector3 FeuCasseAutoN7 = new Vector3(465.8919f, -1315.053f, 29.22357f);
    private Vector3 FeuCuveFuelN7 = new Vector3(987.4406f, -1658.999f, 29.33750f);
    private Vector3 FeuEncombrantsN7 = new Vector3(1390.407f, -2074.334f, 51.99853f);
    private Vector3 FeuCartonsUsineN7 = new Vector3(1731.669f, -1651.171f, 112.5965f);
    private Vector3 FeuHangarN7 = new Vector3(1564.767f, -2164.062f, 77.54033f);
    private Vector3 FeuEmbarcationN7 = new Vector3(2815.120f, -668.0817f, 1.233124f);
    private Vector3 FeuGenerateurN7 = new Vector3(1940.508f, -932.5336f, 79.09065f);
    private Vector3 FeuMagasinN7 = new Vector3(1133.810f, -979.8141f, 46.41584f);
    private Vector3 FeuBoutiqueLTDN7 = new Vector3(1160.832f, -320.4803f, 69.20508f);
    private Vector3 FeuDepotTaxisN7 = new Vector3(902.3229f, -173.1515f, 74.07551f);
    private Vector3 FeuMaisonN7 = new Vector3(1099.857f, -436.0547f, 67.39458f);
    private Vector3 FeuContainersN7 = new Vector3(1168.826f, -1650.978f, 36.77852f);

    /// <summary>
    /// Wires the events before anything else, then loads the key configuration so the bindings
    /// compared in OnKeyUp are set before the menus are built.
    /// </summary>
    public Scripttutorial()
    {
        Tick += OnTick;
        KeyDown += OnKeyDown;
        KeyUp += OnKeyUp;
        GestionToucheConfiguration(pathConfig);
        // Tick interval in milliseconds, so OnTick runs roughly every frame.
        Interval = 5;
        MainMenu();
        MainMenuRenforts();
        MainMenuConfig();
    }

    /// <summary>
    /// Runs every routine in the listed order on each tick, so a routine later in the list sees any
    /// state that an earlier one changed during the same tick.
    /// </summary>
    void OnTick(object sender, EventArgs e)
    {
        AfficherTexte();           
        AffichageStatut();
        InterventionTerminée();
        RenfortsPoliceEnRoute();
        RenfortsPompierEnRoute();
        RenfortsParamedicEnRoute();
        MessageIntervention();
        GestionCoequipiers();
        SuppressionFeu();
        SelectionCaserne();
        StatutClignotant();
        Timer();
        Timertext();
        TimerStatutClignoteRouge();
        TimerNouvelleIntervention();
        TimerEnnoncerDepart();
        TimerDemandeRenforts();
        TimerRenfortsSpawn();
        TimerActionParamedics();

        // Reapplied on every tick rather than once, so anything else that resets these player
        // settings is overridden within one tick while the mode or the station selection is on.
        if (Modeperso == true || SelectionEnCours == true)
        {
            Game.Player.Character.IsInvincible = true;
            Game.Player.Character.CanBeTargetted = false;
            Game.Player.Character.IsPriorityTargetForEnemies = false;
            Game.MaxWantedLevel = 0;
        }
        // NativeUI menus only draw and respond to input while ProcessMenus is called each tick;
        // the null check skips this until the pool exists.
        if (modMenuPool != null)
        {
            modMenuPool.ProcessMenus();
        }
    }

    /// <summary>
    /// Left empty: every shortcut acts on key release, so holding a key down triggers its action
    /// only once.
    /// </summary>
    void OnKeyDown(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// Tests each binding in sequence; several blocks can fire on the same release unless a block
    /// returns, as the add-cone block does.
    /// </summary>
    void OnKeyUp(object sender, KeyEventArgs e)
    {
        // The toggle key either starts activation or hands over to ModeActive when the mode is
        // already on.
        if (e.KeyCode == ToucheMarcheArret)
        {
            if (Modeperso == false)
            {
                // Positions are offsets from the primary screen's working area, for example X +
                // 1200 and Y + 610 for the title, with the version label 40 pixels right and 15
                // pixels lower.
                TexteEcran = new UIText("Mode Sapeurs Pompiers", new Point(Screen.PrimaryScreen.WorkingArea.X + 1200, Screen.PrimaryScreen.WorkingArea.Y + 610), 0.4f, Color.LightBlue, GTA.Font.Monospace, true);
                TexteEcranVersion = new UIText(version, new Point(Screen.PrimaryScreen.WorkingArea.X + 1240, Screen.PrimaryScreen.WorkingArea.Y + 625), 0.4f, Color.LightBlue, GTA.Font.HouseScript, true);
                messageStatutsBase = new UIText("Statut actuel :", new Point(Screen.PrimaryScreen.WorkingArea.X + 100, Screen.PrimaryScreen.WorkingArea.Y + 50), 0.4f, Color.Navy, GTA.Font.Pricedown, true);
                TexteEcran.Shadow = true;
                TexteEcranVersion.Shadow = true;
                // The screen fades out over 2000 ms while the fire-station timer counts down from
                // GameTime + 3000.
                Game.FadeScreenOut(2000);
                timerAttenteCaserne = Game.GameTime + timerIntervalCaserne;
                timerActiveCaserne = true;
            }
            else
            {
                ModeActive();
            }
        }

        // Each numpad key from 1 to 6 sets its own flag and clears the other five, so at most one
        // status flag is true when GestionStatuts reads them.
        if (e.KeyCode == Keys.NumPad1)
        {
            NumPad1 = true;
            NumPad2 = false;
            NumPad3 = false;
            NumPad4 = false;
            NumPad5 = false;
            NumPad6 = false;
            GestionStatuts();
        }

        if (e.KeyCode == Keys.NumPad2)
        {
            NumPad2 = true;
            NumPad1 = false;
            NumPad3 = false;
            NumPad4 = false;
            NumPad5 = false;
            NumPad6 = false;
            GestionStatuts();
        }

        if (e.KeyCode == Keys.NumPad3)
        {
            NumPad3 = true;
            NumPad1 = false;
            NumPad2 = false;
            NumPad4 = false;
            NumPad5 = false;
            NumPad6 = false;
            GestionStatuts();
        }

        if (e.KeyCode == Keys.NumPad4)
        {
            NumPad4 = true;
            NumPad1 = false;
            NumPad2 = false;
            NumPad3 = false;
            NumPad5 = false;
            NumPad6 = false;
            GestionStatuts();
        }

        if (e.KeyCode == Keys.NumPad5)
        {
            NumPad5 = true;
            NumPad1 = false;
            NumPad2 = false;
            NumPad3 = false;
            NumPad4 = false;
            NumPad6 = false;
            GestionStatuts();
        }

        if (e.KeyCode == Keys.NumPad6)
        {
            NumPad6 = true;
            NumPad1 = false;
            NumPad2 = false;
            NumPad3 = false;
            NumPad4 = false;
            NumPad5 = false;
            GestionStatuts();
        }

        // Flips the display flag on every release of I.
        if (e.KeyCode == Keys.I)
        {
            if (afficher == true)
            {
                afficher = false;
            }
            else if (afficher == false)
            {
                afficher = true;
            }
        }

        // Refusing is only possible while the mode is on and an intervention can be taken; it puts
        // the player back to available with status 1 at the station.
        if (e.KeyCode == ToucheRefuserIntervention && Modeperso == true && PeuPrendReseau == true)
        {
            PeuPrendReseau = false;
            InterEnCours = false;
            disponible = true;
            statut = 1;
            AlaCaserne = true;
            AlaCaserne2 = true;
            // Random.Next excludes its upper bound, so the delay is 5000 to 119999 ms; for
            // example, a draw of 60000 at GameTime 100000 stores a deadline of 160000.
            timerNouvelleInterventionInterval = timerNouvelleInterventionAleatoire.Next(5000, 120000);
            timerNouvelleInterventionAttente = Game.GameTime + timerNouvelleInterventionInterval;
            timerNouvelleInterventionActive = true;
            UI.Notify("~r~Intervention refusée", true);
            // The markers are removed only if they still exist.
            if (MarkerIntervention.Exists())
            {
                MarkerIntervention.Remove();
            }
            if (MarkerCaserne != null && MarkerCaserne.Exists())
            {
                MarkerCaserne.Remove();
            }
        }

        // Forcing needs the mode on, no pending intervention offer and the player at the station.
        if (e.KeyCode == ToucheForcerIntervention && Modeperso == true && PeuPrendReseau == false && AlaCaserne == true)
        {
            timerNouvelleInterventionActive = !timerNouvelleInterventionActive;
            // After these lines the timer is active with a short 1000 to 2999 ms delay, so a new
            // intervention is due within about three seconds.
            timerNouvelleInterventionInterval = timerNouvelleInterventionAleatoire.Next(1000, 3000);
            timerNouvelleInterventionAttente = Game.GameTime + timerNouvelleInterventionInterval;
            timerNouvelleInterventionActive = true;
            UI.Notify("~r~Intervention imminente", true);
        }

        // The return at the end of this block stops all later checks for this release, even when
        // the mode is off.
        if (e.KeyCode == ToucheAjouterCone)
        {
            if (Modeperso == true)
            {
                // The two tests are complementary, so each press either warns or places exactly
                // one cone.
                if (nombreDeCones >= MaxCones)
                {
                    UI.ShowSubtitle("~r~Nombre de cones trop important", duréeNombreDeCones);
                    UI.Notify("~r~ATTENTION");
                }

                if (nombreDeCones < MaxCones)
                {
                    Ped player = Game.Player.Character;
                    // Spawns the cone 1 m in front of the player along the facing direction.
                    Vector3 position = player.Position + (player.ForwardVector * 1.0f);
                    // The field keeps a reference to the newest cone, which the remove-one key
                    // deletes next.
                    cones = World.CreateProp(model_object, position, true, true);
                    listecones.Add(cones);
                    nombreDeCones++;
                    UI.ShowSubtitle(MessageNombreDeCones + "~r~ " + nombreDeCones + "~w~ cone(s)", duréeNombreDeCones);
                }
            }
            return;
        }

        // Removes the most recent cone; if the count is positive but the tracked cone is null or
        // gone, nothing happens and no message appears.
        if (e.KeyCode == ToucheEnleverUnCone && Modeperso == true)
        {
            if (nombreDeCones >= 1)
            {
                if (cones != null && cones.Exists())
                {
                    // The count is decremented only together with the list removal, which keeps it
                    // equal to the list length.
                    listecones.Remove(cones);
                    cones.MarkAsNoLongerNeeded();
                    cones.Delete();
                    nombreDeCones--;
                    // Points the field at the new last cone so that repeated presses delete cones
                    // in reverse placement order; with 3 cones placed, three presses remove the
                    // third, second and first.
                    cones = listecones.Count > 0 ? listecones[listecones.Count - 1] : null;
                    UI.ShowSubtitle("Dernier cône posé supprimé", 3000);
                }
            }
            else
            {
                UI.ShowSubtitle("Aucun cônes à supprimer", 3000);
            }
        }

        // Deletes every placed cone and resets both the list and the count, so placement can start
        // again from zero up to the limit.
        if (e.KeyCode == ToucheSupprimerLesCones && Modeperso == true)
        {
            if (nombreDeCones >= 1)
            {
                foreach (var objet in listecones)
                {
                    // Each prop is released from the script before it is deleted.
                    objet.MarkAsNoLongerNeeded();
                    objet.Delete();
                }
                listecones.Clear();
                nombreDeCones = 0;
                UI.ShowSubtitle("Tous les cônes ont été supprimé", 3000);
            }
            else
            {
                UI.ShowSubtitle("Aucun cônes à supprimer", 3000);
            }
        }

        // Opens or closes the main menu only when no menu in the pool is already open and the mode
        // is on.
        if (e.KeyCode == ToucheEquipements && modMenuPool.IsAnyMenuOpen() == false && Modeperso == true)
        {
            mainMenu.Visible = !mainMenu.Visible;
        }

        // Confirms the station choice; each value from 0 to 6 runs the same steps, and any other
        // value leaves the selection screen active.
        if (e.KeyCode == Keys.Enter && SelectionEnCours == true)
        {
            if (CaserneSelection == 0)
            {
                // Gives control back, turns off the scripted camera and ends the selection before
                // ModeActive runs, so ModeActive sees SelectionEnCours false.
                Game.Player.CanControlCharacter = true;
                camera.IsActive = false;
                SelectionEnCours = false;
                // The first argument 0 stops rendering script cameras and returns the view to the
                // gameplay camera.
                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 0, 0, 0);
                ModeActive();
            }

            if (CaserneSelection == 1)
            {
                Game.Player.CanControlCharacter = true;
                camera.IsActive = false;
                SelectionEnCours = false;
                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 0, 0, 0);
                ModeActive();
            }

            if (CaserneSelection == 2)
            {
                Game.Player.CanControlCharacter = true;
                camera.IsActive = false;
                SelectionEnCours = false;
                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 0, 0, 0);
                ModeActive();
            }

            if (CaserneSelection == 3)
            {
                Game.Player.CanControlCharacter = true;
                camera.IsActive = false;
                SelectionEnCours = false;
                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 0, 0, 0);
                ModeActive();
            }

            if (CaserneSelection == 4)
            {
                Game.Player.CanControlCharacter = true;
                camera.IsActive = false;
                SelectionEnCours = false;
                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 0, 0, 0);
                ModeActive();
            }

            if (CaserneSelection == 5)
            {
                Game.Player.CanControlCharacter = true;
                camera.IsActive = false;
                SelectionEnCours = false;
                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 0, 0, 0);
                ModeActive();
            }

            if (CaserneSelection == 6)
            {
                Game.Player.CanControlCharacter = true;
                camera.IsActive = false;
                SelectionEnCours = false;
                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 0, 0, 0);
                ModeActive();
            }

        }

        // Steps the selection index forward through 0 to 6 and wraps 6 back to 0; the keys act
        // only during the selection.
        if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up)
        {
            if (SelectionEnCours == true)
            {
                if (Selection < 6)
                {
                    Selection = Selection + 1;
                }
                else
                {
                    Selection = 0;
                }
            }
        }

        // Steps the index backward and wraps 0 to 6, so the index always stays in the range 0 to 6
        // that the Enter handler accepts.
        if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Down)
        {
            if (SelectionEnCours == true)
            {
                if (Selection > 0)
                {
                    Selection = Selection - 1;
                }
                else
                {
                    Selection = 6;
                }
            }
        }
    }
}
