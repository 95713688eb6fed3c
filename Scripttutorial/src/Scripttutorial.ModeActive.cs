/*
 * Switches the firefighter mode on and off. ModeActive reads Modeperso: when the mode is off and
 * statut is 0, it swaps the player model, teleports the player to the station chosen in Selection,
 * prepares the start banner and GPS, and arms the banner timer. When the mode is on, it restores
 * the previous model and hands over to SupressionSpecifiques. Unless an intervention is running,
 * SupressionSpecifiques clears the mode's flags, counters and timers and deletes the spawned
 * vehicles, peds, cones and blips. Rentre marks the return to the station by setting the station
 * blip to a steady white and setting AlaCaserne.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using SpeechLib;
using System;
using System.Collections.Generic;
using System.Drawing;

public partial class Scripttutorial : Script
{
    /// <summary>
    /// Acts as a toggle: whether a call starts the mode or tears it down depends only on Modeperso.
    /// </summary>
    private void ModeActive()

    {
        if (!Modeperso)
        {
            // A statut of 0 means no session has been set up yet. SupressionSpecifiques sets it
            // back to 0, so this setup runs again on the next activation.
            if (statut == 0)
            {
                #region Changement de personnage
                characterModel.Request(50);
                // The model swap happens only if the model is in the game archive and valid;
                // otherwise the player keeps the current model and the rest of the setup still
                // runs. The loop then blocks this script in 50 ms steps until the model has
                // loaded, so ChangerLeModel gets a loaded model, and a model that never loads
                // stalls the script here.
                if (characterModel.IsInCdImage && characterModel.IsValid)
                {
                    while (!characterModel.IsLoaded) Script.Wait(50);
                    ChangerLeModel();
                }
                #endregion

                #region TP sur choix de caserne + message demarrage de mode
                // Selection values 0 to 6 each map to one of seven stations. Each branch sets the
                // teleport target, the station phrase kept in caserne for later messages, and the
                // banner text. Any other value matches no branch, so position, caserne and message
                // keep their previous values.
                if (Selection == 0)
                {
                    Game.Player.Character.Position = caserneDavisLoc;
                    caserne = "la caserne de DAVIS";
                    // The banner is built at whatever start_x and start_y hold at this moment; its
                    // position is replaced right after this block.
                    message = new UIText("Caserne de DAVIS", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 1)
                {
                    Game.Player.Character.Position = caserneN7Loc;
                    caserne = "la caserne N°7.";
                    message = new UIText("Caserne N°7", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 2)
                {
                    Game.Player.Character.Position = caserneQuartierGLoc;
                    caserne = "le Quartier Général.";
                    message = new UIText("Quartier Général", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 3)
                {
                    Game.Player.Character.Position = casernePaletoLoc;
                    caserne = "la Caserne de Paleto Bay.";
                    message = new UIText("Caserne de Paleto Bay", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 4)
                {
                    Game.Player.Character.Position = caserneAeroportLoc;
                    caserne = "la Caserne de l'Aeroport.";
                    message = new UIText("Caserne de l'Aeroport", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 5)
                {
                    Game.Player.Character.Position = caserneSandyShoresLoc;
                    caserne = "la Caserne de Sandy Shores.";
                    message = new UIText("Caserne de Sandy Shores", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 6)
                {
                    Game.Player.Character.Position = caserneFortZancudoLoc;
                    caserne = "la Caserne du Fort Zancudo.";
                    message = new UIText("Caserne du Fort Zancudo", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                }
                UI.ShowSubtitle("Appuyez sur ~r~PAVNum 1 ~w~pour activer les missions");
                GestionGPS();
                #endregion

                // Setting Modeperso here makes the next call take the teardown branch.
                Modeperso = true;
            }
            #region Gestion message demarrage
            // This runs whenever the mode is off, even when statut is not 0. The banner is centred
            // horizontally and placed 280 pixels above HEIGHT/2.5: on a 1280 by 720 canvas,
            // start_x is 640, start_y is 288 and the banner sits at y 8.
            start_x = (int)Math.Round(UI.WIDTH / 2d);
            start_y = (int)Math.Round(UI.HEIGHT / 2.5D);
            message.Position = new Point(start_x, start_y - 280);
            // Arms the banner timer: timertextAttente is an absolute GameTime deadline in
            // milliseconds, so a GameTime of 10000 plus an interval of 4000 gives 13000.
            timertextAttente = Game.GameTime + timertextInterval;
            timertextActive = true;
            #endregion
        }
        else
        {
            // Teardown restores the previous player model first, before SupressionSpecifiques
            // decides whether to finish the shutdown.
            RetourAncienModel();
            SupressionSpecifiques();
        }
    }

    /// <summary>
    /// While InterEnCours is true, this only calls QuelleIntervention, so Modeperso stays true and
    /// none of the state below is reset. By then ModeActive has already restored the player model.
    /// </summary>
    private void SupressionSpecifiques()
    {
        if (InterEnCours) QuelleIntervention();
        else
        {
            // The timer flags are cleared together with the mode flags. Setting Modeperso to false
            // here makes the next ModeActive call set the mode up again.
            timerActive = false;
            timerNouvelleInterventionActive = false;
            timertextActive = false;
            timerActiveCaserne = false;
            timerDemandeRenfortsActive = false;
            timerRenfortsSpawnActive = false;
            timerActionParamedicsActive = false;
            timerVoixActive = false;
            timerStatutClignotantActive = false;
            timerStatutClignotant2Active = false;
            Modeperso = false;
            disponible = false;
            SurLesLieux = false;
            SurLesLieuxRenfortsPolice = false;
            SurLesLieuxRenfortsPompier = false;
            SurLesLieuxRenfortsParamedic = false;
            InterEnCours = false;
            PeuPrendReseau = false;
            RentreCaserne = false;
            AlaCaserne = false;
            AlaCaserne2 = false;
            NumPad1 = NumPad2 = NumPad3 = NumPad4 = NumPad5 = NumPad6 = NumPad7 = NumPad8 = NumPad9 = false;
            existeFeu = false;
            existeFeuRenfort = false;
            demandePolice = renfortPolice = false;
            demandePompier = renfortPompier = false;
            demandeParamedic = renfortParamedic = false;
            DemandeRenfortsPoliceSpawn = DemandeRenfortsPompierSpawn = DemandeRenfortsParamedicSpawn = PoliceSurPlace = PompierRenfortSurPlace = PompierVaAuFeu = ParamedicSurPlace = paramedicSoigne = ParamedicVaALaVictime = PositionVictimeFixe = policeRonde = policeConduit = pompierConduit = paramedicConduit = PompierRenfortVaAuFeu = false;
            refusPolice = refusPompier = refusParamedic = false;
            DemandeRenforts = false;
            MissionDavis = false;
            MissionN7 = false;
            MissionQuartierG = false;
            MissionPaleto = false;
            MissionAeroport = false;
            MissionSandyShores = false;
            MissionFortZancudo = false;
            JoueurTypeModelMickael = JoueurTypeModelFranklin = JoueurTypeModelTrevor = messageDeRentree = false;
            afficher = false;
            InterChantier = false;
            InterMaison = false;
            InterVoiture = false;
            InterRaffinerie = false;
            InterPoubelle = false;
            InterRemorque = false;
            InterElectrique = false;
            InterPoubelle2 = false;
            InterMagasin = false;
            InterFeuUrbain = false;
            InterFeuStationService = false;
            InterVagos = false;
            InterVagos2 = false;
            InterEntrepot = false;
            InterAeroport = false;
            InterSquat = false;
            InterSquat2 = false;
            InterCasse = false;
            InterVegetation = false;
            InterClub = false;
            InterFeuStationService2 = false;
            InterBroussaillePaleto = InterCabanonPaleto = InterStandCoursePaleto = InterPalettesPaleto = InterBatimentGarePaleto = InterCasseAutoPaleto = InterMaisonPaleto = InterStandNourriturePaleto = InterGrangePaleto = InterMaterielAgricolPaleto = InterStationServicePaleto = InterGaragePaleto = InterCotagePaleto = InterStockBoisPaleto = InterScieriePaleto = InterPontonPaleto = false;
            InterElementsConstruction = false;
            InterHotel = false;
            InterDivers = false;
            InterBatimentLac = false;
            InterMagasinSandyShores = false;
            InterGenerateur = false;
            InterCaissesBois = false;
            InterServeurInfo = false;
            InterTourControle = false;
            InterStockageMunitions = false;
            InterHangar = false;
            InterStockageMunitions2 = false;
            InterElectriqueZancudo = false;
            InterDiversZancudo = false;
            InterPoubelleMetroQG = InterTerrasseGolfoQG = InterPoubelleQG = InterTerrasseUPNATOMQG = InterLocalePoubelleFeteForaineQG = InterStandFeteForaineQG = InterPearlSeafoodQG = InterStudioQG = InterCaravaneStudioQG = InterStudioDiversQG = InterChantierQG = InterDiversQG = false;
            InterFeuPaletteN7 = InterDiversN7 = InterDivers2N7 = InterCaisseBoisN7 = InterStockBoisN7 = InterFeuPoubelleN7 = InterCasseAutoN7 = InterFeuCuveFuelN7 = InterEncombrantsN7 = InterFeuCartonsN7 = InterFeuHangarN7 = InterFeuEmbarcationN7 = InterFeuGenerateurN7 = InterFeuMagasinN7 = InterFeuBoutiqueLTDN7 = InterFeuDepotTaxiN7 = InterFeuMaisonN7 = InterFeuContainersN7 = false;
            // The per-station random intervention picks and the police reinforcement count go back
            // to zero.
            aleatoireChiffreDavis = aleatoireChiffreN7 = aleatoireChiffreQuartierG = aleatoireChiffreFortZancudo = aleatoireChiffreSandyShores = aleatoireChiffreAeroport = aleatoireChiffrePaleto = 0;
            NombrePoliciersRenfort = 0;
            // Setting statut and CaserneSelection to 0 restores the not-started state that
            // ModeActive checks before running its setup.
            statut = 0;
            CaserneSelection = 0;
            PositionEnCours = ComptageEffectue = false;

            mainMenu.Visible = false;
            // The player's protections are switched off whether or not they were on.
            Game.Player.IgnoredByEveryone = Game.Player.IgnoredByPolice = Game.Player.IsInvincible = false;
            UI.ShowSubtitle("MODE ~r~DESACTIVE");
            UI.Notify("Mode ~r~DESACTIVE");

            #region Suppression objets
            // Each spawned entity is deleted and released, and each collection is cleared
            // afterwards, so later spawns start from empty lists.
            if (CamionPompier != null && CamionPompier.Exists())
            {
                CamionPompier.Delete();
                CamionPompier.MarkAsNoLongerNeeded();
            }
            // nombreDeCones gates the cone cleanup and is zeroed in the same step that clears
            // listecones, which keeps the count and the list in step.
            if (nombreDeCones >= 1)
            {
                foreach (Prop cones in listecones)
                {
                    cones.MarkAsNoLongerNeeded();
                    cones.Delete();
                }
                listecones.Clear();
                nombreDeCones = 0;
            }
            // The fire crew is gated by equipeSpawn rather than by list size, and each member is
            // checked with Exists before its blip is removed and it is deleted.
            if (equipeSpawn)
            {
                for (int i = 0; i < listePompier.Count; i++)
                {
                    if (listePompier[i].Exists())
                    {
                        listePompier[i].CurrentBlip.Remove();
                        listePompier[i].Delete();
                        listePompier[i].MarkAsNoLongerNeeded();
                    }
                }
                listePompier.Clear();
                equipeSpawn = false;
            }
            // Each remaining list is processed only when it is non-empty: every entry loses its
            // blip, is deleted and released, and then the list is cleared.
            if (listeRenfortPolice.Count != 0)
            {
                for (int i = 0; i < listeRenfortPolice.Count; i++)
                {
                    listeRenfortPolice[i].CurrentBlip.Remove();
                    listeRenfortPolice[i].Delete();
                    listeRenfortPolice[i].MarkAsNoLongerNeeded();
                }
                listeRenfortPolice.Clear();
            }
            if (listeVehiculePolice.Count != 0)
            {
                for (int i = 0; i < listeVehiculePolice.Count; i++)
                {
                    listeVehiculePolice[i].CurrentBlip.Remove();
                    listeVehiculePolice[i].Delete();
                    listeVehiculePolice[i].MarkAsNoLongerNeeded();
                }
                listeVehiculePolice.Clear();
            }
            if (listeVehiculePompier.Count != 0)
            {
                for (int i = 0; i < listeVehiculePompier.Count; i++)
                {
                    listeVehiculePompier[i].CurrentBlip.Remove();
                    listeVehiculePompier[i].Delete();
                    listeVehiculePompier[i].MarkAsNoLongerNeeded();
                }
                listeVehiculePompier.Clear();
            }
            if (listeVehiculeParamedic.Count != 0)
            {
                for (int i = 0; i < listeVehiculeParamedic.Count; i++)
                {
                    listeVehiculeParamedic[i].CurrentBlip.Remove();
                    listeVehiculeParamedic[i].Delete();
                    listeVehiculeParamedic[i].MarkAsNoLongerNeeded();
                }
                listeVehiculeParamedic.Clear();
            }
            if (listeRenfortPompier.Count != 0)
            {
                for (int i = 0; i < listeRenfortPompier.Count; i++)
                {
                    listeRenfortPompier[i].CurrentBlip.Remove();
                    listeRenfortPompier[i].Delete();
                    listeRenfortPompier[i].MarkAsNoLongerNeeded();
                }
                listeRenfortPompier.Clear();
            }
            if (listeRenfortParamedic.Count != 0)
            {
                for (int i = 0; i < listeRenfortParamedic.Count; i++)
                {
                    listeRenfortParamedic[i].CurrentBlip.Remove();
                    listeRenfortParamedic[i].Delete();
                    listeRenfortParamedic[i].MarkAsNoLongerNeeded();
                }
                listeRenfortParamedic.Clear();
            }
            // The station marker is removed only while it still exists.
            if (MarkerCaserne != null && MarkerCaserne.Exists()) MarkerCaserne.Remove();
            if (listeVictimesMortes.Count != 0)
            {
                for (int i = 0; i < listeVictimesMortes.Count; i++)
                {
                    listeVictimesMortes[i].CurrentBlip.Remove();
                    listeVictimesMortes[i].Delete();
                    listeVictimesMortes[i].MarkAsNoLongerNeeded();
                }
                listeVictimesMortes.Clear();
            }
            // Map cleanup is handed to DéchargementMap once the lists above have been emptied.
            DéchargementMap();
            #endregion

            UI.ShowSubtitle("Déchargement du mode ~r~EFFECTUE");
        }
    }

    /// <summary>
    /// Sets the station blip to a steady white and sets AlaCaserne; the subtitle asks the player to
    /// press NumPad 6 twice, first to report returned and then available. MarkerCaserne is used
    /// without a null check, so it must be set before this is called.
    /// </summary>
    private void Rentre()
    {
        MarkerCaserne.IsFlashing = false;
        MarkerCaserne.Color = BlipColor.White;
        UI.ShowSubtitle("Appuyez sur ~r~PavNum6 ~y~2 fois ~w~ pour passer ~y~RENTRE ~w~puis ~y~DISPONIBLE");
        AlaCaserne = true;
    }
}
