/*
 * Starts and ends fire-brigade interventions, and places the map blip for each scenario.
 * NouvelleIntervention checks each station's Mission flag and that station's number field to pick
 * a scenario. It sets the matching Inter flag, calls that scenario's setup method, then resets the
 * shared stage flags, arms the voice timer and calls GestionGPS. QuelleIntervention is keyed on
 * CaserneSelection instead: it clears that station's scenario flags, removes the accident cars and
 * the blip, resets the same stage flags and calls SupressionSpecifiques. Every setup method writes
 * the single shared MarkerIntervention field, so only the most recently created blip is tracked
 * for removal.
 */
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class Scripttutorial : Script
{
    /// <summary>
    /// Entry point for a new call-out. The scenario is chosen by pairs of fields set elsewhere: a
    /// Mission flag naming the station and an aleatoireChiffre number naming the site. Each number
    /// value maps to exactly one Inter flag and one setup method. The blocks are separate if
    /// statements rather than else-if chains. If two Mission flags are true at once, both scenarios
    /// start, and the later one's blip overwrites MarkerIntervention.
    /// </summary>
    private void NouvelleIntervention()
    {
        // Davis values run from 1 to 20. Any other value, such as 0 or 21, matches no branch. In
        // that case no flag is set and no blip is made, but the common tail at the end of the
        // method still runs and marks an intervention as in progress.
        if (MissionDavis == true)
        {
            if (aleatoireChiffreDavis == 1)
            {
                // The flag must be set before the call, because InterventionChantier checks
                // InterChantier again and would create nothing if it were still false. The same
                // order is kept in every branch below.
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
                // Value 3 is the only Davis case that also spawns world entities, namely two
                // vehicles. QuelleIntervention deletes them under CaserneSelection 0, so that
                // teardown relies on this station mapping.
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














        // N7 values run from 1 to 18. Several flag and method names differ slightly, for example
        // InterFeuDepotTaxiN7 paired with InterventionFeuDepotTaxisN7. When editing, match each
        // flag to its method by the branch value, not by the name.
        if (MissionN7 == true)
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



        // Quartier G values run from 1 to 12. QuelleIntervention clears these flags under
        // CaserneSelection 2.
        if (MissionQuartierG == true)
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

        // Paleto values run from 1 to 16. The method names add words the flag names lack, such as
        // InterBroussaillePaleto paired with InterventionFeuBroussaillePaleto. The pairing is
        // fixed by the branch value.
        if (MissionPaleto == true)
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

        // The airport has a single scenario, so only the value 1 starts anything. Any other value
        // falls through to the common tail with no flag set.
        if (MissionAeroport == true)
        {
            if (aleatoireChiffreAeroport == 1)
            {
                InterAeroport = true;
                InterventionAeroport();
            }
        }

        // Sandy Shores values run from 1 to 14. These flags are cleared under CaserneSelection 5.
        if (MissionSandyShores == true)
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

        // Fort Zancudo values run from 1 to 9. Value 3 sets InterServeurInfo and calls
        // InterventionServeurInformatique, so the flag and method names differ here too.
        if (MissionFortZancudo == true)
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

        // The common tail runs whether or not a branch matched. It marks the intervention as
        // active and clears the arrival and return-to-station stage flags left over from the
        // previous call-out, so later stages start from the beginning. QuelleIntervention later
        // sets InterEnCours and PeuPrendReseau back to false.
        InterEnCours = true;
        PeuPrendReseau = true;
        afficher = true;
        SurLesLieux = false;
        RentreCaserne = false;
        AlaCaserne = false;
        ComptageEffectue = false;
        // NumPad1 is cleared with the other stage flags so a value left from the last intervention
        // does not carry over into this one.
        NumPad1 = false;
        // The voice timer fires at an absolute game time, not after a countdown. For example, with
        // Game.GameTime at 120000 and an interval of 30000, the deadline becomes 150000.
        // timerVoixActive is set right after, so the deadline already holds its new value when the
        // timer is switched on.
        timerVoixAttente = Game.GameTime + timerVoixInterval;
        timerVoixActive = true;
        Game.PlaySound("Security_Door_Bomb_Bleeps", "Prologue_Sounds");
        // GestionGPS is called last, after the setup method has stored the new blip in
        // MarkerIntervention and all stage flags have been reset.
        GestionGPS();
    }//NouvelleInter

    /// <summary>
    /// Ends the current intervention. It is keyed on CaserneSelection rather than on the Mission
    /// flags, with 0 for Davis, 1 for N7, 2 for Quartier G, 3 for Paleto, 4 for the airport, 5 for
    /// Sandy Shores and 6 for Fort Zancudo, as shown by which flags each block clears. Only the
    /// selected station's flags are reset. Flags belonging to another station stay as they are.
    /// </summary>
    private void QuelleIntervention()
    {
        // Each guarded assignment gives the same result as assigning false directly. The guard
        // only skips writes to flags that are already false.
        if (CaserneSelection == 0)
        {
            if (InterChantier == true) { InterChantier = false; }
            if (InterMaison == true) { InterMaison = false; }
            if (InterRaffinerie == true) { InterRaffinerie = false; }
            if (InterPoubelle == true) { InterPoubelle = false; }
            if (InterRemorque == true) { InterRemorque = false; }
            if (InterElectrique == true) { InterElectrique = false; }
            if (InterPoubelle2 == true) { InterPoubelle2 = false; }
            if (InterMagasin == true) { InterMagasin = false; }
            if (InterFeuUrbain == true) { InterFeuUrbain = false; }
            if (InterFeuStationService == true) { InterFeuStationService = false; }
            if (InterVagos == true) { InterVagos = false; }
            if (InterVagos2 == true) { InterVagos2 = false; }
            if (InterEntrepot == true) { InterEntrepot = false; }
            if (InterSquat == true) { InterSquat = false; }
            if (InterSquat2 == true) { InterSquat2 = false; }
            if (InterCasse == true) { InterCasse = false; }
            if (InterVegetation == true) { InterVegetation = false; }
            if (InterClub == true) { InterClub = false; }
            if (InterFeuStationService2 == true) { InterFeuStationService2 = false; }

            // The accident cars are deleted only when both still exist. If only one exists,
            // neither is deleted, but InterVoiture is still cleared, so this block will not try
            // again on a later call.
            if (InterVoiture == true)
            {
                if (VoitureAccident1.Exists() && VoitureAccident2.Exists())
                {
                    VoitureAccident1.Delete();
                    VoitureAccident2.Delete();
                    // MarkAsNoLongerNeeded is called after Delete on the same handles, inside the
                    // same both-exist check.
                    VoitureAccident1.MarkAsNoLongerNeeded();
                    VoitureAccident2.MarkAsNoLongerNeeded();
                }
                InterVoiture = false;
            }
        }


        


        // N7 station: clears all 18 flags that NouvelleIntervention may set for MissionN7.
        if (CaserneSelection == 1)
        {
            if (InterCaisseBoisN7 == true) { InterCaisseBoisN7 = false; }
            if (InterCasseAutoN7 == true) { InterCasseAutoN7 = false; }
            if (InterDiversN7 == true) { InterDiversN7 = false; }
            if (InterDivers2N7 == true) { InterDivers2N7 = false; }
            if (InterEncombrantsN7 == true) { InterEncombrantsN7 = false; }
            if (InterFeuCartonsN7 == true) { InterFeuCartonsN7 = false; }
            if (InterFeuContainersN7 == true) { InterFeuContainersN7 = false; }
            if (InterFeuCuveFuelN7 == true) { InterFeuCuveFuelN7 = false; }
            if (InterFeuDepotTaxiN7 == true) { InterFeuDepotTaxiN7 = false; }
            if (InterFeuEmbarcationN7 == true) { InterFeuEmbarcationN7 = false; }
            if (InterFeuGenerateurN7 == true) { InterFeuGenerateurN7 = false; }
            if (InterFeuHangarN7 == true) { InterFeuHangarN7 = false; }
            if (InterFeuMagasinN7 == true) { InterFeuMagasinN7 = false; }
            if (InterFeuMaisonN7 == true) { InterFeuMaisonN7 = false; }
            if (InterFeuPaletteN7 == true) { InterFeuPaletteN7 = false; }
            if (InterFeuPoubelleN7 == true) { InterFeuPoubelleN7 = false; }
            if (InterStockBoisN7 == true) { InterStockBoisN7 = false; }
            if (InterFeuBoutiqueLTDN7 == true) { InterFeuBoutiqueLTDN7 = false; }
        }








        // Quartier G station: clears all 12 flags that NouvelleIntervention may set for
        // MissionQuartierG.
        if (CaserneSelection == 2)
        {
            if (InterPoubelleMetroQG == true) { InterPoubelleMetroQG = false; }
            if (InterCaravaneStudioQG == true) { InterCaravaneStudioQG = false; }
            if (InterChantierQG == true) { InterChantierQG = false; }
            if (InterDiversQG == true) { InterDiversQG = false; }
            if (InterLocalePoubelleFeteForaineQG == true) { InterLocalePoubelleFeteForaineQG = false; }
            if (InterPearlSeafoodQG == true) { InterPearlSeafoodQG = false; }
            if (InterPoubelleQG == true) { InterPoubelleQG = false; }
            if (InterStandFeteForaineQG == true) { InterStandFeteForaineQG = false; }
            if (InterStudioDiversQG == true) { InterStudioDiversQG = false; }
            if (InterStudioQG == true) { InterStudioQG = false; }
            if (InterTerrasseGolfoQG == true) { InterTerrasseGolfoQG = false; }
            if (InterTerrasseUPNATOMQG == true) { InterTerrasseUPNATOMQG = false; }
        }












        // Paleto station: clears all 16 flags that NouvelleIntervention may set for MissionPaleto.
        if (CaserneSelection == 3)
        {
            if (InterBroussaillePaleto == true) { InterBroussaillePaleto = false; }
            if (InterCabanonPaleto == true) { InterCabanonPaleto = false; }
            if (InterStandCoursePaleto == true) { InterStandCoursePaleto = false; }
            if (InterPalettesPaleto == true) { InterPalettesPaleto = false; }
            if (InterBatimentGarePaleto == true) { InterBatimentGarePaleto = false; }
            if (InterCasseAutoPaleto == true) { InterCasseAutoPaleto = false; }
            if (InterCotagePaleto == true) { InterCotagePaleto = false; }
            if (InterGaragePaleto == true) { InterGaragePaleto = false; }
            if (InterGrangePaleto == true) { InterGrangePaleto = false; }
            if (InterMaisonPaleto == true) { InterMaisonPaleto = false; }
            if (InterMaterielAgricolPaleto == true) { InterMaterielAgricolPaleto = false; }
            if (InterScieriePaleto == true) { InterScieriePaleto = false; }
            if (InterPontonPaleto == true) { InterPontonPaleto = false; }
            if (InterStationServicePaleto == true) { InterStationServicePaleto = false; }
            if (InterStockBoisPaleto == true) { InterStockBoisPaleto = false; }
            if (InterStandNourriturePaleto == true) { InterStandNourriturePaleto = false; }
        }





        // For the airport the only action is DéchargementMap, and it runs only while InterAeroport
        // is true. InterAeroport itself is not set to false anywhere in this method.
        if ((CaserneSelection == 4) && (InterAeroport == true))
        {
            DéchargementMap();
        }







        // Sandy Shores station: clears all 14 flags that NouvelleIntervention may set for
        // MissionSandyShores.
        if (CaserneSelection == 5)
        {
            if (InterElementsConstruction == true) { InterElementsConstruction = false; }
            if (InterHotel == true) { InterHotel = false; }
            if (InterDivers == true) { InterDivers = false; }
            if (InterBatimentLac == true) { InterBatimentLac = false; }
            if (InterMagasinSandyShores == true) { InterMagasinSandyShores = false; }
            if (Inter24Sept == true) { Inter24Sept = false; }
            if (InterBungalow == true) { InterBungalow = false; }
            if (InterLogement == true) { InterLogement = false; }
            if (InterDivers2 == true) { InterDivers2 = false; }
            if (InterGarage == true) { InterGarage = false; }
            if (InterDivers3 == true) { InterDivers3 = false; }
            if (InterPalettes == true) { InterPalettes = false; }
            if (InterBarbecue == true) { InterBarbecue = false; }
            if (InterCaravane == true) { InterCaravane = false; }
        }


        // Fort Zancudo station: clears all 9 flags that NouvelleIntervention may set for
        // MissionFortZancudo.
        if (CaserneSelection == 6)
        {
            if (InterGenerateur == true) { InterGenerateur = false; }
            if (InterCaissesBois == true) { InterCaissesBois = false; }
            if (InterServeurInfo == true) { InterServeurInfo = false; }
            if (InterTourControle == true) { InterTourControle = false; }
            if (InterStockageMunitions == true) { InterStockageMunitions = false; }
            if (InterHangar == true) { InterHangar = false; }
            if (InterStockageMunitions2 == true) { InterStockageMunitions2 = false; }
            if (InterElectriqueZancudo == true) { InterElectriqueZancudo = false; }
            if (InterDiversZancudo == true) { InterDiversZancudo = false; }
        }


        // The marker is removed only while it still exists.
        if (MarkerIntervention.Exists())
        {
            MarkerIntervention.Remove();
        }

        // Resets the stage flags that NouvelleIntervention set or cleared, and also AlaCaserne2
        // and disponible, which NouvelleIntervention does not touch. After this, InterEnCours is
        // false until the next NouvelleIntervention call.
        InterEnCours = false;
        SurLesLieux = false;
        PeuPrendReseau = false;
        RentreCaserne = false;
        AlaCaserne = false;
        AlaCaserne2 = false;
        disponible = false;
        ComptageEffectue = false;
        // SupressionSpecifiques runs last, after the scenario flags, the blip and the stage flags
        // have all been cleared.
        SupressionSpecifiques();




    }//QuelleIntervention

    /// <summary>
    /// Sets up the blip for the first Davis fire site. It acts only when Modeperso is true and
    /// statut equals 1. If that guard fails, the flag stays set but no blip is created, so
    /// MarkerIntervention keeps whatever blip it held before. The other fire-site methods below
    /// follow this same pattern.
    /// </summary>
    private void InterventionChantier()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterChantier == true)
            {
                // The blip is built from a fresh Vector3 copied from the X, Y and Z of
                // FeuChantier. Each site method reads its own stored position field.
                MarkerIntervention = World.CreateBlip(new Vector3(FeuChantier.X, FeuChantier.Y, FeuChantier.Z));
                // The sprite is set by numeric id through a native call rather than through the
                // BlipSprite enum. Every fire site in this file uses the same id, while the
                // traffic accident uses BlipSprite.Car.
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }//InterventionChantier

    /// <summary>
    /// Blip for the Davis house site at FeuMaison, under the same Modeperso and statut guard.
    /// </summary>
    private void InterventionMaison()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterMaison == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuMaison.X, FeuMaison.Y, FeuMaison.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Traffic-accident scenario, the only setup method here that creates vehicles as well as a
    /// blip. The vehicles are stored in VoitureAccident1 and VoitureAccident2 so QuelleIntervention
    /// can delete them later.
    /// </summary>
    private void InterventionAccidentCirculation()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterVoiture == true)
            {
                // This blip uses the Car sprite from the enum. Its flashing and red colour match
                // the fire blips.
                MarkerIntervention = World.CreateBlip(new Vector3(FeuVoiture.X, FeuVoiture.Y, FeuVoiture.Z));
                MarkerIntervention.Sprite = BlipSprite.Car;
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;

                // Each car is spawned from its own model and position field, with fixed headings
                // of 257.0039 and 119.6813 degrees. These headings set how the two cars face each
                // other at the scene.
                VoitureAccident1 = World.CreateVehicle(ModelVehicule1, PositionVehicule1, 257.0039f);
                VoitureAccident2 = World.CreateVehicle(ModelVehicule2, PositionVehicule2, 119.6813f);

                // Only the second car is damaged. Engine, body and overall health are set to 15
                // and the petrol tank to 10, and engine degradation is switched on so the engine
                // can keep losing health.
                VoitureAccident2.EngineHealth = 15;
                VoitureAccident2.BodyHealth = 15;
                VoitureAccident2.EngineCanDegrade = true;
                VoitureAccident2.Health = 15;
                VoitureAccident2.PetrolTankHealth = 10;
                // The siren is switched on and the trunk is opened on the damaged car. The first
                // car keeps its spawn state.
                VoitureAccident2.SirenActive = true;
                VoitureAccident2.OpenDoor(VehicleDoor.Trunk, true, true);
            }
        }
    }

    /// <summary>
    /// Blip for the Davis refinery site at FeuRaffinerie, created only under the Modeperso and
    /// statut guard and only while InterRaffinerie is set.
    /// </summary>
    private void InterventionRaffinerie()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterRaffinerie == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuRaffinerie.X, FeuRaffinerie.Y, FeuRaffinerie.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the first Davis bin site at FeuPoubelle. InterventionPoubelle2 covers a second,
    /// separate position.
    /// </summary>
    private void InterventionPoubelle()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterPoubelle == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuPoubelle.X, FeuPoubelle.Y, FeuPoubelle.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the second Davis bin site at FeuPoubelle2, started by value 8, while the first bin
    /// site uses value 5.
    /// </summary>
    private void InterventionPoubelle2()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterPoubelle2 == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuPoubelle2.X, FeuPoubelle2.Y, FeuPoubelle2.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the Davis trailer site at FeuRemorque, started by value 6.
    /// </summary>
    private void InterventionRemorque()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterRemorque == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuRemorque.X, FeuRemorque.Y, FeuRemorque.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the Davis electrical site at FeuElectrique, started by value 7. Fort Zancudo has
    /// its own electrical method with a separate flag.
    /// </summary>
    private void InterventionElectrique()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterElectrique == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuElectrique.X, FeuElectrique.Y, FeuElectrique.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the Davis shop site at FeuMagasin, started by value 9. Sandy Shores uses a separate
    /// method and flag for its own shop.
    /// </summary>
    private void InterventionMagasin()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterMagasin == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuMagasin.X, FeuMagasin.Y, FeuMagasin.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }//InterventionMagasin

    /// <summary>
    /// Blip for the Davis urban-fire site at FeuUrbain, started by value 10.
    /// </summary>
    private void InterventionFeuUrbain()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterFeuUrbain == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuUrbain.X, FeuUrbain.Y, FeuUrbain.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }//FeuUrbain

    /// <summary>
    /// Blip for the first Davis service-station site at FeuStationService, started by value 11.
    /// Value 20 starts a second station through InterventionFeuStationService2.
    /// </summary>
    private void InterventionFeuStationService()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterFeuStationService == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuStationService.X, FeuStationService.Y, FeuStationService.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }//FeuStationService

    /// <summary>
    /// Blip for the first Vagos site at FeuVagos, started by value 12. InterventionVagos2 uses
    /// FeuVagos2 for value 13.
    /// </summary>
    private void InterventionVagos()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterVagos == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuVagos.X, FeuVagos.Y, FeuVagos.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the second Vagos site at FeuVagos2, built the same way as the first one.
    /// </summary>
    private void InterventionVagos2()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterVagos2 == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuVagos2.X, FeuVagos2.Y, FeuVagos2.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the Davis warehouse site at FeuEntrepot, started by value 14.
    /// </summary>
    private void InterventionEntrepot()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterEntrepot == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuEntrepot.X, FeuEntrepot.Y, FeuEntrepot.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the first squat site at FeuSquat, started by value 15. The second squat uses value
    /// 16.
    /// </summary>
    private void InterventionSquat()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterSquat == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuSquat.X, FeuSquat.Y, FeuSquat.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the second squat site at FeuSquat2, built the same way as the first one.
    /// </summary>
    private void InterventionSquat2()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterSquat2 == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuSquat2.X, FeuSquat2.Y, FeuSquat2.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the Davis scrapyard site at FeuCasse, started by value 17.
    /// </summary>
    private void InterventionCasse()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterCasse == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuCasse.X, FeuCasse.Y, FeuCasse.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }

    /// <summary>
    /// Blip for the Davis vegetation site at FeuVegetation, started by value 18. Like every site
    /// method here, it replaces MarkerIntervention without removing the previous blip, so
    /// QuelleIntervention is expected to run between interventions.
    /// </summary>
    private void InterventionVegetation()
    {
        if (Modeperso == true && statut == 1)
        {
            if (InterVegetation == true)
            {
                MarkerIntervention = World.CreateBlip(new Vector3(FeuVegetation.X, FeuVegetation.Y, FeuVegetation.Z));
                Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                MarkerIntervention.IsFlashing = true;
                MarkerIntervention.Color = BlipColor.Red;
            }
        }
    }


}//Class Scripttutorial
