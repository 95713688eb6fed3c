/*
 * Runs a firefighter game mode as a script. The constructor hooks the tick and key-release events,
 * loads key bindings from an ini file and builds the menus. Each tick runs the display,
 * reinforcement, fire, station-selection and timer routines in a fixed order, then processes the
 * menus. Key releases switch the mode on or off, set the status, accept or refuse calls, place and
 * remove cones, open the equipment menu and drive station selection. Timers are stored as
 * Game.GameTime deadlines, and the mode flags Modeperso and SelectionEnCours decide which keys and
 * effects apply.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GTA;
using GTA.Native;
using GTA.Math;
using SpeechLib;
using NativeUI;

public partial class ScripttutorialUK: Script
{

    /// <summary>
    /// Model name passed to World.CreateProp each time a cone is placed.
    /// </summary>
    private String model_object = "prop_roadcone01b";
    /// <summary>
    /// Prefix of the subtitle shown after a placement, followed by the current cone count in red.
    /// </summary>
    private String MessageNombreDeCones = "You have posed :";

    Model characterModel = new Model(PedHash.Fireman01SMY);
    Model Modelfiretruck = new Model(VehicleHash.Firetruk);
    Model ModelVehicule1 = new Model(VehicleHash.Banshee);
    Model ModelVehicule2 = new Model(VehicleHash.Emperor);
    Model characterModelMickael = new Model(PedHash.Michael);
    Model characterModelFranklin = new Model(PedHash.Franklin);
    Model characterModelTrevor = new Model(PedHash.Trevor);

    Model characterModelPolice = new Model(PedHash.Cop01SMY);
    Model ModelVehiculePolice = new Model(VehicleHash.Police);
    Model characterModelParamedic = new Model(PedHash.Paramedic01SMM);
    Model ModelVehiculeParamedic = new Model(VehicleHash.Ambulance);
    Model ModelVehiculePompier = new Model(VehicleHash.Firetruk);

    /// <summary>
    /// Delay in milliseconds added to Game.GameTime when the mode is switched on, giving the
    /// deadline stored in timerAttenteCaserne.
    /// </summary>
    int timerIntervalCaserne = 3000;

    /// <summary>
    /// Field initializers run once, when the script object is built. This group index therefore
    /// belongs to whatever character the player controls at that moment and is not refreshed later.
    /// </summary>
    private int groupePompier = Function.Call<int>(Hash.GET_PED_GROUP_INDEX, Game.Player.Character);
    /// <summary>
    /// The next three values are the GET_HASH_KEY hashes of fixed strings, so they stay the same
    /// from run to run.
    /// </summary>
    private int groupePolicier = Function.Call<int>(Hash.GET_HASH_KEY, "COP");
    private int groupePompierRenfort = Function.Call<int>(Hash.GET_HASH_KEY, "FIREMAN");
    private int groupeParamedic = Function.Call<int>(Hash.GET_HASH_KEY, "MEDIC");

    Random aleatoire = new Random();
    Random victimeAleatoire = new Random();

    bool PeuFaireDemandePolice = true;
    bool PeuFaireDemandePompier = true;
    bool PeuFaireDemandeParamedic = true;

    List<Prop> listeObjetsFeu = new List<Prop>();
    /// <summary>
    /// Cones in the order they were placed. The last element is the newest and is the one the
    /// remove-one key deletes next.
    /// </summary>
    List<Prop> listecones = new List<Prop>();
    List<Ped> listeRenfortPolice = new List<Ped>();
    List<Ped> listeRenfortPompier = new List<Ped>();
    List<Ped> listeRenfortParamedic = new List<Ped>();
    List<Ped> listePompier = new List<Ped>();
    List<Ped> listeVictimesMortes = new List<Ped>();

    List<Vehicle> listeVehiculePolice = new List<Vehicle>();
    List<Vehicle> listeVehiculePompier = new List<Vehicle>();
    List<Vehicle> listeVehiculeParamedic = new List<Vehicle>();

    List<int> nombreFeu = new List<int>();

    int timerInterval = 5000;

    int timertextInterval = 5000;
    int timerVoixInterval = 500;

    int timerDemandeRenfortsInterval = 500;
    int timerRenfortsSpawnInterval = 8000;
    int timerActionParamedicsInterval = 25000;

    Random timerNouvelleInterventionAleatoire = new Random();

    private SpVoice voix = new SpVoice();

    int timerStatutClignotantInterval = 500;
    int timerStatutClignotant2Interval = 500;

    /// <summary>
    /// Created at the origin during construction. Station selection renders through it, and
    /// pressing Return switches it off again.
    /// </summary>
    Camera camera = World.CreateCamera(new Vector3(0, 0, 0), new Vector3(0, 0, 0), 0);

    private string version = "V2.5A";

    /// <summary>
    /// Relative path that GestionToucheConfiguration reads in the constructor to set the
    /// configurable keys.
    /// </summary>
    private string pathConfig = "scripts\\configurationUK.ini";

    /// <summary>
    /// Subtitle duration in milliseconds for the cone messages. MaxCones is the cap: with 10 cones
    /// placed, the next add press shows a warning and places nothing.
    /// </summary>
    private int duréeNombreDeCones = 2000;
    private int MaxCones = 10;

    /// <summary>
    /// Seven station positions, one for each of the seven values 0 to 6 that station selection
    /// accepts.
    /// </summary>
    Vector3 caserneDavisLoc = new Vector3(215.9467f, -1640.538f, 29.61864f);
    Vector3 caserneN7Loc = new Vector3(1202.864f, -1458.989f, 34.78785f);
    Vector3 caserneQuartierGLoc = new Vector3(-646.7461f, -112.9346f, 37.88641f);
    Vector3 casernePaletoLoc = new Vector3(-384.5298f, 6122.843f, 31.47953f);
    Vector3 caserneAeroportLoc = new Vector3(-1099.651f, -2365.456f, 13.94515f);
    Vector3 caserneSandyShoresLoc = new Vector3(1691.988f, 3578.742f, 35.54635f);
    Vector3 caserneFortZancudoLoc = new Vector3(-2117.812f, 2847.026f, 32.81037f);

    /// <summary>
    /// Seven truck positions, matching the seven station positions above.
    /// </summary>
    Vector3 PositionFiretruckDavis = new Vector3(213.0956f, -1635.704f, 29.52179f);
    Vector3 PositionFiretruckN7 = new Vector3(1196.612f, -1458.583f, 34.93219f);
    Vector3 PositionFiretruckQuartierG = new Vector3(-635.5438f, -105.2586f, 38.1097f);
    Vector3 PositionFiretruckPaleto = new Vector3(-373.8257f, 6124.584f, 31.5084f);
    Vector3 positionFiretruckAeroport = new Vector3(-1084.237f, -2374.866f, 14.01156f);
    Vector3 positionFiretruckSandyShores = new Vector3(1698.586f, 3585.34f, 35.63764f);
    Vector3 positionFiretruckFortZancudo = new Vector3(-2109.711f, 2833.262f, 32.87634f);

    Vector3 FeuChantier = new Vector3(-119.8939f, -1036.913f, 26.29671f);
    Vector3 FeuMaison = new Vector3(18.3622f, -1446.046f, 30.54152f);
    Vector3 PositionVehicule1 = new Vector3(477.373f, -2051.37f, 24.62584f);
    Vector3 PositionVehicule2 = new Vector3(479.055f, -2048.655f, 24.46626f);
    Vector3 FeuVoiture = new Vector3(479.676f, -2050.477f, 24.91419f);
    Vector3 FeuRaffinerie = new Vector3(165.856f, -2203.603f, 6.39432f);
    Vector3 FeuPoubelle = new Vector3(334.047f, -2072.233f, 20.55853f);
    Vector3 FeuRemorque = new Vector3(552.419f, -1855.702f, 25.29153f);
    Vector3 FeuElectrique = new Vector3(546.549f, -1602.708f, 28.51346f);
    Vector3 FeuPoubelle2 = new Vector3(339.2439f, -2034.861f, 21.52369f);
    Vector3 FeuMagasin = new Vector3(-30.32873f, -1679.746f, 29.45705f);
    Vector3 FeuUrbain = new Vector3(258.5013f, -1952.375f, 24.12853f);
    Vector3 FeuStationService = new Vector3(-78.34851f, -1758.528f, 29.80033f);
    Vector3 FeuVagos = new Vector3(-218.8334f, -1658.108f, 35.53157f);
    Vector3 FeuVagos2 = new Vector3(-221.1898f, -1593.777f, 34.86929f);
    Vector3 FeuEntrepot = new Vector3(535.5974f, -1931.81f, 24.9851f);
    Vector3 FeuSquat = new Vector3(-59.57585f, -1231.905f, 28.86125f);
    Vector3 FeuSquat2 = new Vector3(18.16905f, -1216.612f, 29.35877f);
    Vector3 FeuCasse = new Vector3(-481.1878f, -1761.189f, 18.88084f);
    Vector3 FeuVegetation = new Vector3(-252.0505f, -1479.532f, 31.63494f);
    Vector3 FeuClub = new Vector3(105.7687f, -1303.853f, 28.7688f);
    Vector3 FeuStationService2 = new Vector3(-51.48452f, -1749.747f, 29.42101f);

    /// <summary>
    /// The list right after this position holds props, separate from the general fire list
    /// listeObjetsFeu.
    /// </summary>
    Vector3 FeuAeroport = new Vector3(-1182.323f, -3182.823f, 13.94622f);
    List<Prop> Aeroport = new List<Prop>();

    Vector3 FeuDeBroussaillePaleto = new Vector3(-604.0117f, 6064.316f, 9.981438f);
    Vector3 FeuDeCabanonPaleto = new Vector3(-180.9021f, 6552.76f, 11.09785f);
    Vector3 FeuDeStandCoursePaleto = new Vector3(172.7677f, 7030.684f, 2.227968f);
    Vector3 FeuDePalettesPaleto = new Vector3(385.4146f, 6526.844f, 28.0884f);
    Vector3 FeuDeBatimentGarePaleto = new Vector3(-179.194f, 6150.569f, 42.63742f);
    Vector3 FeuDeCasseAutoPaleto = new Vector3(-202.0862f, 6280.572f, 31.49412f);
    Vector3 FeuDeMaisonPaleto = new Vector3(-374.2846f, 6255.947f, 31.48724f);
    Vector3 FeuDeStandNourriturePaleto = new Vector3(152.1521f, 6506.197f, 31.83724f);
    Vector3 FeuDeGrangePaleto = new Vector3(421.56f, 6467.01f, 28.81006f);
    Vector3 FeuDeMaterielAgricolPaleto = new Vector3(605.9793f, 6508.511f, 29.61657f);
    Vector3 FeuDeStationServicePaleto = new Vector3(1735.234f, 6419.692f, 35.03722f);
    Vector3 FeuDeGaragePaleto = new Vector3(1542.502f, 6334.69f, 23.42779f);
    Vector3 FeuDeCotagePaleto = new Vector3(-701.5692f, 5797.07f, 17.33095f);
    Vector3 FeuDeStockageBoisPaleto = new Vector3(-795.4388f, 5407.569f, 33.3953f);
    Vector3 FeuDeScieriePaleto = new Vector3(-584.2845f, 5351.882f, 69.60752f);
    Vector3 FeuDePontonPaleto = new Vector3(-1595.369f, 5189.97f, 3.661288f);

    Vector3 FeuElementsConstruction = new Vector3(1611.826f, 3625.213f, 35.42474f);
    Vector3 FeuHotel = new Vector3(1548.294f, 3590.198f, 35.45259f);
    Vector3 FeuDivers = new Vector3(1719.35f, 3701.287f, 34.93278f);
    Vector3 FeuBatimentLac = new Vector3(1449.275f, 3750.752f, 32.28472f);
    Vector3 FeuMagasinSandyShores = new Vector3(1395.022f, 3604.965f, 38.94193f);
    Vector3 Feu24Sept = new Vector3(1961.552f, 3743.452f, 32.34375f);
    Vector3 FeuBungalow = new Vector3(1921.766f, 3915.885f, 32.58641f);
    Vector3 FeuLogement = new Vector3(1787.398f, 3894.863f, 34.38926f);
    Vector3 FeuDivers2 = new Vector3(1276.771f, 3616.684f, 33.04277f);
    Vector3 FeuGarage = new Vector3(895.4576f, 3608.195f, 32.8242f);
    Vector3 FeuDivers3 = new Vector3(907.8622f, 3550.718f, 33.81735f);
    Vector3 FeuPalettes = new Vector3(2522.828f, 4128.751f, 38.63075f);
    Vector3 FeuBarbecue = new Vector3(2558.455f, 4283.358f, 41.61649f);
    Vector3 FeuCaravane = new Vector3(2734.27f, 4282.108f, 48.3963f);

    Vector3 FeuGenerateur = new Vector3(-1729.828f, 2977.328f, 32.80659f);
    Vector3 FeuCaissesBois = new Vector3(-1791.419f, 3083.679f, 32.80823f);
    Vector3 FeuServeurInfo = new Vector3(-2353.265f, 3256.22f, 92.90373f);
    Vector3 FeuTourControle = new Vector3(-2357.933f, 3249.84f, 101.4508f);
    Vector3 FeuStockageMunitions = new Vector3(-2025.385f, 2941.859f, 32.81042f);
    Vector3 FeuHangar = new Vector3(-2151.253f, 3293.432f, 38.73251f);
    Vector3 FeuStockageMunitions2 = new Vector3(-2301.861f, 3183.701f, 32.8107f);
    Vector3 FeuElectriqueZancudo = new Vector3(-2152.339f, 3313.08f, 32.81029f);
    Vector3 FeuDiversZancudo = new Vector3(-1839.894f, 3123.74f, 32.81027f);

    Vector3 FeuPoubelleMetroQG = new Vector3(-838.8176f, -151.4255f, 19.95036f);
    Vector3 FeuTerrasseGolfoQG = new Vector3(-1339.917f, 67.41904f, 55.24565f);
    Vector3 FeuPoubelleQG = new Vector3(-1483.235f, -336.1786f, 45.90812f);
    Vector3 FeuTerrasseUPNATOMQG = new Vector3(-1538.794f, -454.4756f, 40.51905f);
    Vector3 FeuLocalePoubelleFeteForaineQG = new Vector3(-1639.749f, -1060.518f, 13.15217f);
    Vector3 FeuStandFeteForaineQG = new Vector3(-1632.608f, -1101.077f, 13.0239f);
    Vector3 FeuPearlSeafoodQG = new Vector3(-1819.896f, -1181.177f, 14.30476f);
    Vector3 FeuStudioQG = new Vector3(-1176.462f, -493.2086f, 35.56617f);
    Vector3 FeuCaravaneStudioQG = new Vector3(-1115.572f, -501.451f, 35.80626f);
    Vector3 FeuStudioDiversQG = new Vector3(-1044.489f, -524.1044f, 36.03856f);
    Vector3 FeuChantierQG = new Vector3(-652.8426f, 408.6554f, 101.2722f);
    Vector3 FeuDiversQG = new Vector3(656.6362f, -439.9099f, 24.7244f);

    Vector3 FeuPalettesN7 = new Vector3(1139.439f, -1331.037f, 34.65671f);
    Vector3 FeuDivers1N7 = new Vector3(946.9433f, -1506.673f, 30.7528f);
    Vector3 FeuDivers2N7 = new Vector3(699.8751f, -1344.078f, 24.76015f);
    Vector3 FeuCaissesBoisN7 = new Vector3(696.8157f, -1296.693f, 25.88829f);
    Vector3 FeuStockageBoisN7 = new Vector3(774.2753f, -1194.476f, 24.28777f);
    Vector3 FeuPoubellesN7 = new Vector3(490.1005f, -1503.718f, 29.23129f);
    Vector3 FeuCasseAutoN7 = new Vector3(465.8919f, -1315.053f, 29.22357f);
    Vector3 FeuCuveFuelN7 = new Vector3(987.4406f, -1658.999f, 29.3375f);
    Vector3 FeuEncombrantsN7 = new Vector3(1390.407f, -2074.334f, 51.99853f);
    Vector3 FeuCartonsUsineN7 = new Vector3(1731.669f, -1651.171f, 112.5965f);
    Vector3 FeuHangarN7 = new Vector3(1564.767f, -2164.062f, 77.54033f);
    Vector3 FeuEmbarcationN7 = new Vector3(2815.12f, -668.0817f, 1.233124f);
    Vector3 FeuGenerateurN7 = new Vector3(1940.508f, -932.5336f, 79.09065f);
    Vector3 FeuMagasinN7 = new Vector3(1133.81f, -979.8141f, 46.41584f);
    Vector3 FeuBoutiqueLTDN7 = new Vector3(1160.832f, -320.4803f, 69.20508f);
    Vector3 FeuDepotTaxisN7 = new Vector3(902.3229f, -173.1515f, 74.07551f);
    Vector3 FeuMaisonN7 = new Vector3(1099.857f, -436.0547f, 67.39458f);
    Vector3 FeuContainersN7 = new Vector3(1168.826f, -1650.978f, 36.77852f);

    /// <summary>
    /// Keys are loaded from the ini file before the menus are built. Interval = 5 asks the script
    /// host to raise Tick about every 5 ms, so each routine in OnTick runs at that rate.
    /// </summary>
    public ScripttutorialUK()
    {
        Tick += OnTick;
        KeyDown += OnKeyDown;
        KeyUp += OnKeyUp;

        GestionToucheConfiguration(pathConfig);

        Interval = 5;

        MainMenu();
        MainMenuRenforts();
        MainMenuConfig();

    }

    /// <summary>
    /// Runs every tick and calls each routine in the same order each time. The routines share the
    /// class fields, so a change made by an earlier call is seen by later calls in the same tick.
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

        // Repeated every tick while the mode is on or a station is being chosen. The player cannot
        // be harmed or targeted, and a max wanted level of 0 stops the player from gaining wanted
        // stars.
        if (Modeperso == true || SelectionEnCours == true)
        {
            Game.Player.Character.IsInvincible = true;
            Game.Player.Character.CanBeTargetted = false;
            Game.Player.Character.IsPriorityTargetForEnemies = false;
            Game.MaxWantedLevel = 0;
        }

        // The null check lets a tick run safely even if it arrives before the menu pool exists.
        if (this.modMenuPool != null)
        {
            this.modMenuPool.ProcessMenus();
        }
    }

    void OnKeyDown(object sender, KeyEventArgs e)
    {

    }

    /// <summary>
    /// Every key is handled on release. One release can pass through several of the checks below,
    /// except the cone-add branch, which returns early. Most keys are config-driven fields rather
    /// than fixed Keys values.
    /// </summary>
    void OnKeyUp(object sender, KeyEventArgs e)
    {
        // The on/off key has two jobs. With the mode off it creates the on-screen texts, fades the
        // screen out over 2000 ms and arms the station timer. With the mode on it calls
        // ModeActive, which is also called when station selection is confirmed.
        if (e.KeyCode == this.ToucheMarcheArret)
        {
            if (Modeperso == false)
            {
                // Text is placed at fixed offsets from the primary screen's working area. For a
                // working area starting at (0,0), the title goes at (1200,610) and the version
                // just below it at (1240,625).
                TexteEcran = new GTA.UIText("Firefirghter Mod", new Point(Screen.PrimaryScreen.WorkingArea.X + 1200, Screen.PrimaryScreen.WorkingArea.Y + 610), 0.4f, Color.LightBlue, GTA.Font.Monospace, true);
                TexteEcranVersion = new GTA.UIText(version, new Point(Screen.PrimaryScreen.WorkingArea.X + 1240, Screen.PrimaryScreen.WorkingArea.Y + 625), 0.4f, Color.LightBlue, GTA.Font.HouseScript, true);

                messageStatutsBase = new GTA.UIText("Status :", new Point(Screen.PrimaryScreen.WorkingArea.X + 100, Screen.PrimaryScreen.WorkingArea.Y + 50), 0.4f, Color.Navy, GTA.Font.Pricedown, true);

                TexteEcran.Shadow = true;
                TexteEcranVersion.Shadow = true;

                Game.FadeScreenOut(2000);
                timerAttenteCaserne = Game.GameTime + timerIntervalCaserne;
                timerActiveCaserne = true;
            }
            else
            {
                ModeActive();
            }
        }

        // Each numpad key from 1 to 6 sets its own flag and clears the other five. GestionStatuts
        // therefore always sees exactly one flag set.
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

        // Flips afficher on each press of I.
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

        // Refusing works only while a call is on offer (PeuPrendReseau). It returns the player to
        // an available, at-station state with statut 1 and schedules the next call.
        if (e.KeyCode == this.ToucheRefuserIntervention && Modeperso == true)
        {
            if (PeuPrendReseau == true)
            {
                PeuPrendReseau = false;
                InterEnCours = false;
                disponible = true;
                statut = 1;
                AlaCaserne = true;
                AlaCaserne2 = true;

                // Random.Next excludes the upper bound, so the wait is 5000 to 119999 ms. For
                // example, a result of 30000 at GameTime 100000 gives a deadline of 130000.
                timerNouvelleInterventionInterval = timerNouvelleInterventionAleatoire.Next(5000, 120000);   // Durée attente en ms
                timerNouvelleInterventionAttente = Game.GameTime + timerNouvelleInterventionInterval;      // Définit temps global à atteindre

                timerNouvelleInterventionActive = true;

                UI.Notify("~r~Intervention refused", true);

                // The markers are removed only if they exist, which avoids removing a
                // blip that is not there.
                if (MarkerIntervention.Exists())
                {
                    MarkerIntervention.Remove();
                }

                if (MarkerCaserne != null && MarkerCaserne.Exists())
                {
                    MarkerCaserne.Remove();
                }
            }
        }

        if (e.KeyCode == this.ToucheForcerIntervention && Modeperso == true)
        { 
            // A call can be forced only when none is on offer and the player is at the station. It
            // schedules the next call 1000 to 2999 ms ahead, and the timer ends up active whatever
            // state it was in.
            if (PeuPrendReseau == false && AlaCaserne == true)
            {
                timerNouvelleInterventionActive = !timerNouvelleInterventionActive;

                timerNouvelleInterventionInterval = timerNouvelleInterventionAleatoire.Next(1000, 3000);    // Durée attente en ms
                timerNouvelleInterventionAttente = Game.GameTime + timerNouvelleInterventionInterval;      // Définit temps global à atteindre

                timerNouvelleInterventionActive = true;

                UI.Notify("~r~Imminent intervention", true);
            }
        }

        if (e.KeyCode == this.ToucheAjouterCone)
        {
            if (Modeperso == true)
            {
                // The two checks compare the same count with the same cap, so only one branch runs
                // per press.
                if (nombreDeCones >= MaxCones)
                {
                    UI.ShowSubtitle("~r~Number of cones too large", duréeNombreDeCones);
                    UI.Notify("~r~WARNING");
                }
                if (nombreDeCones < MaxCones)
                {
                    Ped playerPed = Game.Player.Character;
                    // Places the cone one unit in front of the player, along the direction the
                    // character faces.
                    Vector3 positionOfTheCone = playerPed.Position + playerPed.ForwardVector * 1.0f;

                    // The cones field always refers to the most recently placed prop, and the
                    // remove-one key relies on that.
                    cones = World.CreateProp(model_object, positionOfTheCone, true, true);

                    listecones.Add(cones);

                    nombreDeCones++;

                    UI.ShowSubtitle(MessageNombreDeCones + "~r~ " + nombreDeCones + "~w~ cone(s)", duréeNombreDeCones);
                }
            }
            // Ends the handler for this release whether or not a cone was placed, so no later key
            // check runs for the same release.
            return;
        }

        // Deletes the prop held in cones, then points cones at the new last element of the list.
        // For example, with cones A, B and C placed, one press deletes C, leaves a count of 2 and
        // makes B the next to go. When the list becomes empty, the count of 0 sends later presses
        // to the "No cones to remove" branch.
        if (e.KeyCode == this.ToucheEnleverUnCone && Modeperso == true)
        {
            if (nombreDeCones >= 1)
            {
                if (cones.Exists())
                {
                    listecones.Remove(cones);
                    cones.MarkAsNoLongerNeeded();
                    cones.Delete();
                    nombreDeCones--;

                    if (listecones.Count > 0)
                    {
                        cones = listecones[listecones.Count - 1];
                    }

                    UI.ShowSubtitle("The last cone has been deleted", 3000);
                }
            }
            else
            {
                UI.ShowSubtitle("No cones to remove", 3000);
            }
        }

        // Deletes every placed cone, empties the list and resets the count to 0. From then on the
        // count guard stops the cones field from being used.
        if (e.KeyCode == this.ToucheSupprimerLesCones && Modeperso == true)
        {
            if (nombreDeCones >= 1)
            {
                foreach (Prop cone in listecones)
                {
                    cone.MarkAsNoLongerNeeded();
                    cone.Delete();
                }

                listecones.Clear();

                nombreDeCones = 0;

                UI.ShowSubtitle("All cones have been removed", 3000);
            }
            else
            {
                UI.ShowSubtitle("No cones to remove", 3000);
            }
        }

        // The equipment menu toggles only while no other menu in the pool is open and the mode is
        // on.
        if (e.KeyCode == this.ToucheEquipements && modMenuPool.IsAnyMenuOpen() == false && Modeperso == true)
        {
            mainMenu.Visible = !mainMenu.Visible;
        }

        // Return confirms the station only when CaserneSelection is one of 0 to 6. It gives
        // control back to the player, switches off the selection camera, ends script-camera
        // rendering and starts the mode.
        if (e.KeyCode == Keys.Return && SelectionEnCours == true)
        {
            if (CaserneSelection == 0 || CaserneSelection == 1 || CaserneSelection == 2 || CaserneSelection == 3 || CaserneSelection == 4 || CaserneSelection == 5 || CaserneSelection == 6)
            {
                Game.Player.CanControlCharacter = true;
                camera.IsActive = false;
                SelectionEnCours = false;
                // A first argument of 0 stops rendering script cameras, so the view goes back to
                // the gameplay camera.
                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 0, 0, 0);
                ModeActive();
            }
        }

        // Right or Up moves the selection forward and wraps from 6 back to 0.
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

        // Left or Down moves the selection back and wraps from 0 to 6, so seven values are always
        // in reach.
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
