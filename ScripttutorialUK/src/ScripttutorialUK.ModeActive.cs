/*
 * Switches the fire-service mode on or off and tears down everything the mode created. When the
 * mode is off, ModeActive loads the character model, moves the player to the station picked by
 * Selection and builds that station's banner. It then starts GPS handling, marks the mode on and
 * arms the banner timer. When the mode is on, it restores the previous model and calls
 * SupressionSpecifiques, which hands control to QuelleIntervention while an intervention runs.
 * Otherwise SupressionSpecifiques clears all state and spawned entities. Rentre turns the station
 * blip white and steady and sets AlaCaserne so the player can report back at the station.
 */
using System;
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Windows.Forms;
using System.Drawing;
using NativeUI;

using SpeechLib;

public partial class ScripttutorialUK : Script
{
    /// <summary>
    /// Acts as a toggle: each call flips the mode, because the first branch sets Modeperso to true
    /// and the teardown sets it back to false.
    /// </summary>
    private void ModeActive()
    {
        if (!Modeperso)
        {
            // Full setup runs only while statut is 0; SupressionSpecifiques resets statut to 0, so
            // every fresh activation after a teardown repeats the teleport and the banner.
            if (statut == 0)
            {
                // The model is requested with a 50 ms timeout and is then waited on below, but
                // only when the game files contain it and it is valid; otherwise the player keeps
                // the current model and is still teleported.
                characterModel.Request(50);
                if (characterModel.IsInCdImage && characterModel.IsValid)
                {
                    // Wait(50) yields to the game between checks; the loop has no limit and blocks
                    // this script until the model is loaded.
                    while (!characterModel.IsLoaded)
                        Wait(50);

                    ChangerLeModel();
                }
                // Selection values 0 to 6 each choose one station; any other value matches no
                // branch, so position, caserne and message keep their earlier values.
                if (Selection == 0)
                {
                    Game.Player.Character.Position = caserneDavisLoc;
                    caserne = "DAVIS fire station.";
                    // The banner is created at the current start_x and start_y and is moved to its
                    // final position below.
                    message = new UIText("DAVIS fire station", new Point(start_x, start_y), 0.8f, System.Drawing.Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 1)
                {
                    Game.Player.Character.Position = caserneN7Loc;
                    caserne = "N°7 fire station";
                    message = new UIText("N°7 fire station", new Point(start_x, start_y), 0.8f, System.Drawing.Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 2)
                {
                    Game.Player.Character.Position = caserneQuartierGLoc;
                    caserne = "Headquarter.";
                    message = new UIText("Headquarter", new Point(start_x, start_y), 0.8f, System.Drawing.Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 3)
                {
                    Game.Player.Character.Position = casernePaletoLoc;
                    caserne = "Paleto Bay fire station.";
                    message = new UIText("Paleto Bay fire station", new Point(start_x, start_y), 0.8f, System.Drawing.Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 4)
                {
                    Game.Player.Character.Position = caserneAeroportLoc;
                    caserne = "Airport fire station.";
                    message = new UIText("Airport fire station", new Point(start_x, start_y), 0.8f, System.Drawing.Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 5)
                {
                    Game.Player.Character.Position = caserneSandyShoresLoc;
                    caserne = "Sandy Shores fire station.";
                    message = new UIText("Sandy Shores fire station", new Point(start_x, start_y), 0.8f, System.Drawing.Color.DarkRed, GTA.Font.HouseScript, true);
                }
                if (Selection == 6)
                {
                    Game.Player.Character.Position = caserneFortZancudoLoc;
                    caserne = "Zancudo fire station.";
                    message = new UIText("Fort Zancudo fire station", new Point(start_x, start_y), 0.8f, System.Drawing.Color.DarkRed, GTA.Font.HouseScript, true);
                }

                // Prompts for the key that starts missions; the station setup above does not start
                // them itself.
                UI.ShowSubtitle("Press ~r~NUMPad 1 ~w~to activate missions");

                // Called after the teleport, so the player is already at the chosen station when
                // GPS handling runs.
                GestionGPS();
                // Set inside the setup block, so the next ModeActive call takes the teardown
                // branch.
                Modeperso = true;

            }

            // Runs on every activation, not only the first setup. For example, on a 1280×720 UI
            // start_x is 640 and start_y is round(720 / 2.5) = 288, so the banner's top sits at
            // 288 - 280 = 8.
            start_x = (int)Math.Round(UI.WIDTH / 2.0);
            start_y = (int)Math.Round(UI.HEIGHT / 2.5);
            message.Position = new Point(start_x, start_y - 280);
            // The banner timer's deadline is the current game time plus timertextInterval; setting
            // timertextActive arms it.
            timertextAttente = Game.GameTime + timertextInterval;
            timertextActive = true;

        }
        else
        {
            // The previous model is restored before the teardown, so it is restored even when an
            // intervention is running and SupressionSpecifiques returns early.
            RetourAncienModel();
            SupressionSpecifiques();
        }

    }

    /// <summary>
    /// Resets the mod to its idle state, unless an intervention is in progress.
    /// </summary>
    private void SupressionSpecifiques()
    {
        // With an intervention in progress, nothing is reset and Modeperso stays true; control
        // passes to QuelleIntervention, and the mode stays active.
        if (InterEnCours)
        {
            QuelleIntervention();
            return;
        }

        // Every timer flag is cleared first, so no pending timer fires against the state and
        // entities removed below.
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

        // Clearing Modeperso lets the next ModeActive call take the activation branch again.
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
        NumPad1 = false;
        NumPad2 = false;
        NumPad3 = false;
        NumPad4 = false;
        NumPad5 = false;
        NumPad6 = false;
        NumPad7 = false;
        NumPad8 = false;
        NumPad9 = false;
        existeFeu = false;
        existeFeuRenfort = false;
        demandePolice = false;
        renfortPolice = false;
        demandePompier = false;
        renfortPompier = false;
        demandeParamedic = false;
        renfortParamedic = false;
        DemandeRenfortsPoliceSpawn = false;
        DemandeRenfortsPompierSpawn = false;
        DemandeRenfortsParamedicSpawn = false;
        PoliceSurPlace = false;
        PompierRenfortSurPlace = false;
        PompierVaAuFeu = false;
        ParamedicSurPlace = false;
        paramedicSoigne = false;
        ParamedicVaALaVictime = false;
        PositionVictimeFixe = false;
        policeRonde = false;
        policeConduit = false;
        pompierConduit = false;
        paramedicConduit = false;
        PompierRenfortVaAuFeu = false;
        refusPolice = false;
        refusPompier = false;
        refusParamedic = false;
        DemandeRenforts = false;
        MissionDavis = false;
        MissionN7 = false;
        MissionQuartierG = false;
        MissionPaleto = false;
        MissionAeroport = false;
        MissionSandyShores = false;
        MissionFortZancudo = false;
        JoueurTypeModelMickael = false;
        JoueurTypeModelFranklin = false;
        JoueurTypeModelTrevor = false;
        messageDeRentree = false;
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
        InterBroussaillePaleto = false;
        InterCabanonPaleto = false;
        InterStandCoursePaleto = false;
        InterPalettesPaleto = false;
        InterBatimentGarePaleto = false;
        InterCasseAutoPaleto = false;
        InterMaisonPaleto = false;
        InterStandNourriturePaleto = false;
        InterGrangePaleto = false;
        InterMaterielAgricolPaleto = false;
        InterStationServicePaleto = false;
        InterGaragePaleto = false;
        InterCotagePaleto = false;
        InterStockBoisPaleto = false;
        InterScieriePaleto = false;
        InterPontonPaleto = false;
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
        InterPoubelleMetroQG = false;
        InterTerrasseGolfoQG = false;
        InterPoubelleQG = false;
        InterTerrasseUPNATOMQG = false;
        InterLocalePoubelleFeteForaineQG = false;
        InterStandFeteForaineQG = false;
        InterPearlSeafoodQG = false;
        InterStudioQG = false;
        InterCaravaneStudioQG = false;
        InterStudioDiversQG = false;
        InterChantierQG = false;
        InterDiversQG = false;
        InterFeuPaletteN7 = false;
        InterDiversN7 = false;
        InterDivers2N7 = false;
        InterCaisseBoisN7 = false;
        InterStockBoisN7 = false;
        InterFeuPoubelleN7 = false;
        InterCasseAutoN7 = false;
        InterFeuCuveFuelN7 = false;
        InterEncombrantsN7 = false;
        InterFeuCartonsN7 = false;
        InterFeuHangarN7 = false;
        InterFeuEmbarcationN7 = false;
        InterFeuGenerateurN7 = false;
        InterFeuMagasinN7 = false;
        InterFeuBoutiqueLTDN7 = false;
        InterFeuDepotTaxiN7 = false;
        InterFeuMaisonN7 = false;
        InterFeuContainersN7 = false;

        // The per-station random values and the police reinforcement count go back to 0, so the
        // next session starts from the same values.
        aleatoireChiffreDavis = 0;
        aleatoireChiffreN7 = 0;
        aleatoireChiffreQuartierG = 0;
        aleatoireChiffreFortZancudo = 0;
        aleatoireChiffreSandyShores = 0;
        aleatoireChiffreAeroport = 0;
        aleatoireChiffrePaleto = 0;
        NombrePoliciersRenfort = 0;

        // statut 0 makes the next activation rerun the full station setup; CaserneSelection is
        // also returned to 0.
        statut = 0;
        CaserneSelection = 0;

        PositionEnCours = false;
        ComptageEffectue = false;

        // Hides the menu so it cannot be used while the mode is off.
        mainMenu.Visible = false;

        // Restores normal player behaviour: other peds and police react to the player again, and
        // the player can take damage.
        Game.Player.IgnoredByEveryone = false;
        Game.Player.IgnoredByPolice = false;
        Game.Player.IsInvincible = false;

        UI.ShowSubtitle("MOD :~r~DISABLE");
        UI.Notify("Mod :~r~DISABLE");

        // The truck is deleted only if it was created and still exists in the world.
        if (CamionPompier != null && CamionPompier.Exists())
        {
            CamionPompier.Delete();
            CamionPompier.MarkAsNoLongerNeeded();
        }
        // nombreDeCones guards the cone cleanup and is reset to 0 together with the list, so later
        // counting starts from an empty list.
        if (nombreDeCones >= 1)
        {

            foreach (var cone in listecones)
            {
                cone.MarkAsNoLongerNeeded();
                cone.Delete();
            }
            listecones.Clear();
            nombreDeCones = 0;

        }
        // equipeSpawn marks that the crew was spawned; only firefighters that still exist have
        // their blip removed and are deleted, and the list is cleared either way.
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
        // For each reinforcement and vehicle list, the blip is removed before its entity is
        // deleted. The list is then cleared so the next session starts empty.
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
        // Checking Exists avoids removing the station marker when it has already been
        // removed.
        if (MarkerCaserne != null && MarkerCaserne.Exists())
        {
            MarkerCaserne.Remove();
        }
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

        // Map unloading runs last, after every spawned entity and blip has been removed.
        DéchargementMap();

        // Shown after the whole teardown, following the earlier DISABLE messages.
        UI.ShowSubtitle("Unload mod : ~r~DONE");
    }

    /// <summary>
    /// Called when the player is sent back to the station: it stops the blip flashing, sets its
    /// colour to white, prompts for NumPad 6 and sets AlaCaserne. It uses MarkerCaserne without a
    /// null check, so the blip must exist before this is called.
    /// </summary>
    void Rentre()
    {
        MarkerCaserne.IsFlashing = false;
        MarkerCaserne.Color = BlipColor.White;
        UI.ShowSubtitle("Press ~r~NUMPad 6 ~y~2 times ~w~ to be ~y~AT THE FIRE STATION ~w~and ~y~AVAILABLE");
        // AlaCaserne marks the return-to-station step; SupressionSpecifiques clears it on
        // teardown.
        AlaCaserne = true;
    }

}
