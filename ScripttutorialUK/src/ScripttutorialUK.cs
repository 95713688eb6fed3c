/*
 * Builds the heads-up display and main menu of a firefighter mod running as a GTA script. All
 * mission, reinforcement, timer and display state lives in instance fields, so every method of the
 * class reads and writes the same values. MessageIntervention turns the per-zone random numbers
 * (aleatoireChiffre*) into a call type and description. It adds zone, street and distance read
 * from the intervention blip, then draws them in a translucent box. AfficherTexte draws the status
 * block under the minimap, and MainMenu builds the checkbox menu. MainMenu, plus the assignment of
 * both submenus and the status texts, must come before AfficherTexte, which reads them without
 * null checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;


public partial class ScripttutorialUK : Script
{

    #region Variables disponibles pour tout le Script


    // raccourcis
    private ScriptSettings Config;
    /// <summary>
    /// Each Keys field holds one bound key, one per action named after it. NombreCoequipiers sits
    /// among them but is a count, not a key.
    /// </summary>
    private Keys ToucheMarcheArret;
    private Keys ToucheEquipements;
    private Keys ToucheCoequipiers;
    private int NombreCoequipiers;
    private Keys ToucheAjouterCone;
    private Keys ToucheEnleverUnCone;
    private Keys ToucheSupprimerLesCones;
    private Keys ToucheForcerIntervention;
    private Keys ToucheRefuserIntervention;
    // menu principal
    private MenuPool modMenuPool;
    /// <summary>
    /// Assigned by MainMenu. AfficherTexte reads its Visible flag every call, so it must be built
    /// before the first status draw.
    /// </summary>
    private UIMenu mainMenu;
    private UIMenuCheckboxItem Casque;
    /// <summary>
    /// Each UIMenuCheckboxItem here is paired with a Boolean of the same stem. MainMenu creates all
    /// three items unchecked.
    /// </summary>
    private Boolean CasqueCheck;
    private UIMenuCheckboxItem ARI;
    private Boolean ARICheck;
    private UIMenuCheckboxItem CameraT;
    private Boolean CameraTCheck;
    // sous-menu "Renforts"
    private UIMenu sousMenuRenforts;
    /// <summary>
    /// Button item of the "Renforts" submenu. AfficherTexte checks sousMenuRenforts.Visible, so
    /// that submenu must also be assigned before the status draw.
    /// </summary>
    private UIMenuItem BoutonOk;
    // sous-menu "Configuration"
    private UIMenu sousMenuConfig;
    /// <summary>
    /// GPS checkbox of the configuration submenu. The plain bool GPS further down is a separate
    /// field.
    /// </summary>
    private UIMenuCheckboxItem GPSmenu;
    private Boolean GPSCheck;
    private int indexEquipiersInt;
    private UIMenuItem BoutonOkEquipe;
    // entités renforts
    private Ped RenfortPolice;
    private Ped RenfortPoliceConducteur;
    private Ped RenfortPompier;
    private Ped RenfortPompierConducteur;
    private Ped RenfortParamedic;
    private Ped RenfortParamedicConducteur;
    private Ped nouveauPompier;
    private Ped Victime;
    private int IDVictime;
    /// <summary>
    /// Unrelated to startx and starty below. Those two are the ones MessageIntervention overwrites
    /// on every call.
    /// </summary>
    int start_x;
    int start_y;
    // varianles MissionIntervention
    int startx;
    int starty;
    private string caserne;
    /// <summary>
    /// Status texts that AfficherTexte draws as they are and never creates itself.
    /// messageStatutsBase, messageStatuts, TexteEcran, TexteEcranVersion and NombreDeCoequipiers
    /// must be assigned before it first runs.
    /// </summary>
    private UIText message;
    private UIText messageStatuts;
    private UIText messageStatutsBase;
    private UIText TexteEcran;
    private UIText TexteEcranVersion;
    private UIText InformationsInterventionOrdre;
    /// <summary>
    /// The five InformationsIntervention* texts are rebuilt from the current strings on every
    /// MessageIntervention call, so they always show the latest distance.
    /// </summary>
    private UIText InformationsInterventionCorps;
    private UIText InformationsInterventionVoieAcces;
    private UIText InformationsInterventionStreet;
    private UIText InformationsInterventionDistance;
    private UIText NombreDeCoequipiers;
    /// <summary>
    /// Recreated on every AfficherTexte call. Only its colour depends on state.
    /// </summary>
    private UIRectangle RectangleStatuts;
    // publics
    private bool timerActiveCaserne = false;
    private int timerAttenteCaserne = 0;
    private int CaserneSelection = 0;
    private bool SelectionEnCours = false;
    private int Selection = 0;
    /// <summary>
    /// Zone numbers read by MessageIntervention. Every check there starts at 1, so a value of 0
    /// selects no text for that zone.
    /// </summary>
    private int aleatoireChiffreDavis = 0;
    private int aleatoireChiffreN7 = 0;
    private int aleatoireChiffreQuartierG = 0;
    private int aleatoireChiffreFortZancudo = 0;
    private int aleatoireChiffreSandyShores = 0;
    private int aleatoireChiffreAeroport = 0;
    private int aleatoireChiffrePaleto = 0;
    private Vehicle VoiturePoliceRenfort;
    private Vehicle AmbulanceRenfort;
    private Vehicle CamionPompierRenfort;
    private Vehicle CamionPompier;
    private Vehicle VoitureAccident1;
    private Vehicle VoitureAccident2;
    /// <summary>
    /// Master switch: both MessageIntervention and AfficherTexte draw nothing while this is false.
    /// </summary>
    private bool Modeperso = false;
    private bool disponible = false;
    private bool SurLesLieux = false;
    private bool SurLesLieuxRenfortsPolice = false;
    private bool SurLesLieuxRenfortsPompier = false;
    private bool SurLesLieuxRenfortsParamedic = false;
    private bool InterEnCours = false;
    /// <summary>
    /// MessageIntervention shows the intervention panel when this is true or when statut is 2 or 3.
    /// It also needs Modeperso and afficher.
    /// </summary>
    private bool PeuPrendReseau = false;
    private bool RentreCaserne = false;
    private bool AlaCaserne = false;
    private bool AlaCaserne2 = false;
    /// <summary>
    /// One flag per numeric-pad key, all starting false.
    /// </summary>
    private bool NumPad1 = false, NumPad2 = false, NumPad3 = false, NumPad4 = false, NumPad5 = false, NumPad6 = false, NumPad7 = false, NumPad8 = false, NumPad9 = false;
    // feu et fumée
    private bool existeFeu = false;
    private bool existeFeuRenfort = false;
    // renforts
    private bool demandePolice = false;
    private bool renfortPolice = false;
    private bool demandePompier = false;
    private bool renfortPompier = false;
    private bool demandeParamedic = false;
    private bool renfortParamedic = false;
    private bool DemandeRenfortsPoliceSpawn = false;
    private bool DemandeRenfortsPompierSpawn = false;
    private bool DemandeRenfortsParamedicSpawn = false;
    private bool PoliceSurPlace = false;
    private bool PompierRenfortSurPlace = false;
    private bool PompierVaAuFeu = false;
    private bool ParamedicSurPlace = false;
    private bool paramedicSoigne = false;
    private bool paramedicConduit = false;
    private bool policeRonde = false;
    private bool policeConduit = false;
    private bool pompierConduit = false;
    private bool PompierRenfortVaAuFeu = false;
    private bool PompierRonde = false;
    private bool ParamedicRonde = false;
    private bool ParamedicVaALaVictime = false;
    private bool PositionVictimeFixe = false;
    private bool DemandeRenforts = false;
    // departs autres
    private bool MissionDavis = false;
    private bool MissionN7 = false;
    private bool MissionQuartierG = false;
    private bool MissionPaleto = false;
    private bool MissionAeroport = false;
    private bool MissionSandyShores = false;
    private bool MissionFortZancudo = false;
    // variables joueur
    private bool JoueurTypeModelMickael = false;
    private bool JoueurTypeModelFranklin = false;
    private bool JoueurTypeModelTrevor = false;
    private bool messageDeRentree = false;
    /// <summary>
    /// Third gate of MessageIntervention: the panel draws only while this is true.
    /// </summary>
    private bool afficher = false;
    // departs feu urbain
    private bool InterChantier = false;
    private bool InterMaison = false;
    private bool InterVoiture = false;
    private bool InterRaffinerie = false;
    private bool InterPoubelle = false;
    private bool InterRemorque = false;
    private bool InterElectrique = false;
    private bool InterPoubelle2 = false;
    private bool InterMagasin = false;
    private bool InterFeuUrbain = false;
    private bool InterFeuStationService = false;
    private bool InterVagos = false;
    private bool InterVagos2 = false, InterEntrepot = false, InterAeroport = false, InterSquat = false, InterSquat2 = false, InterCasse = false, InterVegetation = false, InterClub = false, InterFeuStationService2 = false;
    private bool InterBroussaillePaleto = false, InterCabanonPaleto = false, InterStandCoursePaleto = false, InterPalettesPaleto = false, InterBatimentGarePaleto = false, InterCasseAutoPaleto = false, InterMaisonPaleto = false, InterStandNourriturePaleto = false, InterGrangePaleto = false, InterMaterielAgricolPaleto = false, InterStationServicePaleto = false, InterGaragePaleto = false, InterCotagePaleto = false, InterStockBoisPaleto = false, InterScieriePaleto = false, InterPontonPaleto = false;
    private bool InterElementsConstruction = false, InterHotel = false, InterDivers = false, InterBatimentLac = false, InterMagasinSandyShores = false, Inter24Sept = false, InterBungalow = false, InterLogement = false, InterDivers2 = false, InterGarage = false, InterDivers3 = false, InterPalettes = false, InterBarbecue = false, InterCaravane = false;
    private bool InterGenerateur = false, InterCaissesBois = false, InterServeurInfo = false, InterTourControle = false, InterStockageMunitions = false, InterHangar = false, InterStockageMunitions2 = false, InterElectriqueZancudo = false, InterDiversZancudo = false;
    private bool InterPoubelleMetroQG = false, InterTerrasseGolfoQG = false, InterPoubelleQG = false, InterTerrasseUPNATOMQG = false, InterLocalePoubelleFeteForaineQG = false, InterStandFeteForaineQG = false, InterPearlSeafoodQG = false, InterStudioQG = false, InterCaravaneStudioQG = false, InterStudioDiversQG = false, InterChantierQG = false, InterDiversQG = false;
    private bool InterFeuPaletteN7 = false, InterDiversN7 = false, InterDivers2N7 = false, InterCaisseBoisN7 = false, InterStockBoisN7 = false, InterFeuPoubelleN7 = false, InterCasseAutoN7 = false, InterFeuCuveFuelN7 = false, InterEncombrantsN7 = false, InterFeuCartonsN7 = false, InterFeuHangarN7 = false, InterFeuEmbarcationN7 = false, InterFeuGenerateurN7 = false, InterFeuMagasinN7 = false, InterFeuBoutiqueLTDN7 = false, InterFeuDepotTaxiN7 = false, InterFeuMaisonN7 = false, InterFeuContainersN7 = false;
    // compte coéquipiers
    private bool equipeSpawn = false;
    // refus equipiers
    private bool refusPolice = false;
    private bool refusPompier = false;
    private bool refusParamedic = false;
    // compte victimes
    private bool ComptageEffectue = false;
    private bool PositionEnCours = false;
    private int NombreVictimes;
    private bool GPS = false;
    // messages intervention
    private string TypeDépart;
    private string CorpsMessage;
    private string VoieAcces;
    private string Street;
    private string Distance;
    private string selection;
    private string selectionNotification;
    // prevention
    private int nombreDeCones;
    // etat pompiers
    private int statut;
    // renforts nombre
    private int NombrePoliciersRenfort;
    private int NombrePompiersRenfort;
    private int NombreAmbulanciersRenfort;
    private int NombreCoequipiersModif;
    // diagles marker
    private float caserneDist = 999999;
    // modeles
    private Prop cones;
    /// <summary>
    /// Array of fire props, held apart from the numbered objet fields below.
    /// </summary>
    private Prop[] objetsFeu;
    // variable blip
    private Blip MarkerIntervention;
    /// <summary>
    /// Blip of the station. MessageIntervention reads the intervention blip instead.
    /// </summary>
    private Blip MarkerCaserne;
    // timedEvent
    private bool timerActive = false;
    /// <summary>
    /// Wait counter paired with timerActive; the other timers below use the same flag-and-counter
    /// pattern.
    /// </summary>
    private int timerAttente = 0;
    private bool timertextActive = false;
    private int timertextAttente = 0;
    private bool timerVoixActive = false;
    private int timerVoixAttente = 0;
    private bool timerDemandeRenfortsActive = false;
    private int timerDemandeRenfortsAttente = 0;
    private bool timerRenfortsSpawnActive = false;
    private int timerRenfortsSpawnAttente = 0;
    private bool timerActionParamedicsActive = false;
    private int timerActionParamedicsAttente = 0;
    private bool timerNouvelleInterventionActive = false;
    private int timerNouvelleInterventionInterval = 0;
    private int timerNouvelleInterventionAttente = 0;
    // temp de clignotement statut
    private bool timerStatutClignotantActive = false;
    /// <summary>
    /// Chosen by AfficherTexte. False gives a faint WhiteSmoke box at alpha 70, true an IndianRed
    /// box at alpha 200, so toggling it makes the status box flash.
    /// </summary>
    private bool StatutClignoteRouge = false;
    private int timerStatutClignotantAtente = 0;
    private bool timerStatutClignotant2Active = false;
    private int timerStatutClignotant2Atente = 0;
    /// <summary>
    /// Positions for the police, fire and paramedic reinforcements, plus the victim position that
    /// PositionVictimeFixe refers to.
    /// </summary>
    private Vector3 RenfortLocPolice;
    private Vector3 RenfortLocPompier;
    private Vector3 RenfortLocParamedic;
    private Vector3 PositionVictime;
    // objets feu/fumé
    Prop Avion;
    Prop objet2;
    Prop objet3;
    Prop objet4;
    Prop objet5;
    Prop objet6;
    Prop objet7;
    Prop objet8;
    Prop objet9;
    Prop objet10;
    Prop objet11;
    Prop objet12;
    Prop objet13;
    Prop objet14;
    Prop objet15;
    Prop objet16;
    Prop objet17;
    Prop objet18;
    Prop objet19;
    Prop objet20;
    Prop objet21;
    Prop objet22;
    Prop objet23;
    Prop objet24;
    Prop objet25;
    Prop objet26;
    Prop objet27;
    Prop objet28;
    Prop objet29;
    Prop objet30;
    Prop objet31;
    Prop objet32;
    Prop objet33;
    Prop objet34;
    //camera thermique

    #endregion
    #region Fonctions de base du Script

    // Affichage en haut à gauche entouré d'un cadre de la mission active
    void MessageIntervention()
    {
        // UI.WIDTH / 2.0 and UI.HEIGHT / 2.5 divide by doubles, so the result is rounded rather
        // than truncated. With a 1280×720 UI canvas this gives startx 640 and starty 288.
        startx = (int)Math.Round(UI.WIDTH / 2.0);
        starty = (int)Math.Round((UI.HEIGHT / 2.5));
        // The panel needs all three gates: Modeperso, then PeuPrendReseau or statut 2 or 3, then
        // afficher. If any fails, nothing is drawn this frame.
        if (Modeperso)
        {
            if (PeuPrendReseau == true || statut == 2 || statut == 3)
            {
                if (afficher == true)
                {


                    // The intervention blip's position feeds the zone, street and distance lines.
                    // MarkerIntervention must exist whenever afficher is true.
                    Vector3 PosMarkerIntervention = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention);
                    // DRAW_RECT takes centre, size and RGBA in 0–1 screen units. This black box at
                    // alpha 100 spans x 0.625–0.975 and y 0.375–0.625. With 1280×720, text at x
                    // 1015 and y 288 (about 0.79, 0.40) falls inside it.
                    Function.Call(Hash.DRAW_RECT, 0.8, 0.5, 0.35, 0.25, 0, 0, 0, 100);
                    // Three category lists set TypeDépart in sequence, and a later matching if
                    // overwrites an earlier one. Davis 3 and Aeroport 1 are in none of the lists;
                    // they get their own TypeDépart in their description branches.
                    if (aleatoireChiffreDavis == 1 || aleatoireChiffreDavis == 5 || aleatoireChiffreDavis == 8 || aleatoireChiffreDavis == 10 || aleatoireChiffreDavis == 12 || aleatoireChiffreDavis == 13 || aleatoireChiffreDavis == 17 || aleatoireChiffrePaleto == 1 || aleatoireChiffrePaleto == 3 | aleatoireChiffrePaleto == 5 || aleatoireChiffrePaleto == 7 || aleatoireChiffrePaleto == 8 || aleatoireChiffrePaleto == 9 || aleatoireChiffrePaleto == 11 || aleatoireChiffrePaleto == 12 || aleatoireChiffrePaleto == 14 || aleatoireChiffreSandyShores == 2 || aleatoireChiffreSandyShores == 3 || aleatoireChiffreFortZancudo == 2 || aleatoireChiffreFortZancudo == 6 || aleatoireChiffreFortZancudo == 9 || aleatoireChiffreSandyShores == 8 || aleatoireChiffreSandyShores == 9 || aleatoireChiffreSandyShores == 11 || aleatoireChiffreSandyShores == 12 || aleatoireChiffreSandyShores == 13 || aleatoireChiffreQuartierG == 3 || aleatoireChiffreQuartierG == 4 || aleatoireChiffreQuartierG == 6 || aleatoireChiffreQuartierG == 7 || aleatoireChiffreQuartierG == 9 || aleatoireChiffreQuartierG == 10 || aleatoireChiffreN7 == 1 || aleatoireChiffreN7 == 3 || aleatoireChiffreN7 == 4 || aleatoireChiffreN7 == 5 || aleatoireChiffreN7 == 6 || aleatoireChiffreN7 == 7 || aleatoireChiffreN7 == 15 || aleatoireChiffreN7 == 16 || aleatoireChiffreN7 == 17)
                    {
                        TypeDépart = "110 - OTHER FIRE unspecified";
                    }
                    // Second category. For example, Davis 2 misses the first list, matches here,
                    // and ends as "100 - FIRE..." unless a later branch overwrites it.
                    if (aleatoireChiffreDavis == 2 || aleatoireChiffreDavis == 4 || aleatoireChiffreDavis == 6 || aleatoireChiffreDavis == 9 || aleatoireChiffreDavis == 11 || aleatoireChiffreDavis == 14 || aleatoireChiffreDavis == 15 || aleatoireChiffreDavis == 16 || aleatoireChiffreDavis == 18 || aleatoireChiffreDavis == 20 || aleatoireChiffrePaleto == 2 || aleatoireChiffrePaleto == 4 || aleatoireChiffrePaleto == 6 || aleatoireChiffrePaleto == 10 || aleatoireChiffrePaleto == 13 || aleatoireChiffrePaleto == 15 || aleatoireChiffrePaleto == 16 || aleatoireChiffreSandyShores == 1 || aleatoireChiffreSandyShores == 5 || aleatoireChiffreSandyShores == 6 || aleatoireChiffreSandyShores == 7 || aleatoireChiffreSandyShores == 10 || aleatoireChiffreSandyShores == 14 || aleatoireChiffreFortZancudo == 4 || aleatoireChiffreFortZancudo == 5 || aleatoireChiffreFortZancudo == 7 || aleatoireChiffreQuartierG == 1 || aleatoireChiffreQuartierG == 2 || aleatoireChiffreQuartierG == 5 || aleatoireChiffreQuartierG == 8 || aleatoireChiffreQuartierG == 11 || aleatoireChiffreQuartierG == 12 || aleatoireChiffreN7 == 2 || aleatoireChiffreN7 == 8 || aleatoireChiffreN7 == 9 || aleatoireChiffreN7 == 10 || aleatoireChiffreN7 == 12 || aleatoireChiffreN7 == 13 || aleatoireChiffreN7 == 14 || aleatoireChiffreN7 == 18)
                    {
                        TypeDépart = "100 - FIRE...";
                    }
                    // Third category, checked last among the three. A match here replaces whatever
                    // the first two lists set.
                    if (aleatoireChiffreDavis == 7 || aleatoireChiffreDavis == 19 || aleatoireChiffreSandyShores == 4 || aleatoireChiffreFortZancudo == 1 || aleatoireChiffreFortZancudo == 3 || aleatoireChiffreFortZancudo == 8 || aleatoireChiffreN7 == 11)
                    {
                        TypeDépart = "120 - ELECTRICAL FIRE";
                    }
                    // From here each zone number picks one CorpsMessage. Branches run in order
                    // Davis, Aéroport, Paleto, Sandy Shores, Fort Zancudo, QuartierG, N7. If
                    // several zone numbers are non-zero, the last matching branch decides the
                    // text.
                    if (aleatoireChiffreDavis == 1)
                    {
                        CorpsMessage = "At the construction site, Flames + smell of gas";
                    }
                    if (aleatoireChiffreDavis == 2)
                    {
                        CorpsMessage = "Residential building";
                    }
                    // Davis 3 sets both strings here. Traced: 3 is absent from all three category
                    // lists, so TypeDépart comes only from this branch.
                    if (aleatoireChiffreDavis == 3)
                    {
                        TypeDépart = "200 - Accident on the Public Way";
                        CorpsMessage = "2 vehicles + smoke";
                    }
                    if (aleatoireChiffreDavis == 4)
                    {
                        CorpsMessage = "At the refinery, Fire at fuel tanks";
                    }
                    if (aleatoireChiffreDavis == 5)
                    {
                        CorpsMessage = "trashs fire";
                    }
                    if (aleatoireChiffreDavis == 6)
                    {
                        CorpsMessage = "Trailer fire (fuel)";
                    }
                    if (aleatoireChiffreDavis == 7)
                    {
                        CorpsMessage = "Power plant, transformer in fire";
                    }
                    if (aleatoireChiffreDavis == 8)
                    {
                        CorpsMessage = "To the trashs";
                    }
                    if (aleatoireChiffreDavis == 9)
                    {
                        CorpsMessage = "Abandoned shop, fire on the car park";
                    }
                    if (aleatoireChiffreDavis == 10)
                    {
                        CorpsMessage = "In the garden of a residence";
                    }
                    if (aleatoireChiffreDavis == 11)
                    {
                        CorpsMessage = "At the gas station, fuel pump on fire";
                    }
                    // Davis 12 and 13 share one description; both also sit in the first category
                    // list.
                    if (aleatoireChiffreDavis == 12 || aleatoireChiffreDavis == 13)
                    {
                        CorpsMessage = "Vagos quarter, Fire at the dwellings level";
                    }
                    if (aleatoireChiffreDavis == 14)
                    {
                        CorpsMessage = "Export warehouse, wooden crates";
                    }
                    if (aleatoireChiffreDavis == 15)
                    {
                        CorpsMessage = "In a alley-way, fire, Possible victims";
                    }
                    if (aleatoireChiffreDavis == 16)
                    {
                        CorpsMessage = "Fire of precarious installations";
                    }
                    if (aleatoireChiffreDavis == 17)
                    {
                        CorpsMessage = "At the stowage, localised fire";
                    }
                    if (aleatoireChiffreDavis == 18)
                    {
                        CorpsMessage = "Vegetation in fire, Risk of spread";
                    }
                    if (aleatoireChiffreDavis == 19)
                    {
                        CorpsMessage = "At the Strip-Tease club, in the lodges";
                    }
                    if (aleatoireChiffreDavis == 20)
                    {
                        CorpsMessage = "At the gas station, Shelf in fire";
                    }
                    // Aéroport is only tested for 1 and appears in no category list, so this
                    // branch alone sets both strings for it.
                    if (aleatoireChiffreAeroport == 1)
                    {
                        TypeDépart = "500 - Aircraft Fall";
                        CorpsMessage = "Private jet in difficulty, crash at landing";
                    }
                    if (aleatoireChiffrePaleto == 1)
                    {
                        CorpsMessage = "Vegetation + trees, fire";
                    }
                    if (aleatoireChiffrePaleto == 2)
                    {
                        CorpsMessage = "In an abandoned shed";
                    }
                    if (aleatoireChiffrePaleto == 3)
                    {
                        CorpsMessage = "On the beach, race stand on fire";
                    }
                    if (aleatoireChiffrePaleto == 4)
                    {
                        CorpsMessage = "On a farm, Pallets on fire";
                    }
                    if (aleatoireChiffrePaleto == 5)
                    {
                        CorpsMessage = "At the station, Fire in a building";
                    }
                    if (aleatoireChiffrePaleto == 6)
                    {
                        CorpsMessage = "At the stowage, fire";
                    }
                    if (aleatoireChiffrePaleto == 7)
                    {
                        CorpsMessage = "At the Cottage, Terrace on fire";
                    }
                    if (aleatoireChiffrePaleto == 8)
                    {
                        CorpsMessage = "Fire in a garage";
                    }
                    if (aleatoireChiffrePaleto == 9)
                    {
                        CorpsMessage = "On a farm, cowshed fire";
                    }
                    if (aleatoireChiffrePaleto == 10)
                    {
                        CorpsMessage = "Residential building fire";
                    }
                    if (aleatoireChiffrePaleto == 11)
                    {
                        CorpsMessage = "Fire of agricultural equipment";
                    }
                    if (aleatoireChiffrePaleto == 12)
                    {
                        CorpsMessage = "At the sawmill, Warehouse fire";
                    }
                    if (aleatoireChiffrePaleto == 13)
                    {
                        CorpsMessage = "At the edge of the road, Stand on fire";
                    }
                    if (aleatoireChiffrePaleto == 14)
                    {
                        CorpsMessage = "Next to the restaurant, Fire on the pontoon";
                    }
                    if (aleatoireChiffrePaleto == 15)
                    {
                        CorpsMessage = "At the gas station, shop on fire";
                    }
                    if (aleatoireChiffrePaleto == 16)
                    {
                        CorpsMessage = "Wood storage, localised fire";
                    }
                    // Sandy Shores 5 and 6 give the same text, as do 3, 9 and 11 apart from letter
                    // case.
                    if (aleatoireChiffreSandyShores == 1)
                    {
                        CorpsMessage = "Fire of building elements";
                    }
                    if (aleatoireChiffreSandyShores == 2)
                    {
                        CorpsMessage = "Fire in the abandoned hotel";
                    }
                    if (aleatoireChiffreSandyShores == 3)
                    {
                        CorpsMessage = "various fire";
                    }
                    if (aleatoireChiffreSandyShores == 4)
                    {
                        CorpsMessage = "Fire in a building near the lake";
                    }
                    if (aleatoireChiffreSandyShores == 5)
                    {
                        CorpsMessage = "Shop on fire";
                    }
                    if (aleatoireChiffreSandyShores == 6)
                    {
                        CorpsMessage = "Shop on fire";
                    }
                    if (aleatoireChiffreSandyShores == 7)
                    {
                        CorpsMessage = "Bungalow on fire";
                    }
                    if (aleatoireChiffreSandyShores == 8)
                    {
                        CorpsMessage = "Fire in a dwelling";
                    }
                    if (aleatoireChiffreSandyShores == 9)
                    {
                        CorpsMessage = "Various fire";
                    }
                    if (aleatoireChiffreSandyShores == 10)
                    {
                        CorpsMessage = "Fire in a garage";
                    }
                    if (aleatoireChiffreSandyShores == 11)
                    {
                        CorpsMessage = "Various fire";
                    }
                    if (aleatoireChiffreSandyShores == 12)
                    {
                        CorpsMessage = "Pallets on fire";
                    }
                    if (aleatoireChiffreSandyShores == 13)
                    {
                        CorpsMessage = "Barbecue on fire";
                    }
                    if (aleatoireChiffreSandyShores == 14)
                    {
                        CorpsMessage = "Caravan on fire";
                    }
                    // Fort Zancudo values 5 and 7 share the ammunition-storage text but differ in
                    // nothing else shown here.
                    if (aleatoireChiffreFortZancudo == 1)
                    {
                        CorpsMessage = "Generator on fire";
                    }
                    if (aleatoireChiffreFortZancudo == 2)
                    {
                        CorpsMessage = "Wooden boxes on fire";
                    }
                    if (aleatoireChiffreFortZancudo == 3)
                    {
                        CorpsMessage = "Computer server on fire in the tower, 6th floor";
                    }
                    if (aleatoireChiffreFortZancudo == 4)
                    {
                        CorpsMessage = "Fire in the control tower on the 6th floor";
                    }
                    if (aleatoireChiffreFortZancudo == 5)
                    {
                        CorpsMessage = "Ammunition storage on fire";
                    }
                    if (aleatoireChiffreFortZancudo == 6)
                    {
                        CorpsMessage = "Fire in a hangar";
                    }
                    if (aleatoireChiffreFortZancudo == 7)
                    {
                        CorpsMessage = "Ammunition storage on fire";
                    }
                    if (aleatoireChiffreFortZancudo == 8)
                    {
                        CorpsMessage = "Electric panel on fire";
                    }
                    if (aleatoireChiffreFortZancudo == 9)
                    {
                        CorpsMessage = "Various fire";
                    }
                    if (aleatoireChiffreQuartierG == 1)
                    {
                        CorpsMessage = "Fire in a caravan at the cinema studio";
                    }
                    if (aleatoireChiffreQuartierG == 2)
                    {
                        CorpsMessage = "Fire in a small building site";
                    }
                    if (aleatoireChiffreQuartierG == 3)
                    {
                        CorpsMessage = "Various fire";
                    }
                    if (aleatoireChiffreQuartierG == 4)
                    {
                        CorpsMessage = "Fire in trash cans at the fair";
                    }
                    if (aleatoireChiffreQuartierG == 5)
                    {
                        CorpsMessage = "Fire at Pearl Sea Food Restaurant";
                    }
                    if (aleatoireChiffreQuartierG == 6)
                    {
                        CorpsMessage = "Trashs on fire on the metro docks";
                    }
                    if (aleatoireChiffreQuartierG == 7)
                    {
                        CorpsMessage = "Trashs on fire";
                    }
                    if (aleatoireChiffreQuartierG == 8)
                    {
                        CorpsMessage = "Fire in a stand at the fair";
                    }
                    if (aleatoireChiffreQuartierG == 9)
                    {
                        CorpsMessage = "Various fire at the cinema studio";
                    }
                    if (aleatoireChiffreQuartierG == 10)
                    {
                        CorpsMessage = "Fire at the cinema studio";
                    }
                    if (aleatoireChiffreQuartierG == 11)
                    {
                        CorpsMessage = "At the golf, terrace on fire";
                    }
                    if (aleatoireChiffreQuartierG == 12)
                    {
                        CorpsMessage = "At the UP'N'Atom burger, terrace on fire";
                    }
                    // N7 runs last, so with N7 non-zero its text wins over any other zone's.
                    // Values 3 and 4 share "No informations".
                    if (aleatoireChiffreN7 == 1)
                    {
                        CorpsMessage = "Wooden boxes on fire";
                    }
                    if (aleatoireChiffreN7 == 2)
                    {
                        CorpsMessage = "Fire in a warehouse";
                    }
                    if (aleatoireChiffreN7 == 3)
                    {
                        CorpsMessage = "No informations";
                    }
                    if (aleatoireChiffreN7 == 4)
                    {
                        CorpsMessage = "No informations";
                    }
                    if (aleatoireChiffreN7 == 5)
                    {
                        CorpsMessage = "Trashs on fire";
                    }
                    if (aleatoireChiffreN7 == 6)
                    {
                        CorpsMessage = "Cartons on fire";
                    }
                    if (aleatoireChiffreN7 == 7)
                    {
                        CorpsMessage = "Containers on fire";
                    }
                    if (aleatoireChiffreN7 == 8)
                    {
                        CorpsMessage = "Tank of fuel on fire";
                    }
                    if (aleatoireChiffreN7 == 9)
                    {
                        CorpsMessage = "At the taxis depot, fire";
                    }
                    if (aleatoireChiffreN7 == 10)
                    {
                        CorpsMessage = "little boat on fire";
                    }
                    if (aleatoireChiffreN7 == 11)
                    {
                        CorpsMessage = "Generator on fire";
                    }
                    if (aleatoireChiffreN7 == 12)
                    {
                        CorpsMessage = "Hangar on fire";
                    }
                    if (aleatoireChiffreN7 == 13)
                    {
                        CorpsMessage = "Shop on fire";
                    }
                    if (aleatoireChiffreN7 == 14)
                    {
                        CorpsMessage = "House on fire";
                    }
                    if (aleatoireChiffreN7 == 15)
                    {
                        CorpsMessage = "Pallets on fire";
                    }
                    if (aleatoireChiffreN7 == 16)
                    {
                        CorpsMessage = "Trashs on fire";
                    }
                    if (aleatoireChiffreN7 == 17)
                    {
                        CorpsMessage = "Wood storage on fire";
                    }
                    if (aleatoireChiffreN7 == 18)
                    {
                        CorpsMessage = "LTD shop on fire";
                    }
                    // Zone and street names are looked up from the blip position each call, so
                    // they follow the blip if it moves.
                    VoieAcces = "LOCATION : " + World.GetZoneName(PosMarkerIntervention);
                    Street = "STREET : " + World.GetStreetName(PosMarkerIntervention);
                    // GetDistance returns a float. Concatenation formats it with the default float
                    // conversion, so the value is printed unrounded.
                    Distance = "Distance : " + World.GetDistance(Game.Player.Character.Position, PosMarkerIntervention) + " m";
                    // Arguments are caption, position, scale, colour, font and centring (true).
                    // All five lines share x = startx + 375 and step down by 30, 30, 20 and 20
                    // pixels from starty.
                    InformationsInterventionOrdre = new UIText((TypeDépart), new System.Drawing.Point(startx + 375, starty), 0.65f, System.Drawing.Color.Red, GTA.Font.ChaletComprimeCologne, true);
                    InformationsInterventionCorps = new UIText((CorpsMessage), new System.Drawing.Point(startx + 375, (starty + 30)), 0.35f, System.Drawing.Color.White, GTA.Font.ChaletLondon, true);
                    InformationsInterventionVoieAcces = new UIText((VoieAcces), new System.Drawing.Point(startx + 375, (starty + 60)), 0.4f, System.Drawing.Color.FloralWhite, GTA.Font.HouseScript, true);
                    InformationsInterventionStreet = new UIText((Street), new System.Drawing.Point(startx + 375, (starty + 80)), 0.4f, System.Drawing.Color.White, GTA.Font.HouseScript, true);
                    InformationsInterventionDistance = new UIText((Distance), new System.Drawing.Point(startx + 375, (starty + 100)), 0.3f, System.Drawing.Color.White, GTA.Font.ChaletLondon, true);

                    // affichage textes
                    InformationsInterventionOrdre.Draw();
                    InformationsInterventionCorps.Draw();
                    InformationsInterventionVoieAcces.Draw();
                    InformationsInterventionStreet.Draw();
                    InformationsInterventionDistance.Draw();
                }
            }
        }
    }

    /// <summary>
    /// Draws the status block only when no menu is open, so it never overlaps a menu. TexteEcran
    /// and TexteEcranVersion are drawn whenever Modeperso is on.
    /// </summary>
    void AfficherTexte() // affichage statut sous la minimap
    {
        if (Modeperso)
        {
            // Reads Visible on all three menus, so mainMenu, sousMenuRenforts and sousMenuConfig
            // must all be assigned first.
            if (!mainMenu.Visible && !sousMenuRenforts.Visible && !sousMenuConfig.Visible)
            {
                messageStatutsBase.Draw();
                messageStatuts.Draw();
                // Box at (40, 45) sized 120×80, so it covers x 40–160 and y 45–125 in UI pixels.
                RectangleStatuts = new UIRectangle();
                RectangleStatuts.Position = new System.Drawing.Point(40, 45);
                RectangleStatuts.Size = new System.Drawing.Size(120, 80);

                // Only the colour depends on StatutClignoteRouge. Flipping that flag between calls
                // alternates the faint and red boxes.
                if (StatutClignoteRouge == false)
                {
                    RectangleStatuts.Color = System.Drawing.Color.FromArgb(70, System.Drawing.Color.WhiteSmoke);
                }
                else if (StatutClignoteRouge == true)
                {
                    RectangleStatuts.Color = System.Drawing.Color.FromArgb(200, System.Drawing.Color.IndianRed);
                }
                RectangleStatuts.Draw();
                // Once listePompier has no entries, the count text is disabled and equipeSpawn is
                // cleared. The Draw call at the end of this block still runs on that frame; later
                // frames skip the block.
                if (equipeSpawn == true)
                {
                    if (listePompier.Count == 0)
                    {
                        NombreDeCoequipiers.Enabled = false;
                        equipeSpawn = false;
                    }
                    NombreDeCoequipiers.Draw();
                }
            }
            // These two texts sit outside the menu check and draw even while a menu is open.
            TexteEcran.Draw();
            TexteEcranVersion.Draw();
        }

    }

    // Option General : Ajouter un menu 
    private void MainMenu()
    {
        modMenuPool = new MenuPool();
        // Title and subtitle of the menu; the title font and scale are set on the next two lines.
        mainMenu = new UIMenu("Firefighter mod", "choices :");
        mainMenu.Title.Font = GTA.Font.Pricedown;
        mainMenu.Title.Scale = 0.60f;
        modMenuPool.Add(mainMenu);
        // All three checkboxes start unchecked. Their state changes reach OnCheckboxChange through
        // the subscription at the end of this method.
        Casque = new UIMenuCheckboxItem("Helmets", false, "Put / remove helmet");
        mainMenu.AddItem(Casque);
        ARI = new UIMenuCheckboxItem("AIR BOTTLE", false, "Put / remove the air bottle");
        mainMenu.AddItem(ARI);
        CameraT = new UIMenuCheckboxItem("thermal camera", false, "Enable / disable the thermal camera");
        mainMenu.AddItem(CameraT);
        // A single handler receives changes from Casque, ARI and CameraT, so it has to tell them
        // apart by the item it is given.
        mainMenu.OnCheckboxChange += OnCheckboxChange;
    }
    #endregion
}
