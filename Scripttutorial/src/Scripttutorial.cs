/*
 * Holds the state of a firefighter role-play mode built on ScriptHookVDotNet and NativeUI, and
 * draws its screen text and main menu. MessageIntervention turns the per-area random scenario
 * numbers into a dispatch briefing: call type, description, zone, street and distance to the
 * intervention blip, drawn in a dark panel on the right of the screen. AfficherTexte draws the
 * status box, the team-size text and two captions, and hides the status part while any of the
 * three menus is open. MainMenu builds the NativeUI pool and the equipment menu, whose checkbox
 * changes go to OnCheckboxChange. Both drawing methods read shared fields such as Modeperso,
 * statut, the scenario numbers and the UIText objects, so every object they draw must already
 * exist before they run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using Font = GTA.Font;
using GTA.Native;
using NativeUI;

public partial class Scripttutorial : Script
{

	private ScriptSettings Config;
	private Keys ToucheMarcheArret;
	private Keys ToucheEquipements;
	private Keys ToucheCoequipiers;
	private int NombreCoequipiers;
	private Keys ToucheAjouterCone;
	private Keys ToucheEnleverUnCone;
	private Keys ToucheSupprimerLesCones;
	private Keys ToucheForcerIntervention;
	private Keys ToucheRefuserIntervention;
	
	/// <summary>
	/// Pool and root menu, both created by MainMenu. AfficherTexte reads mainMenu.Visible, so
	/// MainMenu has to run before the first status draw, or that read throws on a null reference.
	/// </summary>
	private MenuPool modMenuPool;
	private UIMenu mainMenu;
	
	/// <summary>
	/// Checkbox items that MainMenu adds to mainMenu, each starting unchecked. Their toggles arrive
	/// through the OnCheckboxChange handler that MainMenu subscribes.
	/// </summary>
	private UIMenuCheckboxItem Casque;
	private bool CasqueCheck;
	private UIMenuCheckboxItem ARI;
	private bool ARICheck;
	private UIMenuCheckboxItem CameraT;
	private bool CameraTCheck;

	/// <summary>
	/// Submenu whose Visible flag, together with sousMenuConfig's, hides the status box in
	/// AfficherTexte. MainMenu does not create either submenu, so both have to be assigned before
	/// AfficherTexte runs.
	/// </summary>
	private UIMenu sousMenuRenforts;
	private UIMenuItem BoutonOk;
	private UIMenu sousMenuConfig;
	private UIMenuCheckboxItem GPSmenu;
	private bool GPSCheck;
	private int indexEquipiersInt;
	private UIMenuItem BoutonOkEquipe;
	
	private Ped RenfortPolice;
	private Ped RenfortPoliceConducteur;
	private Ped RenfortPompier;
	private Ped RenfortPompierConducteur;
	private Ped RenfortParamedic;
	private Ped RenfortParamedicConducteur;
	private Ped nouveauPompier;
	
	private Vehicle VoiturePoliceRenfort;
	private Vehicle AmbulanceRenfort;
	private Vehicle CamionPompierRenfort;
	
	private Vehicle CamionPompier;
	private Vehicle VoitureAccident1;
	private Vehicle VoitureAccident2;
	
	private Ped Victime;
	private int IDVictime;
	
	/// <summary>
	/// Master switch for the mode. It starts false, and while it is false neither
	/// MessageIntervention nor AfficherTexte draws anything.
	/// </summary>
	private bool Modeperso = false;
	private bool disponible;
	private bool SurLesLieux;
	private bool SurLesLieuxRenfortsPolice;
	private bool SurLesLieuxRenfortsPompier;
	private bool SurLesLieuxRenfortsParamedic;

	private bool InterEnCours;
	/// <summary>
	/// Read by MessageIntervention: the briefing can show when this is true, or when statut is 2 or
	/// 3, and only if afficher is also set.
	/// </summary>
	private bool PeuPrendReseau;
	private bool RentreCaserne;
	private bool AlaCaserne;
	private bool AlaCaserne2;

	private bool NumPad1;
	private bool NumPad2;
	private bool NumPad3;
	private bool NumPad4;
	private bool NumPad5;
	private bool NumPad6;
	private bool NumPad7;
	private bool NumPad8;
	private bool NumPad9;
	
	private int start_x;
    private int start_y;
	/// <summary>
	/// MessageIntervention recomputes startx and starty on every call: the horizontal screen
	/// centre, and two fifths of the screen height.
	/// </summary>
	private int startx;
    private int starty;
	
	private string caserne;
	/// <summary>
	/// Text elements. MessageIntervention rebuilds the five InformationsIntervention texts on every
	/// call. AfficherTexte only draws messageStatutsBase, messageStatuts, NombreDeCoequipiers,
	/// TexteEcran and TexteEcranVersion, so those must be created before it runs.
	/// </summary>
	private UIText message;
	private UIText messageStatuts;
	private UIText messageStatutsBase;
	private UIText TexteEcran;
	private UIText TexteEcranVersion;
	private UIText InformationsInterventionOrdre;
    private UIText InformationsInterventionCorps;
    private UIText InformationsInterventionVoieAcces;
    private UIText InformationsInterventionStreet;
    private UIText InformationsInterventionDistance;
	private UIText NombreDeCoequipiers;
	/// <summary>
	/// AfficherTexte replaces this with a new rectangle on every call, so its position, size and
	/// colour come only from that method.
	/// </summary>
	private UIRectangle RectangleStatuts;

	private Prop cones;
	private Prop[] objetsFeu;
	
	private bool timerActiveCaserne;
	private int timerAttenteCaserne;
	
	private int CaserneSelection;
	private bool SelectionEnCours;
	private int Selection;
	private bool existeFeu;
	private bool existeFeuRenfort;
	private bool demandePolice;
	private bool renfortPolice;
	private bool demandePompier;
	private bool renfortPompier;
	private bool demandeParamedic;
	private bool renfortParamedic;
	
	private bool DemandeRenfortsPoliceSpawn;
	private bool DemandeRenfortsPompierSpawn;
	private bool DemandeRenfortsParamedicSpawn;
	private bool PoliceSurPlace;
	private bool PompierRenfortSurPlace;
	private bool PompierVaAuFeu;
	private bool ParamedicSurPlace;
	private bool paramedicSoigne;
	private bool paramedicConduit;
	private bool policeRonde;
	private bool policeConduit;
	private bool pompierConduit;
	private bool PompierRenfortVaAuFeu;
	private bool PompierRonde;
	private bool ParamedicRonde;
	private bool ParamedicVaALaVictime;
	private bool PositionVictimeFixe;
	private bool DemandeRenforts;
	/// <summary>
	/// Blip of the current intervention. MessageIntervention reads its coordinates on every call to
	/// get the zone, the street and the distance.
	/// </summary>
	private Blip MarkerIntervention;
	private Blip MarkerCaserne;
	
	private Vector3 RenfortLocPolice;
	private Vector3 RenfortLocPompier;
	private Vector3 RenfortLocParamedic;
	private Vector3 PositionVictime;
	private Prop Avion;
	private Prop objet2;
	private Prop objet3;
	private Prop objet4;
	private Prop objet5;
	private Prop objet6;
	private Prop objet7;
	private Prop objet8;
	private Prop objet9;
	private Prop objet10;
	private Prop objet11;
	private Prop objet12;
	private Prop objet13;
	private Prop objet14;
	private Prop objet15;
	private Prop objet16;
	private Prop objet17;
	private Prop objet18;
	private Prop objet19;
	private Prop objet20;
	private Prop objet21;
	private Prop objet22;
	private Prop objet23;
	private Prop objet24;
	private Prop objet25;
	private Prop objet26;
	private Prop objet27;
	private Prop objet28;
	private Prop objet29;
	private Prop objet30;
	private Prop objet31;
	private Prop objet32;
	private Prop objet33;
	private Prop objet34;
	
	/// <summary>
	/// Random scenario number for each area. MessageIntervention maps each value to a call type and
	/// a description. A value that matches no case, such as the default 0, changes nothing. If
	/// several areas are non-zero at once, checks that run later overwrite the text set by earlier
	/// ones.
	/// </summary>
	private int aleatoireChiffreDavis;
	private int aleatoireChiffreN7;
	private int aleatoireChiffreQuartierG;
	private int aleatoireChiffreFortZancudo;
	private int aleatoireChiffreSandyShores;
	private int aleatoireChiffreAeroport;
	private int aleatoireChiffrePaleto;
	
	private bool MissionDavis;
	private bool MissionN7;
	private bool MissionQuartierG;
	private bool MissionPaleto;
	private bool MissionAeroport;
	private bool MissionSandyShores;
	private bool MissionFortZancudo;
	
	private bool timerActive = false;
	private int timerAttente;
	
	private bool JoueurTypeModelMickael = false;
	private bool JoueurTypeModelFranklin = false;
	private bool JoueurTypeModelTrevor = false;

	private bool timertextActive;
	private int timertextAttente;
	
	private bool messageDeRentree;
	/// <summary>
	/// MessageIntervention shows the briefing only while this is true.
	/// </summary>
	private bool afficher = false;
	
	private String selection = "";
	private String selectionNotification = "";
	
	private bool timerVoixActive;
	private int timerVoixAttente;

	private bool timerDemandeRenfortsActive;
	private int timerDemandeRenfortsAttente;
	private bool timerRenfortsSpawnActive;
	private int timerRenfortsSpawnAttente;
	
	private bool timerActionParamedicsActive;
	private int timerActionParamedicsAttente;
	
	private int NombrePoliciersRenfort;
	private int NombrePompiersRenfort;
	private int NombreAmbulanciersRenfort;
	
	private Vehicle CamionPompierDeServ;
	
	private int NombreCoequipiersModif;
	
	private bool equipeSpawn;
	private bool refusPolice;
	private bool refusPompier;
	private bool refusParamedic;
	private bool ComptageEffectue;
	private bool PositionEnCours;
	
	private int NombreVictimes;
	private bool GPS;
	
	private float caserneDist;
	
	/// <summary>
	/// Briefing strings are kept in fields between calls. When no case in MessageIntervention
	/// matches the current numbers, TypeDépart and CorpsMessage keep whatever they held before.
	/// </summary>
	private string TypeDépart;
	private string CorpsMessage;
	private string VoieAcces;
	private string Street;
	private string Distance;
	
	private bool InterChantier;
	private bool InterMaison;
	private bool InterVoiture;
	private bool InterRaffinerie;
	private bool InterPoubelle;
	private bool InterRemorque;
	private bool InterElectrique;
	private bool InterPoubelle2;
	private bool InterMagasin;
	private bool InterFeuUrbain;
	private bool InterFeuStationService;
	private bool InterVagos;
	private bool InterVagos2;
	private bool InterEntrepot;
	private bool InterAeroport;
	private bool InterSquat;
	private bool InterSquat2;
	private bool InterCasse;
	private bool InterVegetation;
	private bool InterClub;
	private bool InterFeuStationService2;
	private bool InterBroussaillePaleto;
	private bool InterCabanonPaleto;
	private bool InterStandCoursePaleto;
	private bool InterPalettesPaleto;
	private bool InterBatimentGarePaleto;
	private bool InterCasseAutoPaleto;
	private bool InterMaisonPaleto;
	private bool InterStandNourriturePaleto;
	private bool InterGrangePaleto;
	private bool InterMaterielAgricolPaleto;
	private bool InterStationServicePaleto;
	private bool InterGaragePaleto;
	private bool InterCotagePaleto;
	private bool InterStockBoisPaleto;
	private bool InterScieriePaleto;
	private bool InterPontonPaleto;
	private bool InterElementsConstruction;
	private bool InterHotel;
	private bool InterDivers;
	private bool InterBatimentLac;
	private bool InterMagasinSandyShores;
	private bool Inter24Sept;
	private bool InterBungalow;
	private bool InterLogement;
	private bool InterDivers2;
	private bool InterGarage;
	private bool InterDivers3;
	private bool InterPalettes;
	private bool InterBarbecue;
	private bool InterCaravane;
	private bool InterGenerateur;
	private bool InterCaissesBois;
	private bool InterServeurInfo;
	private bool InterTourControle;
	private bool InterStockageMunitions;
	private bool InterHangar;
	private bool InterStockageMunitions2;
	private bool InterElectriqueZancudo;
	private bool InterDiversZancudo;
	private bool InterPoubelleMetroQG;
	private bool InterTerrasseGolfoQG;
	private bool InterPoubelleQG;
	private bool InterTerrasseUPNATOMQG;
	private bool InterLocalePoubelleFeteForaineQG;
	private bool InterStandFeteForaineQG;
	private bool InterPearlSeafoodQG;
	private bool InterStudioQG;
	private bool InterCaravaneStudioQG;
	private bool InterStudioDiversQG;
	private bool InterChantierQG;
	private bool InterDiversQG;
	private bool InterFeuPaletteN7;
	private bool InterDiversN7;
	private bool InterDivers2N7;
	private bool InterCaisseBoisN7;
	private bool InterStockBoisN7;
	private bool InterFeuPoubelleN7;
	private bool InterCasseAutoN7;
	private bool InterFeuCuveFuelN7;
	private bool InterEncombrantsN7;
	private bool InterFeuCartonsN7;
	private bool InterFeuHangarN7;
	private bool InterFeuEmbarcationN7;
	private bool InterFeuGenerateurN7;
	private bool InterFeuMagasinN7;
	private bool InterFeuBoutiqueLTDN7;
	private bool InterFeuDepotTaxiN7;
	private bool InterFeuMaisonN7;
	private bool InterFeuContainersN7;
	
	private int nombreDeCones;
	/// <summary>
	/// A statut of 2 or 3 lets MessageIntervention show the briefing even when PeuPrendReseau is
	/// false.
	/// </summary>
	private int statut;
	
	private bool timerStatutClignotantActive;
	/// <summary>
	/// Picks the status box colour in AfficherTexte: false gives a faint white box (alpha 70 of
	/// 255), true gives a mostly opaque red one (alpha 200).
	/// </summary>
	private bool StatutClignoteRouge = false;
	private int timerStatutClignotantAtente;
	private bool timerStatutClignotant2Active;
	private int timerStatutClignotant2Atente;
	
	private bool timerNouvelleInterventionActive;
	private int timerNouvelleInterventionInterval;
	private int timerNouvelleInterventionAttente;
	
	private void MessageIntervention()
	{
		// Example: on a 1280 by 720 UI canvas, startx = 640 and starty = 288 (720 / 2.5). Every
		// briefing line below is then centred on x = 1015, and the first one sits at y = 288.
		startx = (int)Math.Round(UI.WIDTH / 2.0);
        starty = (int)Math.Round(UI.HEIGHT / 2.5);
	
        // Three nested gates: the mode must be on, the unit must be reachable (PeuPrendReseau) or
        // in status 2 or 3, and afficher must be set.
        if (Modeperso)
        {	
			if (PeuPrendReseau || statut == 2 || statut == 3)
			{
				if (afficher == true)
				{
					// World position of the intervention blip. The zone, street and distance lines
					// are all computed from it.
					Vector3 PosMarkerIntervention = Function.Call<Vector3>(Hash.GET_BLIP_INFO_ID_COORD, MarkerIntervention);
					// Native rectangle in normalised screen coordinates: centred at 80% of the
					// width and at mid-height, 35% wide and 25% high, black at alpha 100. It spans
					// x from 0.625 to 0.975. On a 1280-wide canvas its centre is x = 1024, close
					// to the text column at 1015.
					Function.Call(Hash.DRAW_RECT, 0.8f, 0.5f, 0.35f, 0.25f, 0, 0, 0, 100);

					// Scenario numbers listed here get the generic call type 110, for example
					// aleatoireChiffreDavis == 5. Their description is chosen further down. The
					// three call-type lists run in order, so a number present in a later list
					// would end up with that later type.
					if (aleatoireChiffreDavis == 1 || aleatoireChiffreDavis == 5 || aleatoireChiffreDavis == 8 || aleatoireChiffreDavis == 10 || aleatoireChiffreDavis == 12 || aleatoireChiffreDavis == 13 || aleatoireChiffreDavis == 17 || aleatoireChiffrePaleto == 1 || aleatoireChiffrePaleto == 3 | aleatoireChiffrePaleto == 5 || aleatoireChiffrePaleto == 7 || aleatoireChiffrePaleto == 8 || aleatoireChiffrePaleto == 9 || aleatoireChiffrePaleto == 11 || aleatoireChiffrePaleto == 12 || aleatoireChiffrePaleto == 14 || aleatoireChiffreSandyShores == 2 || aleatoireChiffreSandyShores == 3 || aleatoireChiffreFortZancudo == 2 || aleatoireChiffreFortZancudo == 6 || aleatoireChiffreFortZancudo == 9 || aleatoireChiffreSandyShores == 8 || aleatoireChiffreSandyShores == 9 || aleatoireChiffreSandyShores == 11 || aleatoireChiffreSandyShores == 12 || aleatoireChiffreSandyShores == 13 || aleatoireChiffreQuartierG == 3 || aleatoireChiffreQuartierG == 4 || aleatoireChiffreQuartierG == 6 || aleatoireChiffreQuartierG == 7 || aleatoireChiffreQuartierG == 9 || aleatoireChiffreQuartierG == 10 || aleatoireChiffreN7 == 1 || aleatoireChiffreN7 == 3 || aleatoireChiffreN7 == 4 || aleatoireChiffreN7 == 5 || aleatoireChiffreN7 == 6 || aleatoireChiffreN7 == 7 || aleatoireChiffreN7 == 15 || aleatoireChiffreN7 == 16 || aleatoireChiffreN7 == 17 )
					{
						TypeDépart = "110 - AUTRES FEUX sans précisions";
					}
					// Scenario numbers that get call type 100, for example Davis 2 or Paleto 4.
					// This check runs after the 110 list.
					if (aleatoireChiffreDavis == 2 || aleatoireChiffreDavis == 4 || aleatoireChiffreDavis == 6 || aleatoireChiffreDavis == 9 || aleatoireChiffreDavis == 11 || aleatoireChiffreDavis == 14 || aleatoireChiffreDavis == 15 || aleatoireChiffreDavis == 16 || aleatoireChiffreDavis == 18 || aleatoireChiffreDavis == 20 || aleatoireChiffrePaleto == 2 || aleatoireChiffrePaleto == 4 || aleatoireChiffrePaleto == 6 || aleatoireChiffrePaleto == 10 || aleatoireChiffrePaleto == 13 || aleatoireChiffrePaleto == 15 || aleatoireChiffrePaleto == 16 || aleatoireChiffreSandyShores == 1 || aleatoireChiffreSandyShores == 5 || aleatoireChiffreSandyShores == 6 || aleatoireChiffreSandyShores == 7 || aleatoireChiffreSandyShores == 10 || aleatoireChiffreSandyShores == 14 || aleatoireChiffreFortZancudo == 4 || aleatoireChiffreFortZancudo == 5 || aleatoireChiffreFortZancudo == 7 || aleatoireChiffreQuartierG == 1 || aleatoireChiffreQuartierG == 2 || aleatoireChiffreQuartierG == 5 || aleatoireChiffreQuartierG == 8 || aleatoireChiffreQuartierG == 11 || aleatoireChiffreQuartierG == 12 || aleatoireChiffreN7 == 2 || aleatoireChiffreN7 == 8 || aleatoireChiffreN7 == 9 || aleatoireChiffreN7 == 10 || aleatoireChiffreN7 == 12 || aleatoireChiffreN7 == 13 || aleatoireChiffreN7 == 14 || aleatoireChiffreN7 == 18) // FEU DE ....
					{
						TypeDépart = "100 - FEU DE...";
					}
					// Electrical call type 120, checked last of the three lists: Davis 7 and 19,
					// Sandy Shores 4, Fort Zancudo 1, 3 and 8, and N7 11.
					if (aleatoireChiffreDavis == 7 || aleatoireChiffreDavis == 19 || aleatoireChiffreSandyShores == 4 || aleatoireChiffreFortZancudo == 1 || aleatoireChiffreFortZancudo == 3 || aleatoireChiffreFortZancudo == 8 || aleatoireChiffreN7 == 11) // FEU ELECTRIQUE
					{
						TypeDépart = "120 - FEU D'ORIGINE ELECTRIQUE";
					}
					// From here on, each scenario number picks a description. Davis 3 and Aeroport
					// 1 set their own call type as well, because neither appears in the three
					// lists above. Every other Davis number from 1 to 20 is in one of those lists.
					if (aleatoireChiffreDavis == 1)
					{
						CorpsMessage = "Au chantier, Flammes + odeur de gaz";
					}
					if (aleatoireChiffreDavis == 2)
					{
						CorpsMessage = "Bâtiment à usage d'habitation de plein pied -- R - 1 ";
					}
					if (aleatoireChiffreDavis == 3)
					{
						TypeDépart = "200 - Accident sur la Voie Publique -- AVP";
						CorpsMessage = "2 VL impliquées + fumée";
					}
					if (aleatoireChiffreDavis == 4)
					{
						CorpsMessage = "A la raffinerie, feu au niveau de cuves de fuel";
					}
					if (aleatoireChiffreDavis == 5)
					{
						CorpsMessage = "feu de poubelle dans une cité";
					}
					if (aleatoireChiffreDavis == 6)
					{
						CorpsMessage = "feu de remorque TMD CARBURANT";
					}
					if (aleatoireChiffreDavis == 7)
					{
						CorpsMessage = "Centrale Electrique, transformateurs EN FEU";
					}
					if (aleatoireChiffreDavis == 8)
					{
						CorpsMessage = "Dans une cité au niveau des poubelles";
					}
					if (aleatoireChiffreDavis == 9)
					{
						CorpsMessage = "Magasin désaffecté, Feu sur le parking";
					}
					if (aleatoireChiffreDavis == 10)
					{
						CorpsMessage = "Dans le jardin d'une résidence";
					}
					if (aleatoireChiffreDavis == 11)
					{
						CorpsMessage = "A la station service, feu de pompe à essence";
					}
					// Two scenario numbers share this description, and both are in the 110 list.
					if (aleatoireChiffreDavis == 12 || aleatoireChiffreDavis == 13)
					{
						CorpsMessage = "Cité Vagos, Feu au niveau des logements";
					}
					if (aleatoireChiffreDavis == 14)
					{
						CorpsMessage = "Entrepot de stockage de caisses d'exportation";
					}
					if (aleatoireChiffreDavis == 15)
					{
						CorpsMessage = "Dans un squatte, Feu, Victimes possibles";
					}
					if (aleatoireChiffreDavis == 16)
					{
						CorpsMessage = "Feu d'installations précaires";
					}
					if (aleatoireChiffreDavis == 17)
					{
						CorpsMessage = "Dans la casse automobile, Feu localisé";
					}
					if (aleatoireChiffreDavis == 18)
					{
						CorpsMessage = "Végétation en feu, Risque de propagation";
					}
					if (aleatoireChiffreDavis == 19)
					{
						CorpsMessage = "Club de Strip-Tease, Dans les loges";
					}
					if (aleatoireChiffreDavis == 20)
					{
						CorpsMessage = "Dans la station service, Feu d'étalages";
					}
					// Aircraft crash. It runs after the Davis cases, so when a Davis number is
					// also non-zero, this type and description replace the Davis ones.
					// Descriptions from the areas checked below would in turn replace this
					// description, but not its type, because the type lists have already run.
					if (aleatoireChiffreAeroport == 1)
					{
						TypeDépart = "500 - Chute d'Aéronef";
						CorpsMessage = "Jet privé en difficulté, crash à l'atterrissage";
					}
					// Paleto numbers 1 to 16 each appear in the 110 or 100 list, so these blocks
					// set only the description.
					if (aleatoireChiffrePaleto == 1)
					{	
						CorpsMessage = "Végétation + arbre, Feu naissant";
					}
					if (aleatoireChiffrePaleto == 2)
					{
						CorpsMessage = "Dans un cabanon abandonné, Feu avéré";
					}
					if (aleatoireChiffrePaleto == 3)
					{
						CorpsMessage = "Sur la plage, Feu au stand de la course";
					}
					if (aleatoireChiffrePaleto == 4)
					{
						CorpsMessage = "Dans une ferme, Feu de palettes";
					}
					if (aleatoireChiffrePaleto == 5)
					{	
						CorpsMessage = "A la gare, Feu dans un bâtiment en étage";
					}
					if (aleatoireChiffrePaleto == 6)
					{
						CorpsMessage = "A la casse automobile, Feu divers";
					}
					if (aleatoireChiffrePaleto == 7)
					{
						CorpsMessage = "Au Cottage, Feu en terrasse";
					}
					if (aleatoireChiffrePaleto == 8)
					{
						CorpsMessage = "Feu dans un garage";
					}
					if (aleatoireChiffrePaleto == 9)
					{
						CorpsMessage = "Dans une ferme, Feu de grange";
					}
					if (aleatoireChiffrePaleto == 10)
					{
						CorpsMessage = "Feu de bâtiment à usage d'habitation";
					}
					if (aleatoireChiffrePaleto == 11)
					{
						CorpsMessage = "A l'entrée du champ, Feu de matériel agricole";
					}
					if (aleatoireChiffrePaleto == 12)
					{
						CorpsMessage = "A la scierie, Feu d'entreposage";
					}
					if (aleatoireChiffrePaleto == 13)
					{
						CorpsMessage = "Au bord de la route, Feu de stande";
					}
					if (aleatoireChiffrePaleto == 14)
					{
						CorpsMessage = "A coté du restaurant, Feu sur le ponton";
					}
					if (aleatoireChiffrePaleto == 15)
					{
						CorpsMessage = "A la station service, Feu de boutique";
					}
					if (aleatoireChiffrePaleto == 16)
					{
						CorpsMessage = "Entreposage de bois, Feu localisé";
					}
					// Sandy Shores numbers 1 to 14 are all covered by the three type lists.
					// Several share a text: 5 and 6, and also 3, 9 and 11.
					if (aleatoireChiffreSandyShores == 1)
					{
						CorpsMessage = "Feu d'éléments de construction";
					}
					if (aleatoireChiffreSandyShores == 2)
					{
						CorpsMessage = "Feu dans l'hotel abandonné";
					}
					if (aleatoireChiffreSandyShores == 3)
					{
						CorpsMessage = "Feu divers";
					}
					if (aleatoireChiffreSandyShores == 4)
					{
						CorpsMessage = "Feu dans un bâtiment près du lac";
					}
					if (aleatoireChiffreSandyShores == 5)
					{
						CorpsMessage = "Feu de magasin";
					}
					if (aleatoireChiffreSandyShores == 6)
					{
						CorpsMessage = "Feu de magasin";
					}
					if (aleatoireChiffreSandyShores == 7)
					{
						CorpsMessage = "Feu de bungalow";
					}
					if (aleatoireChiffreSandyShores == 8)
					{
						CorpsMessage = "Feu dans un logement";
					}
					if (aleatoireChiffreSandyShores == 9)
					{
						CorpsMessage = "Feu divers";
					}
					if (aleatoireChiffreSandyShores == 10)
					{
						CorpsMessage = "Feu dans un garage";
					}
					if (aleatoireChiffreSandyShores == 11)
					{
						CorpsMessage = "Feu divers";
					}
					if (aleatoireChiffreSandyShores == 12)
					{
						CorpsMessage = "Feu de palettes";
					}
					if (aleatoireChiffreSandyShores == 13)
					{
						CorpsMessage = "Feu de barbecue";
					}
					if (aleatoireChiffreSandyShores == 14)
					{
						CorpsMessage = "Feu de caravane";
					}
					// Fort Zancudo numbers 1 to 9 are spread over all three type lists. Numbers 5
					// and 7 share the munitions-storage text.
					if (aleatoireChiffreFortZancudo == 1)
					{
						CorpsMessage = "Feu de Générateur";
					}
					if (aleatoireChiffreFortZancudo == 2)
					{
						CorpsMessage = "Feu de caisses en bois";
					}
					if (aleatoireChiffreFortZancudo == 3)
					{
						CorpsMessage = "Feu du serveur informatique dans la tour, 6eme étage";
					}
					if (aleatoireChiffreFortZancudo == 4)
					{
						CorpsMessage = "Feu dans la tour de contrôle au 6eme étage";
					}
					if (aleatoireChiffreFortZancudo == 5)
					{
						CorpsMessage = "Feu de stockage de munitions";
					}
					if (aleatoireChiffreFortZancudo == 6)
					{
						CorpsMessage = "Feu dans un hangar";
					}
					if (aleatoireChiffreFortZancudo == 7)
					{
						CorpsMessage = "Feu de stockage de munitions";
					}
					if (aleatoireChiffreFortZancudo == 8)
					{
						CorpsMessage = "Feu de tableau électrique";
					}
					if (aleatoireChiffreFortZancudo == 9)
					{
						CorpsMessage = "Feu divers";
					}
					// Quartier G numbers 1 to 12 get type 110 or 100 from the lists, and here only
					// a description.
					if (aleatoireChiffreQuartierG == 1)
					{
						CorpsMessage = "Feu dans une caravane au studio de cinéma";
					}
					if (aleatoireChiffreQuartierG == 2)
					{
						CorpsMessage = "Feu dans un petit chantier";
					}
					if (aleatoireChiffreQuartierG == 3)
					{
						CorpsMessage = "Feu divers";
					}
					if (aleatoireChiffreQuartierG == 4)
					{
						CorpsMessage = "Feu dans des poubelles à la fête foraine";
					}
					if (aleatoireChiffreQuartierG == 5)
					{
						CorpsMessage = "Feu au restaurant Pearl Sea Food";
					}
					if (aleatoireChiffreQuartierG == 6)
					{
						CorpsMessage = "Feu de poubelles sur les quais du métro";
					}
					if (aleatoireChiffreQuartierG == 7)
					{
						CorpsMessage = "Feu de poubelles";
					}
					if (aleatoireChiffreQuartierG == 8)
					{
						CorpsMessage = "Feu dans un stand à la fête foraine";
					}
					if (aleatoireChiffreQuartierG == 9)
					{
						CorpsMessage = "Feu divers au studio de cinéma";
					}
					if (aleatoireChiffreQuartierG == 10)
					{
						CorpsMessage = "Feu au studio de cinéma";
					}
					if (aleatoireChiffreQuartierG == 11)
					{
						CorpsMessage = "Feu sur la terrasse du golf";
					}
					if (aleatoireChiffreQuartierG == 12)
					{
						CorpsMessage = "Feu sur la terrasse du UP'N'Atom burger";
					}
					// N7 numbers 1 to 18 all have a type from the lists. Numbers 3 and 4 share the
					// same description.
					if (aleatoireChiffreN7 == 1)
					{
						CorpsMessage = "Feu de caisses en bois";
					}
					if (aleatoireChiffreN7 == 2)
					{
						CorpsMessage = "Feu dans une casse automobile";
					}
					if (aleatoireChiffreN7 == 3)
					{
						CorpsMessage = "Pas de renseignements";
					}
					if (aleatoireChiffreN7 == 4)
					{
						CorpsMessage = "Pas de renseignements";
					}
					if (aleatoireChiffreN7 == 5)
					{
						CorpsMessage = "Feu d'encombrants";
					}
					if (aleatoireChiffreN7 == 6)
					{
						CorpsMessage = "Feu de cartons";
					}
					if (aleatoireChiffreN7 == 7)
					{
						CorpsMessage = "Feu de containers";
					}
					if (aleatoireChiffreN7 == 8)
					{
						CorpsMessage = "Feu d'une cuve de fuel";
					}
					if (aleatoireChiffreN7 == 9)
					{
						CorpsMessage = "Feu dans un dépôt de taxis";
					}
					if (aleatoireChiffreN7 == 10)
					{
						CorpsMessage = "Feu d'embarcation";
					}
					if (aleatoireChiffreN7 == 11)
					{
						CorpsMessage = "Feu de générateur";
					}
					if (aleatoireChiffreN7 == 12)
					{
						CorpsMessage = "Feu dans un hangar";
					}
					if (aleatoireChiffreN7 == 13)
					{
						CorpsMessage = "Feu de magasin";
					}
					if (aleatoireChiffreN7 == 14)
					{
						CorpsMessage = "Feu de maison";
					}
					if (aleatoireChiffreN7 == 15)
					{
						CorpsMessage = "Feu de palettes";
					}
					if (aleatoireChiffreN7 == 16)
					{
						CorpsMessage = "Feu de poubelles";
					}
					if (aleatoireChiffreN7 == 17)
					{
						CorpsMessage = "Feu de stock de bois";
					}
					if (aleatoireChiffreN7 == 18)
					{
						CorpsMessage = "Feu de boutique LTD";
					}
					
					// Zone and street names come from the game for the blip position. The distance
					// is the straight-line distance in metres from the player, written with the
					// float's default string conversion, so it can show several decimals.
					VoieAcces = "LOCALISATION : " + World.GetZoneName(PosMarkerIntervention);
					Street = "RUE : " + World.GetStreetName(PosMarkerIntervention);						
					Distance = "Distance : " + World.GetDistance(Game.Player.Character.Position, PosMarkerIntervention) + " m";
					
					// New UIText objects are made on every call. The final true centres each line
					// on x = startx + 375. The y offsets 0, 30, 60, 80 and 100 stack the lines
					// under the red title, each at a smaller scale.
					InformationsInterventionOrdre = new UIText(TypeDépart, new System.Drawing.Point(startx + 375, starty), 0.65f, Color.Red, Font.ChaletComprimeCologne, true);
					InformationsInterventionCorps  = new UIText(CorpsMessage, new System.Drawing.Point(startx + 375, starty + 30), 0.35f, Color.White, Font.ChaletLondon, true);
					InformationsInterventionVoieAcces = new UIText(VoieAcces, new System.Drawing.Point(startx + 375, starty + 60), 0.4f, Color.FloralWhite, Font.HouseScript, true);
					InformationsInterventionStreet = new UIText(Street, new System.Drawing.Point(startx + 375, starty + 80), 0.4f, Color.White, Font.HouseScript, true);
					InformationsInterventionDistance = new UIText(Distance, new System.Drawing.Point(startx + 375, starty + 100), 0.3f, Color.White, Font.ChaletLondon, true);
					
					// A UIText draw lasts only for the current frame, so these calls have to
					// repeat for as long as the briefing should stay on screen.
					InformationsInterventionOrdre.Draw();
					InformationsInterventionCorps.Draw();
					InformationsInterventionVoieAcces.Draw();
					InformationsInterventionStreet.Draw();
					InformationsInterventionDistance.Draw();
				}
			}
		}
	}
	private void AfficherTexte()
	{
		// Nothing is drawn while the mode is off.
		if (Modeperso)
        {
			// The status panel is hidden whenever any of the three menus is open, so it does not
			// draw over them. The two captions at the end still draw.
			if (!mainMenu.Visible && !sousMenuRenforts.Visible && !sousMenuConfig.Visible)
			{
				messageStatutsBase.Draw();
				messageStatuts.Draw();
				// A new rectangle at (40, 45), 120 by 80 canvas units, built on every call and
				// drawn after the two status texts.
				RectangleStatuts = new UIRectangle();
				RectangleStatuts.Position = new System.Drawing.Point(40,45);
				RectangleStatuts.Size = new System.Drawing.Size(120,80);
				if (StatutClignoteRouge == false)
				{
					RectangleStatuts.Color = Color.FromArgb(70, Color.WhiteSmoke);
				}
				else if (StatutClignoteRouge == true)
				{
					RectangleStatuts.Color = Color.FromArgb(200, Color.IndianRed);
				}
				RectangleStatuts.Draw();
				
				// The team count shows only after a team spawn. Once listePompier is empty, the
				// text is disabled and equipeSpawn is cleared before the draw call, so later calls
				// skip this block until equipeSpawn is set again.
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
			TexteEcran.Draw();
			TexteEcranVersion.Draw();
		}
	}
	private void MainMenu()
	{
		// Makes a new pool and root menu on each call. A second call would replace the references
		// that AfficherTexte and the checkbox handler use.
		modMenuPool = new MenuPool();
		mainMenu = new UIMenu("Mode Sapeurs-Pompiers", "Choix :");
		// The title uses the Pricedown font at 0.6 scale.
		mainMenu.Title.Font = Font.Pricedown;
		mainMenu.Title.Scale = 0.6f;
		modMenuPool.Add(mainMenu);
		
		// Each checkbox starts unchecked. The third argument is the help line that NativeUI shows
		// for the selected item.
		Casque = new UIMenuCheckboxItem("Casques", false, "Mettre/Retirer le casque");
		mainMenu.AddItem(Casque);
		ARI = new UIMenuCheckboxItem("ARI", false, "Mettre/Retirer l'ARI");
		mainMenu.AddItem(ARI);
		CameraT = new UIMenuCheckboxItem("Caméra Thermique", false, "Activer/Desactiver la caméra thermique");
		mainMenu.AddItem(CameraT);
		// One handler receives changes from all three checkboxes, so it has to tell them apart by
		// the item it is passed.
		mainMenu.OnCheckboxChange += OnCheckboxChange;
	}
}
