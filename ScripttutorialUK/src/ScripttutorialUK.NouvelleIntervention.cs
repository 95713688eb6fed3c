/*
 * Dispatches and tears down interventions. NouvelleIntervention reads which mission flag is active
 * and that station's random number, raises the matching intervention flag and calls its handler,
 * then marks an intervention as running, arms a voice timer, plays a sound and calls GestionGPS.
 * Each handler shown here checks Modeperso, statut == 1 and its own flag before it places a
 * flashing red blip, kept in the shared MarkerIntervention field, at a stored position; the
 * road-accident handler also spawns two vehicles. QuelleIntervention undoes this for the station
 * picked by CaserneSelection, removes the blip, resets the shared progress flags and calls
 * SupressionSpecifiques.
 */
using NativeUI;
using GTA.Math;
using GTA.Native;
using System.Drawing;
using System.Runtime;
using System.Xml.Linq;
using System.Windows.Forms;

public partial class ScripttutorialUK : GTA.Script
{
    /// <summary>
    /// Picks and starts one intervention. Each Mission* flag opens its own block, and inside it the
    /// station's aleatoireChiffre* value is compared with each case number. A matching case raises
    /// one Inter* flag and calls the handler of the same kind. The shared state at the end is set
    /// whatever happened above, so a number with no matching case still leaves an intervention
    /// marked as running, with no flag raised and no blip.
    /// </summary>
    private void NouvelleIntervention()
    {
        // Davis station, cases 1 to 20. The blocks are separate ifs, not else-ifs, so with
        // aleatoireChiffreDavis equal to 3 only the third case runs. Cases 1 to 19 only place a
        // blip; case 3 also spawns the accident vehicles.
        if (MissionDavis)
        {
            if (aleatoireChiffreDavis == 1)
            {
                // The flag must be raised before the handler is called, because
                // InterventionChantier returns without doing anything unless InterChantier is
                // already true. The same order holds in every case below.
                InterChantier = true;
                InterventionChantier();
            }
            if (aleatoireChiffreDavis == 2)
            {
                InterMaison = true;
                InterventionMaison();
            }
            if (aleatoireChiffreDavis == 3)
            {
                // InterVoiture is the flag QuelleIntervention later checks before it deletes the
                // two vehicles this handler spawns.
                InterVoiture = true;
                InterventionAccidentCirculation();
            }
            if (aleatoireChiffreDavis == 4)
            {
                InterRaffinerie = true;
                InterventionRaffinerie();
            }
            if (aleatoireChiffreDavis == 5)
            {
                InterPoubelle = true;
                InterventionPoubelle();
            }
            if (aleatoireChiffreDavis == 6)
            {
                InterRemorque = true;
                InterventionRemorque();
            }
            if (aleatoireChiffreDavis == 7)
            {
                InterElectrique = true;
                InterventionElectrique();
            }
            if (aleatoireChiffreDavis == 8)
            {
                InterPoubelle2 = true;
                InterventionPoubelle2();
            }
            if (aleatoireChiffreDavis == 9)
            {
                InterMagasin = true;
                InterventionMagasin();
            }
            if (aleatoireChiffreDavis == 10)
            {
                InterFeuUrbain = true;
                InterventionFeuUrbain();
            }
            if (aleatoireChiffreDavis == 11)
            {
                InterFeuStationService = true;
                InterventionFeuStationService();
            }
            if (aleatoireChiffreDavis == 12)
            {
                InterVagos = true;
                InterventionVagos();
            }
            if (aleatoireChiffreDavis == 13)
            {
                InterVagos2 = true;
                InterventionVagos2();
            }
            if (aleatoireChiffreDavis == 14)
            {
                InterEntrepot = true;
                InterventionEntrepot();
            }
            if (aleatoireChiffreDavis == 15)
            {
                InterSquat = true;
                InterventionSquat();
            }
            if (aleatoireChiffreDavis == 16)
            {
                InterSquat2 = true;
                InterventionSquat2();
            }
            if (aleatoireChiffreDavis == 17)
            {
                InterCasse = true;
                InterventionCasse();
            }
            if (aleatoireChiffreDavis == 18)
            {
                InterVegetation = true;
                InterventionVegetation();
            }
            if (aleatoireChiffreDavis == 19)
            {
                InterClub = true;
                InterventionClub();
            }
            if (aleatoireChiffreDavis == 20)
            {
                InterFeuStationService2 = true;
                InterventionFeuStationService2();
            }
        }
        // N7 station, cases 1 to 18, chosen by aleatoireChiffreN7 in the same way as the Davis
        // block.
        if (MissionN7)
        {
            if (aleatoireChiffreN7 == 1)
            {
                InterCaisseBoisN7 = true;
                InterventionCaisseBoisN7();
            }
            if (aleatoireChiffreN7 == 2)
            {
                InterCasseAutoN7 = true;
                InterventionCasseAutoN7();
            }
            if (aleatoireChiffreN7 == 3)
            {
                InterDiversN7 = true;
                InterventionDiversN7();
            }
            if (aleatoireChiffreN7 == 4)
            {
                InterDivers2N7 = true;
                InterventionDivers2N7();
            }
            if (aleatoireChiffreN7 == 5)
            {
                InterEncombrantsN7 = true;
                InterventionEncombrantsN7();
            }
            if (aleatoireChiffreN7 == 6)
            {
                InterFeuCartonsN7 = true;
                InterventionFeuCartonsN7();
            }
            if (aleatoireChiffreN7 == 7)
            {
                InterFeuContainersN7 = true;
                InterventionFeuContainersN7();
            }
            if (aleatoireChiffreN7 == 8)
            {
                InterFeuCuveFuelN7 = true;
                InterventionFeuCuveFuelN7();
            }
            if (aleatoireChiffreN7 == 9)
            {
                InterFeuDepotTaxiN7 = true;
                // The flag here is InterFeuDepotTaxiN7 while the handler is
                // InterventionFeuDepotTaxisN7; the names differ by one letter, so search for both
                // when changing this case.
                InterventionFeuDepotTaxisN7();
            }
            if (aleatoireChiffreN7 == 10)
            {
                InterFeuEmbarcationN7 = true;
                InterventionFeuEmbarcationN7();
            }
            if (aleatoireChiffreN7 == 11)
            {
                InterFeuGenerateurN7 = true;
                InterventionFeuGenerateurN7();
            }
            if (aleatoireChiffreN7 == 12)
            {
                InterFeuHangarN7 = true;
                InterventionFeuHangarN7();
            }
            if (aleatoireChiffreN7 == 13)
            {
                InterFeuMagasinN7 = true;
                InterventionFeuMagasinN7();
            }
            if (aleatoireChiffreN7 == 14)
            {
                InterFeuMaisonN7 = true;
                InterventionFeuMaisonN7();
            }
            if (aleatoireChiffreN7 == 15)
            {
                InterFeuPaletteN7 = true;
                InterventionFeuPaletteN7();
            }
            if (aleatoireChiffreN7 == 16)
            {
                InterFeuPoubelleN7 = true;
                InterventionFeuPoubelleN7();
            }
            if (aleatoireChiffreN7 == 17)
            {
                InterStockBoisN7 = true;
                InterventionStockBoisN7();
            }
            if (aleatoireChiffreN7 == 18)
            {
                InterFeuBoutiqueLTDN7 = true;
                InterventionFeuBoutiqueLTDN7();
            }
        }
        // Quartier général station, cases 1 to 12, chosen by aleatoireChiffreQuartierG.
        if (MissionQuartierG)
        {
            if (aleatoireChiffreQuartierG == 1)
            {
                InterCaravaneStudioQG = true;
                InterventionCaravaneStudioQG();
            }
            if (aleatoireChiffreQuartierG == 2)
            {
                InterChantierQG = true;
                InterventionChantierQG();
            }
            if (aleatoireChiffreQuartierG == 3)
            {
                InterDiversQG = true;
                InterventionDiversQG();
            }
            if (aleatoireChiffreQuartierG == 4)
            {
                InterLocalePoubelleFeteForaineQG = true;
                InterventionLocalePoubelleFeteForaineQG();
            }
            if (aleatoireChiffreQuartierG == 5)
            {
                InterPearlSeafoodQG = true;
                InterventionPearlSeafoodQG();
            }
            if (aleatoireChiffreQuartierG == 6)
            {
                InterPoubelleMetroQG = true;
                InterventionPoubelleMetroQG();
            }
            if (aleatoireChiffreQuartierG == 7)
            {
                InterPoubelleQG = true;
                InterventionPoubelleQG();
            }
            if (aleatoireChiffreQuartierG == 8)
            {
                InterStandFeteForaineQG = true;
                InterventionStandFeteForaineQG();
            }
            if (aleatoireChiffreQuartierG == 9)
            {
                InterStudioDiversQG = true;
                InterventionStudioDiversQG();
            }
            if (aleatoireChiffreQuartierG == 10)
            {
                InterStudioQG = true;
                InterventionStudioQG();
            }
            if (aleatoireChiffreQuartierG == 11)
            {
                InterTerrasseGolfoQG = true;
                InterventionTerrasseGolfoQG();
            }
            if (aleatoireChiffreQuartierG == 12)
            {
                InterTerrasseUPNATOMQG = true;
                InterventionTerrasseUPNATOMQG();
            }
        }
        // Paleto station, cases 1 to 16, chosen by aleatoireChiffrePaleto. Several handler names
        // here differ from their flag names (for example InterCotagePaleto calls
        // InterventionFeuDeCotagePaleto), so keep each pair together when editing.
        if (MissionPaleto)
        {
            if (aleatoireChiffrePaleto == 1)
            {
                InterBroussaillePaleto = true;
                InterventionFeuBroussaillePaleto();
            }
            if (aleatoireChiffrePaleto == 2)
            {
                InterCabanonPaleto = true;
                InterventionFeuCabanonPaleto();
            }
            if (aleatoireChiffrePaleto == 3)
            {
                InterStandCoursePaleto = true;
                InterventionFeuStandCoursePaleto();
            }
            if (aleatoireChiffrePaleto == 4)
            {
                InterPalettesPaleto = true;
                InterventionFeuPalettesPaleto();
            }
            if (aleatoireChiffrePaleto == 5)
            {
                InterBatimentGarePaleto = true;
                InterventionFeuBatimentGarePaleto();
            }
            if (aleatoireChiffrePaleto == 6)
            {
                InterCasseAutoPaleto = true;
                InterventionFeuCasseAutoPaleto();
            }
            if (aleatoireChiffrePaleto == 7)
            {
                InterCotagePaleto = true;
                InterventionFeuDeCotagePaleto();
            }
            if (aleatoireChiffrePaleto == 8)
            {
                InterGaragePaleto = true;
                InterventionFeuDeGaragePaleto();
            }
            if (aleatoireChiffrePaleto == 9)
            {
                InterGrangePaleto = true;
                InterventionFeuDeGrangePaleto();
            }
            if (aleatoireChiffrePaleto == 10)
            {
                InterMaisonPaleto = true;
                InterventionFeuDeMaisonPaleto();
            }
            if (aleatoireChiffrePaleto == 11)
            {
                InterMaterielAgricolPaleto = true;
                InterventionFeuDeMaterielAgricolPaleto();
            }
            if (aleatoireChiffrePaleto == 12)
            {
                InterScieriePaleto = true;
                InterventionFeuDeScieriePaleto();
            }
            if (aleatoireChiffrePaleto == 13)
            {
                InterStandNourriturePaleto = true;
                InterventionFeuDeStandNourriturePaleto();
            }
            if (aleatoireChiffrePaleto == 14)
            {
                InterPontonPaleto = true;
                InterventionFeuDePontonPaleto();
            }
            if (aleatoireChiffrePaleto == 15)
            {
                InterStationServicePaleto = true;
                InterventionFeuStationServicePaleto();
            }
            if (aleatoireChiffrePaleto == 16)
            {
                InterStockBoisPaleto = true;
                InterventionFeuStockageDeBoisPaleto();
            }
        }
        // The airport has a single case, so aleatoireChiffreAeroport must be 1 for any handler to
        // run.
        if (MissionAeroport)
        {
            if (aleatoireChiffreAeroport == 1)
            {
                InterAeroport = true;
                InterventionAeroport();
            }
        }
        // Sandy Shores station, cases 1 to 14, chosen by aleatoireChiffreSandyShores.
        if (MissionSandyShores)
        {
            if (aleatoireChiffreSandyShores == 1)
            {
                InterElementsConstruction = true;
                InterventionElementsConstruction();
            }
            if (aleatoireChiffreSandyShores == 2)
            {
                InterHotel = true;
                InterventionHotel();
            }
            if (aleatoireChiffreSandyShores == 3)
            {
                InterDivers = true;
                InterventionDivers();
            }
            if (aleatoireChiffreSandyShores == 4)
            {
                InterBatimentLac = true;
                InterventionBatimentLac();
            }
            if (aleatoireChiffreSandyShores == 5)
            {
                InterMagasinSandyShores = true;
                InterventionMagasinSandyShores();
            }
            if (aleatoireChiffreSandyShores == 6)
            {
                Inter24Sept = true;
                Intervention24Sept();
            }
            if (aleatoireChiffreSandyShores == 7)
            {
                InterBungalow = true;
                InterventionBungalow();
            }
            if (aleatoireChiffreSandyShores == 8)
            {
                InterLogement = true;
                InterventionLogement();
            }
            if (aleatoireChiffreSandyShores == 9)
            {
                InterDivers2 = true;
                InterventionDivers2();
            }
            if (aleatoireChiffreSandyShores == 10)
            {
                InterGarage = true;
                InterventionGarage();
            }
            if (aleatoireChiffreSandyShores == 11)
            {
                InterDivers3 = true;
                InterventionDivers3();
            }
            if (aleatoireChiffreSandyShores == 12)
            {
                InterPalettes = true;
                InterventionPalettes();
            }
            if (aleatoireChiffreSandyShores == 13)
            {
                InterBarbecue = true;
                InterventionBarbecue();
            }
            if (aleatoireChiffreSandyShores == 14)
            {
                InterCaravane = true;
                InterventionCaravane();
            }
        }
        // Fort Zancudo station, cases 1 to 9, chosen by aleatoireChiffreFortZancudo.
        if (MissionFortZancudo)
        {
            if (aleatoireChiffreFortZancudo == 1)
            {
                InterGenerateur = true;
                InterventionGenerateur();
            }
            if (aleatoireChiffreFortZancudo == 2)
            {
                InterCaissesBois = true;
                InterventionCaissesBois();
            }
            if (aleatoireChiffreFortZancudo == 3)
            {
                InterServeurInfo = true;
                InterventionServeurInformatique();
            }
            if (aleatoireChiffreFortZancudo == 4)
            {
                InterTourControle = true;
                InterventionTourControle();
            }
            if (aleatoireChiffreFortZancudo == 5)
            {
                InterStockageMunitions = true;
                InterventionStockageMunitions();
            }
            if (aleatoireChiffreFortZancudo == 6)
            {
                InterHangar = true;
                InterventionHangar();
            }
            if (aleatoireChiffreFortZancudo == 7)
            {
                InterStockageMunitions2 = true;
                InterventionStockageMunitions2();
            }
            if (aleatoireChiffreFortZancudo == 8)
            {
                InterElectriqueZancudo = true;
                InterventionElectriqueZancudo();
            }
            if (aleatoireChiffreFortZancudo == 9)
            {
                InterDiversZancudo = true;
                InterventionDiversZancudo();
            }
        }
        // Shared progress state for the new intervention: running, not yet on site, not on the way
        // back, not counted. QuelleIntervention clears the same fields when the intervention ends.
        InterEnCours = true;
        PeuPrendReseau = true;
        // afficher is raised here and is not lowered in QuelleIntervention.
        afficher = true;
        SurLesLieux = false;
        RentreCaserne = false;
        AlaCaserne = false;
        ComptageEffectue = false;
        NumPad1 = false;

        // Sets a deadline in GameTime units. For example, with GameTime at 120000 and
        // timerVoixInterval at 5000, timerVoixAttente becomes 125000. timerVoixActive arms the
        // check that compares against it.
        timerVoixAttente = GTA.Game.GameTime + timerVoixInterval;
        timerVoixActive = true;

        // An audio cue that a new call has come in, played once per call of this method.
        GTA.Game.PlaySound("Security_Door_Bomb_Bleeps", "Prologue_Sounds");

        // Runs last, after the handler has assigned MarkerIntervention and after the progress
        // flags are set.
        GestionGPS();
    }
    /// <summary>
    /// Ends the current intervention for the station in CaserneSelection (0 Davis, 1 N7, 2 quartier
    /// général, 3 Paleto, 4 airport, 5 Sandy Shores, 6 Fort Zancudo). It lowers only that station's
    /// flags, so flags raised under another station stay set. Each "if (x) { x = false; }" line has
    /// the same effect as a plain assignment to false.
    /// </summary>
    private void QuelleIntervention()
    {
        if (CaserneSelection == 0)
        {
            //caserne davis
            if (InterChantier) { InterChantier = false; }
            if (InterMaison) { InterMaison = false; }
            if (InterRaffinerie) { InterRaffinerie = false; }
            if (InterPoubelle) { InterPoubelle = false; }
            if (InterRemorque) { InterRemorque = false; }
            if (InterElectrique) { InterElectrique = false; }
            if (InterPoubelle2) { InterPoubelle2 = false; }
            if (InterMagasin) { InterMagasin = false; }
            if (InterFeuUrbain) { InterFeuUrbain = false; }
            if (InterFeuStationService) { InterFeuStationService = false; }
            if (InterVagos) { InterVagos = false; }
            if (InterVagos2) { InterVagos2 = false; }
            if (InterEntrepot) { InterEntrepot = false; }
            if (InterSquat) { InterSquat = false; }
            if (InterSquat2) { InterSquat2 = false; }
            if (InterCasse) { InterCasse = false; }
            if (InterVegetation) { InterVegetation = false; }
            if (InterClub) { InterClub = false; }
            if (InterFeuStationService2) { InterFeuStationService2 = false; }
            // The accident needs more than a flag reset: the two vehicles spawned by
            // InterventionAccidentCirculation are still in the world.
            if (InterVoiture)
            {
                // Both vehicles must exist for either one to be deleted. If only one exists,
                // neither is deleted here, but InterVoiture is still cleared below.
                if (VoitureAccident1.Exists() && VoitureAccident2.Exists())
                {
                    VoitureAccident1.Delete();
                    VoitureAccident2.Delete();
                    VoitureAccident1.MarkAsNoLongerNeeded();
                    VoitureAccident2.MarkAsNoLongerNeeded();
                }
                InterVoiture = false;
            }
        }

        // N7 station: lowers all 18 flags that NouvelleIntervention can raise for this station.
        if (CaserneSelection == 1)
        {
            if (InterCaisseBoisN7) { InterCaisseBoisN7 = false; }
            if (InterCasseAutoN7) { InterCasseAutoN7 = false; }
            if (InterDiversN7) { InterDiversN7 = false; }
            if (InterDivers2N7) { InterDivers2N7 = false; }
            if (InterEncombrantsN7) { InterEncombrantsN7 = false; }
            if (InterFeuCartonsN7) { InterFeuCartonsN7 = false; }
            if (InterFeuContainersN7) { InterFeuContainersN7 = false; }
            if (InterFeuCuveFuelN7) { InterFeuCuveFuelN7 = false; }
            if (InterFeuDepotTaxiN7) { InterFeuDepotTaxiN7 = false; }
            if (InterFeuEmbarcationN7) { InterFeuEmbarcationN7 = false; }
            if (InterFeuGenerateurN7) { InterFeuGenerateurN7 = false; }
            if (InterFeuHangarN7) { InterFeuHangarN7 = false; }
            if (InterFeuMagasinN7) { InterFeuMagasinN7 = false; }
            if (InterFeuMaisonN7) { InterFeuMaisonN7 = false; }
            if (InterFeuPaletteN7) { InterFeuPaletteN7 = false; }
            if (InterFeuPoubelleN7) { InterFeuPoubelleN7 = false; }
            if (InterStockBoisN7) { InterStockBoisN7 = false; }
            if (InterFeuBoutiqueLTDN7) { InterFeuBoutiqueLTDN7 = false; }
        }
        //caserne quartier général
        if (CaserneSelection == 2)
        {
            if (InterPoubelleMetroQG) { InterPoubelleMetroQG = false; }
            if (InterCaravaneStudioQG) { InterCaravaneStudioQG = false; }
            if (InterChantierQG) { InterChantierQG = false; }
            if (InterDiversQG) { InterDiversQG = false; }
            if (InterLocalePoubelleFeteForaineQG) { InterLocalePoubelleFeteForaineQG = false; }
            if (InterPearlSeafoodQG) { InterPearlSeafoodQG = false; }
            if (InterPoubelleQG) { InterPoubelleQG = false; }
            if (InterStandFeteForaineQG) { InterStandFeteForaineQG = false; }
            if (InterStudioDiversQG) { InterStudioDiversQG = false; }
            if (InterStudioQG) { InterStudioQG = false; }
            if (InterTerrasseGolfoQG) { InterTerrasseGolfoQG = false; }
            if (InterTerrasseUPNATOMQG) { InterTerrasseUPNATOMQG = false; }
        }
        //caserne paleto
        if (CaserneSelection == 3)
        {
            if (InterBroussaillePaleto) { InterBroussaillePaleto = false; }
            if (InterCabanonPaleto) { InterCabanonPaleto = false; }
            if (InterStandCoursePaleto) { InterStandCoursePaleto = false; }
            if (InterPalettesPaleto) { InterPalettesPaleto = false; }
            if (InterBatimentGarePaleto) { InterBatimentGarePaleto = false; }
            if (InterCasseAutoPaleto) { InterCasseAutoPaleto = false; }
            if (InterCotagePaleto) { InterCotagePaleto = false; }
            if (InterGaragePaleto) { InterGaragePaleto = false; }
            if (InterGrangePaleto) { InterGrangePaleto = false; }
            if (InterMaisonPaleto) { InterMaisonPaleto = false; }
            if (InterMaterielAgricolPaleto) { InterMaterielAgricolPaleto = false; }
            if (InterScieriePaleto) { InterScieriePaleto = false; }
            if (InterPontonPaleto) { InterPontonPaleto = false; }
            if (InterStationServicePaleto) { InterStationServicePaleto = false; }
            if (InterStockBoisPaleto) { InterStockBoisPaleto = false; }
            if (InterStandNourriturePaleto) { InterStandNourriturePaleto = false; }
        }
        //caserne de l'aéroport
        if (CaserneSelection == 4)
        {
            // The airport branch does not lower InterAeroport in this method. It calls
            // DéchargementMap instead, and only while that flag is true.
            if (InterAeroport)
            {
                DéchargementMap();
            }
        }
        //caserne sandyshores
        if (CaserneSelection == 5)
        {
            if (InterElementsConstruction) { InterElementsConstruction = false; }
            if (InterHotel) { InterHotel = false; }
            if (InterDivers) { InterDivers = false; }
            if (InterBatimentLac) { InterBatimentLac = false; }
            if (InterMagasinSandyShores) { InterMagasinSandyShores = false; }
            if (Inter24Sept) { Inter24Sept = false; }
            if (InterBungalow) { InterBungalow = false; }
            if (InterLogement) { InterLogement = false; }
            if (InterDivers2) { InterDivers2 = false; }
            if (InterGarage) { InterGarage = false; }
            if (InterDivers3) { InterDivers3 = false; }
            if (InterPalettes) { InterPalettes = false; }
            if (InterBarbecue) { InterBarbecue = false; }
            if (InterCaravane) { InterCaravane = false; }
        }

        // Fort Zancudo station: lowers all nine flags from its block in NouvelleIntervention.
        if (CaserneSelection == 6)
        {
            if (InterGenerateur) { InterGenerateur = false; }
            if (InterCaissesBois) { InterCaissesBois = false; }
            if (InterServeurInfo) { InterServeurInfo = false; }
            if (InterTourControle) { InterTourControle = false; }
            if (InterStockageMunitions) { InterStockageMunitions = false; }
            if (InterHangar) { InterHangar = false; }
            if (InterStockageMunitions2) { InterStockageMunitions2 = false; }
            if (InterElectriqueZancudo) { InterElectriqueZancudo = false; }
            if (InterDiversZancudo) { InterDiversZancudo = false; }
        }

        // The marker is removed only while it still exists.
        if (MarkerIntervention.Exists())
        {
            MarkerIntervention.Remove();
        }

        // Resets the shared progress fields after the per-station cleanup. AlaCaserne2 and
        // disponible are cleared here although NouvelleIntervention does not set them.
        InterEnCours = false;
        SurLesLieux = false;
        PeuPrendReseau = false;
        RentreCaserne = false;
        AlaCaserne = false;
        AlaCaserne2 = false;
        disponible = false;
        ComptageEffectue = false;

        // Called last, once every flag and the blip have been handled.
        SupressionSpecifiques();
    }
    /// <summary>
    /// Pattern shared by every blip-only handler below. It does nothing unless Modeperso is true,
    /// statut equals 1 and its own flag is set. Otherwise it replaces MarkerIntervention with a new
    /// blip at the stored position and makes it flashing and red. If the guard fails,
    /// NouvelleIntervention still marks the intervention as running, but this call creates no blip.
    /// </summary>
    private void InterventionChantier()
    {
        if (Modeperso == true && statut == 1 && InterChantier == true)
        {
            // The blip is built from the X, Y and Z of FeuChantier, so moving the intervention
            // means changing only that stored position.
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuChantier.X, FeuChantier.Y, FeuChantier.Z));
            // The sprite is set through a native call with id 436, the id used by every handler in
            // this file except the road accident, which uses 380.
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same pattern as InterventionChantier, placed at FeuMaison and guarded by InterMaison.
    /// </summary>
    private void InterventionMaison()
    {
        if (Modeperso == true && statut == 1 && InterMaison == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuMaison.X, FeuMaison.Y, FeuMaison.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// The only handler here that spawns entities. It places the blip with sprite 380, then creates
    /// the two crash vehicles and stores them in fields so that QuelleIntervention can delete them
    /// later.
    /// </summary>
    private void InterventionAccidentCirculation()
    {
        if (Modeperso == true && statut == 1 && InterVoiture == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuVoiture.X, FeuVoiture.Y, FeuVoiture.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 380);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;

            // Models, positions and headings come from fields and literals: 257.0039 degrees for
            // the first vehicle and 119.6813 degrees for the second.
            VoitureAccident1 = GTA.World.CreateVehicle(ModelVehicule1, PositionVehicule1, 257.0039f);
            VoitureAccident2 = GTA.World.CreateVehicle(ModelVehicule2, PositionVehicule2, 119.6813f);
            // Only the second vehicle is damaged. Its engine, body, overall and fuel-tank health
            // are set to low values, and engine degradation is allowed so that the damage can
            // progress.
            VoitureAccident2.EngineHealth = 15.0f;
            VoitureAccident2.BodyHealth = 15.0f;
            VoitureAccident2.EngineCanDegrade = true;
            VoitureAccident2.Health = 15;
            VoitureAccident2.PetrolTankHealth = 10.0f;
            // The second vehicle gets its siren switched on and its trunk opened. OpenDoor is
            // passed two true flags.
            VoitureAccident2.SirenActive = true;
            VoitureAccident2.OpenDoor(GTA.VehicleDoor.Trunk, true, true);
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuRaffinerie, for Davis case 4.
    /// </summary>
    private void InterventionRaffinerie()
    {
        if (Modeperso == true && statut == 1 && InterRaffinerie == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuRaffinerie.X, FeuRaffinerie.Y, FeuRaffinerie.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuPoubelle, for Davis case 5. It is separate from
    /// InterventionPoubelle2, which uses its own flag and position.
    /// </summary>
    private void InterventionPoubelle()
    {
        if (Modeperso == true && statut == 1 && InterPoubelle == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuPoubelle.X, FeuPoubelle.Y, FeuPoubelle.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuPoubelle2, guarded by InterPoubelle2 (Davis case 8).
    /// </summary>
    private void InterventionPoubelle2()
    {
        if (Modeperso == true && statut == 1 && InterPoubelle2 == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuPoubelle2.X, FeuPoubelle2.Y, FeuPoubelle2.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuRemorque, for Davis case 6.
    /// </summary>
    private void InterventionRemorque()
    {
        if (Modeperso == true && statut == 1 && InterRemorque == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuRemorque.X, FeuRemorque.Y, FeuRemorque.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuElectrique, for Davis case 7. The Fort Zancudo case uses
    /// InterventionElectriqueZancudo and its own flag instead.
    /// </summary>
    private void InterventionElectrique()
    {
        if (Modeperso == true && statut == 1 && InterElectrique == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuElectrique.X, FeuElectrique.Y, FeuElectrique.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuMagasin, for Davis case 9. It is separate from the Sandy Shores
    /// shop handler.
    /// </summary>
    private void InterventionMagasin()
    {
        if (Modeperso == true && statut == 1 && InterMagasin == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuMagasin.X, FeuMagasin.Y, FeuMagasin.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuUrbain, for Davis case 10.
    /// </summary>
    private void InterventionFeuUrbain()
    {
        if (Modeperso == true && statut == 1 && InterFeuUrbain == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuUrbain.X, FeuUrbain.Y, FeuUrbain.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuStationService, for Davis case 11. Case 20 uses
    /// InterventionFeuStationService2 with its own flag.
    /// </summary>
    private void InterventionFeuStationService()
    {
        if (Modeperso == true && statut == 1 && InterFeuStationService == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuStationService.X, FeuStationService.Y, FeuStationService.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuVagos, for Davis case 12.
    /// </summary>
    private void InterventionVagos()
    {
        if (Modeperso == true && statut == 1 && InterVagos == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuVagos.X, FeuVagos.Y, FeuVagos.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuVagos2, guarded by InterVagos2 (Davis case 13).
    /// </summary>
    private void InterventionVagos2()
    {
        if (Modeperso == true && statut == 1 && InterVagos2 == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuVagos2.X, FeuVagos2.Y, FeuVagos2.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuEntrepot, for Davis case 14.
    /// </summary>
    private void InterventionEntrepot()
    {
        if (Modeperso == true && statut == 1 && InterEntrepot == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuEntrepot.X, FeuEntrepot.Y, FeuEntrepot.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuSquat, for Davis case 15.
    /// </summary>
    private void InterventionSquat()
    {
        if (Modeperso == true && statut == 1 && InterSquat == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuSquat.X, FeuSquat.Y, FeuSquat.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuSquat2, guarded by InterSquat2 (Davis case 16).
    /// </summary>
    private void InterventionSquat2()
    {
        if (Modeperso == true && statut == 1 && InterSquat2 == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuSquat2.X, FeuSquat2.Y, FeuSquat2.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuCasse, for Davis case 17.
    /// </summary>
    private void InterventionCasse()
    {
        if (Modeperso == true && statut == 1 && InterCasse == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuCasse.X, FeuCasse.Y, FeuCasse.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
    /// <summary>
    /// Same blip pattern, at FeuVegetation, for Davis case 18. Like every handler here, it
    /// overwrites MarkerIntervention, so only the most recently created blip is removed by
    /// QuelleIntervention.
    /// </summary>
    private void InterventionVegetation()
    {
        if (Modeperso == true && statut == 1 && InterVegetation == true)
        {
            MarkerIntervention = GTA.World.CreateBlip(new Vector3(FeuVegetation.X, FeuVegetation.Y, FeuVegetation.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = GTA.BlipColor.Red;
        }
    }
}
