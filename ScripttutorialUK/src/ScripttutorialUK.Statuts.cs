/*
 * Runs a firefighter unit's status cycle, held in the integer statut: 0 before the first start,
 * then 1 available, 2 on route, 3 on site, 4 unavailable, 5 return, 6 at the station, and from 6
 * back to 1. GestionStatuts reads the flags NumPad1 to NumPad6. When a step's conditions hold, it
 * advances statut by one step and posts a game feed message; otherwise it shows a subtitle saying
 * why it cannot. Reaching 6 clears every intervention and reinforcement flag and deletes the
 * spawned units, vehicles and victims, and leaving 6 draws a new random delay before the next
 * call. AffichageStatut turns statut into an on-screen label, StatutClignotant arms the alert
 * blink timer, and apparitionCoequipiers spawns up to five teammates grouped with the player.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;

public partial class ScripttutorialUK : Script
{
    /*****************************************************************
     * Gestion des statuts
     *****************************************************************/
    private void GestionStatuts()
    {
        // When Modeperso is false, none of the key flags are acted on, so statut cannot change and
        // no subtitle is shown.
        if (Modeperso == true) // A partir du moment ou le mode personnage est active
        {
            // The truck model is requested on every call, waiting up to 10 ms, so that it can be
            // loaded by the time World.CreateVehicle below uses it on the first start.
            Modelfiretruck.Request(10);
            /******* LORSQUE DISPONIBLE *********/
            if (statut == 0 && disponible == false && NumPad1 == true)
            {
                // CaserneSelection 0 to 6 picks the station. Each case spawns the truck at that
                // station's position with a fixed heading in degrees and sets its Mission flag, so
                // 3 gives a truck at PositionFiretruckPaleto facing 45.09928 with MissionPaleto
                // true. Any other value spawns no truck and sets no Mission flag, yet the rest of
                // the start still runs.
                if (CaserneSelection == 0)
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, PositionFiretruckDavis, 321.2681f);
                    MissionDavis = true;
                }
                if (CaserneSelection == 1)
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, PositionFiretruckN7, 359.2082f);
                    MissionN7 = true;
                }
                if (CaserneSelection == 2)
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, PositionFiretruckQuartierG, 85.00188f);
                    MissionQuartierG = true;
                }
                if (CaserneSelection == 3)
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, PositionFiretruckPaleto, 45.09928f);
                    MissionPaleto = true;
                }
                if (CaserneSelection == 4)
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, positionFiretruckAeroport, 150.6483f);
                    MissionAeroport = true;
                }
                if (CaserneSelection == 5)
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, positionFiretruckSandyShores, 211.019f);
                    MissionSandyShores = true;
                }
                if (CaserneSelection == 6)
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, positionFiretruckFortZancudo, 356.3753f);
                    MissionFortZancudo = true;
                }
                UI.Notify("Mod : ~g~ENABLE");
                // Builds a feed post in steps that must stay in this order: begin with a plain
                // string, add the status text, attach the 911 picture with the CENTRAL title and
                // subtitle, then post it as a ticker. Each status change below repeats this
                // sequence with its own text.
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~AVAILABLE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0.0, 1, "~r~~b~CENTRAL", "~c~~g~Status update :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);
                // Ammo -1 is passed for all three tools, but only the extinguisher has equipNow
                // set, so it ends up in the player's hand.
                GTA.Game.Player.Character.Weapons.Give(WeaponHash.Crowbar, -1, false, true);
                GTA.Game.Player.Character.Weapons.Give(WeaponHash.Hatchet, -1, false, true);
                GTA.Game.Player.Character.Weapons.Give(WeaponHash.FireExtinguisher, -1, true, true);
                // The player's ped joins groupePompierRenfort. Each following call sets level 0
                // from the first group towards the second, so pairs are set in both directions:
                // every pair among the four groups gets it except police with paramedic, and the
                // player's group is also set towards itself.
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Game.Player.Character, groupePompierRenfort);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompierRenfort, groupePompier);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePolicier, groupePompierRenfort);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompierRenfort, groupePolicier);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompierRenfort, groupePompierRenfort);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompierRenfort, groupePompierRenfort);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupeParamedic, groupePompierRenfort);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompierRenfort, groupeParamedic);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompier, groupePolicier);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePolicier, groupePompier);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompier, groupePompierRenfort);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompierRenfort, groupePompier);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompier, groupeParamedic);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupeParamedic, groupePompier);
                // Once disponible is true, the statut 0 branch cannot run again for as long as it
                // stays true, so a later NumPad1 falls through to the subtitles below.
                statut = 1;
                disponible = true;
                // The unit is marked as at its station from the start; AlaCaserne2 is later read
                // by the arrival and release checks at statut 5 and 6.
                AlaCaserne = true;
                AlaCaserne2 = true;
                // Draws the wait before the first call, between 5 and 120 seconds in milliseconds;
                // with a draw of 30000 at GameTime 100000, the deadline becomes 130000.
                timerNouvelleInterventionInterval = timerNouvelleInterventionAleatoire.Next(5 * 1000, 120 * 1000);
                timerNouvelleInterventionAttente = Game.GameTime + timerNouvelleInterventionInterval;
                timerNouvelleInterventionActive = true;
                // The async flag makes Speak return at once, so the script does not stall while
                // the sentence is read.
                voix.Speak("CENTRAL : New unit available for : " + caserne, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync);
                // Returning right after the GPS update ends this call, so no other key flag is
                // tested until the next call, and a start cannot chain into ON ROUTE in the same
                // pass.
                GestionGPS();
                return;
            }
            else if (statut == 1 && NumPad1 == true)
            {
                // Reached when the statut 0 branch did not run and the unit is already AVAILABLE.
                UI.ShowSubtitle("~r~You are already ~y~AVAILABLE");
            }
            else if (statut != 1 && NumPad1 == true)
            {
                // Reached when statut is not 1, for example 0 with disponible already true, or any
                // of 2 to 6.
                UI.ShowSubtitle("~r~Impossible to be ~y~AVAILABLE ~r~now");
            }
            /******* LORSQUE INTERVENTION *********/
            if (statut == 1 && PeuPrendReseau == true && NumPad2 == true) // Si on est disponible et qu'un signal est présent et qu'on appuie sur le BOUTON
            {
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~ON ROUTE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0.0, 1, "~r~~b~CENTRAL", "~c~~g~Status update :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);
                // Clearing PeuPrendReseau uses up the pending alert. AlaCaserne2 set to false here
                // is one of the conditions the station arrival at statut 5 later requires.
                RentreCaserne = false;
                PeuPrendReseau = false;
                AlaCaserne = false;
                AlaCaserne2 = false;
                statut = 2;
            }
            else if (statut == 2 && NumPad2 == true)
            {
                UI.ShowSubtitle("~r~You are already ~y~ON ROUTE");
            }
            // This is a separate if, not an else-if, so while statut is 1 and a signal allows
            // going on route, the "already"/"impossible" subtitles are decided after statut has
            // just become 2 in the block above; the else-if branch below is reached when statut
            // is 1 with no signal.
            if (statut != 1 && statut != 2 && NumPad2 == true)
            {
                // Covers statut 0 and 3 to 6, for example pressing the key while ON SITE.
                UI.ShowSubtitle("~r~Impossible to be ~y~ON ROUTE ~r~now");
            }
            else if (statut == 1 && PeuPrendReseau == false && NumPad2 == true)
            {
                UI.ShowSubtitle("~r~There is no intervention to to be ON ROUTE now");
            }
            /******* LORSQUE SUR PLACE *********/
            if (statut == 2 && SurLesLieux == true && NumPad3 == true) // Si on est en route et qu'on est sur place et qu'on appuie sur le BOUTON
            {
                // Needs both statut 2 and SurLesLieux. The else-if chain below picks the message
                // by order: already on site for statut 3, wrong status for anything but 2, and
                // only then the distance message.
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~ON SITE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0.0, 1, "~r~~b~CENTRAL", "~c~~g~Status update :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);
                statut = 3;
            }
            else if (statut == 3 && NumPad3 == true)
            {
                UI.ShowSubtitle("~r~You are already ~y~ON SITE");
            }
            else if (statut != 2 && NumPad3 == true)
            {
                UI.ShowSubtitle("~r~Impossible to be ~y~ON SITE ~r~now");
            }
            else if (SurLesLieux == false && NumPad3 == true)
            {
                // Only reachable with statut 2 and SurLesLieux false, because every other statut
                // is caught by the two branches above it.
                UI.ShowSubtitle("~r~You are too far of the intervention area");
            }
            /******* LORSQUE INDISPONIBLE *********/
            if (statut == 3 && NumPad4 == true) // Si on est sur place et qu'on appuie sur le BOUTON
            {
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~UNAVAILABLE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0.0, 1, "~r~~b~CENTRAL", "~c~~g~Status update :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);
                afficher = false;
                statut = 4;
            }
            else if (statut == 4 && NumPad4 == true)
            {
                UI.ShowSubtitle("~r~You are already ~y~UNAVAILABLE");
            }
            // A separate if: once statut is 4, including when it was just set above, it stays
            // silent; with any other statut, for example 2, the key shows this message.
            if (statut != 4 && NumPad4 == true)
            {
                UI.ShowSubtitle("~r~Impossible to be ~y~UNAVAILABLE ~r~now");
            }
            /******* LORSQUE RETOURNE *********/
            if (statut == 4 && NumPad5 == true) // Si on est INDISPONIBLE et qu'on appuie sur le BOUTON
            {
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~RETURN");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0.0, 1, "~r~~b~CENTRAL", "~c~~g~Status update :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);
                statut = 5;
                // statut 5 is the only state the station arrival below accepts. The deadline is
                // set timerInterval milliseconds of game time ahead: with GameTime 50000 and an
                // interval of 10000, it is 60000.
                timerAttente = Game.GameTime + timerInterval;
                timerActive = true;
            }
            else if (statut == 5 && NumPad5 == true)
            {
                UI.ShowSubtitle("~r~You are already ~y~RETURN");
            }
            // Same pattern as the UNAVAILABLE check: silent once statut is 5, otherwise the key
            // shows this message for any other statut.
            if (statut != 5 && NumPad5 == true)
            {
                UI.ShowSubtitle("~r~Impossible to be ~y~RETURN ~r~now");
            }
            /******* LORSQUE RETOURNE CASERNE *********/
            if (statut == 5 && NumPad6 == true)
            {
                // The arrival is accepted only with AlaCaserne true, RentreCaserne false and
                // AlaCaserne2 false. If the player is at the station but either of the other two
                // is already true, the key does nothing and no subtitle appears.
                if (AlaCaserne == true && RentreCaserne == false && AlaCaserne2 == false)
                {
                    Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                    Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~AT THE FIRE STATION");
                    Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0.0, 1, "~r~~b~CENTRAL", "~c~~g~Status update :");
                    Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);
                    statut = 6;
                    // RentreCaserne and AlaCaserne2 become true, so this block cannot run a second
                    // time; AlaCaserne2 is also the flag the release block at the end of the
                    // method tests.
                    RentreCaserne = true;
                    ComptageEffectue = false;
                    AlaCaserne2 = true;
                    MarkerCaserne.Remove();
                    messageDeRentree = false;
                    StatutClignoteRouge = false;
                    /******* ICI QUE TOUTES LES INTERVENTIONS SONT VISUELLEMENT ANULEES *********/
                    NumPad6 = false;
                    // Every intervention flag is reset to false, so no call remains marked active
                    // after the return.
                    PeuPrendReseau = false;
                    InterChantier = false;
                    InterMaison = false;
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
                    // Reinforcement requests, refusals, spawn requests and on-scene states are
                    // reset for all three services, and NombrePoliciersRenfort goes back to zero
                    // for the next call.
                    demandePolice = false;
                    renfortPolice = false;
                    demandePompier = false;
                    renfortPompier = false;
                    demandeParamedic = false;
                    renfortParamedic = false;
                    existeFeu = false;
                    existeFeuRenfort = false;
                    DemandeRenfortsPoliceSpawn = false;
                    DemandeRenfortsPompierSpawn = false;
                    DemandeRenfortsParamedicSpawn = false;
                    PompierVaAuFeu = false;
                    PoliceSurPlace = false;
                    PompierRenfortSurPlace = false;
                    ParamedicSurPlace = false;
                    ParamedicVaALaVictime = false;
                    PositionVictimeFixe = false;
                    paramedicSoigne = false;
                    policeRonde = false;
                    policeConduit = false;
                    pompierConduit = false;
                    paramedicConduit = false;
                    NombrePoliciersRenfort = 0;
                    DemandeRenforts = false;
                    refusPolice = false;
                    refusPompier = false;
                    refusParamedic = false;
                    PositionEnCours = false;
                    if (InterAeroport == true)
                    {
                        DéchargementMap();
                    }
                    if (InterVoiture == true)
                    {
                        // Both accident cars are deleted and released, then InterVoiture is
                        // cleared so a later return does not try to delete them again.
                        VoitureAccident1.Delete();
                        VoitureAccident2.Delete();
                        VoitureAccident1.MarkAsNoLongerNeeded();
                        VoitureAccident2.MarkAsNoLongerNeeded();
                        InterVoiture = false;
                    }
                    /******** SUPPRESSION ET OUBLI DU SCRIPT (COMME SI LES UNITES N'EXISTENT PLUS) CAMIONS ET HOMMES *********/
                    if (listeRenfortPolice.Count != 0) // Police
                    {
                        // Each list is emptied the same way. For every element the blip is removed
                        // first, then the entity is deleted and released to the game, and finally
                        // the list is cleared so the next call starts with no units. An empty list
                        // skips its block entirely.
                        for (int h = 0; h < listeRenfortPolice.Count; h++) // On regarde ce qu'il y a dans la liste
                        {
                            listeRenfortPolice[h].CurrentBlip.Remove();
                            listeRenfortPolice[h].Delete();
                            listeRenfortPolice[h].MarkAsNoLongerNeeded();
                        }
                        listeRenfortPolice.Clear();
                    }
                    if (listeVehiculePolice.Count != 0) // Vehicules police
                    {
                        for (int k = 0; k < listeVehiculePolice.Count; k++) // On regarde ce qu'il y a dans la liste
                        {
                            listeVehiculePolice[k].CurrentBlip.Remove();
                            listeVehiculePolice[k].Delete();
                            listeVehiculePolice[k].MarkAsNoLongerNeeded();
                        }
                        listeVehiculePolice.Clear();
                    }
                    if (listeVehiculePompier.Count != 0) // Vehicules pompier
                    {
                        for (int l = 0; l < listeVehiculePompier.Count; l++) // On regarde ce qu'il y a dans la liste
                        {
                            listeVehiculePompier[l].CurrentBlip.Remove();
                            listeVehiculePompier[l].Delete();
                            listeVehiculePompier[l].MarkAsNoLongerNeeded();
                        }
                        listeVehiculePompier.Clear();
                    }
                    if (listeVehiculeParamedic.Count != 0) // Vehicules paramedics
                    {
                        for (int n = 0; n < listeVehiculeParamedic.Count; n++) // On regarde ce qu'il y a dans la liste
                        {
                            listeVehiculeParamedic[n].CurrentBlip.Remove();
                            listeVehiculeParamedic[n].Delete();
                            listeVehiculeParamedic[n].MarkAsNoLongerNeeded();
                        }
                        listeVehiculeParamedic.Clear();
                    }
                    if (listeRenfortPompier.Count != 0) // Pompier renfort
                    {
                        for (int i = 0; i < listeRenfortPompier.Count; i++) // On regarde ce qu'il y a dans la liste
                        {
                            listeRenfortPompier[i].CurrentBlip.Remove();
                            listeRenfortPompier[i].Delete();
                            listeRenfortPompier[i].MarkAsNoLongerNeeded();
                        }
                        listeRenfortPompier.Clear();
                    }
                    if (listeRenfortParamedic.Count != 0) // Secourist
                    {
                        for (int o = 0; o < listeRenfortParamedic.Count; o++) // On regarde ce qu'il y a dans la liste
                        {
                            listeRenfortParamedic[o].CurrentBlip.Remove();
                            listeRenfortParamedic[o].Delete();
                            listeRenfortParamedic[o].MarkAsNoLongerNeeded();
                        }
                        listeRenfortParamedic.Clear();
                    }
                    // The victims still listed are deleted (one treated after the call ended has
                    // already left the list); then the list and the count start again from empty.
                    if (NombreVictimes != 0)
                    {
                        for (int Index = 0; Index < listeVictimesMortes.Count; Index++)
                        {
                            listeVictimesMortes[Index].Delete();
                            listeVictimesMortes[Index].MarkAsNoLongerNeeded();
                        }
                        listeVictimesMortes.Clear();
                        NombreVictimes = 0;
                    }
                }
                else if (AlaCaserne == false)
                {
                    // For example, with statut 5 and the player away from the station, AlaCaserne
                    // is false and this subtitle appears instead of the arrival.
                    UI.ShowSubtitle("~r~YOU MUST TO BE AT THE FIRE STATION TO BE ~y~AT THE FIRE STATION");
                }
            }
            /******* LORSQUE RELACHE L'INTERVENTION CASERNE *********/
            if (statut == 6 && AlaCaserne2 == true && NumPad6 == true)
            {
                // Reached on a later NumPad6 press once statut is 6, since the press that brought
                // the unit to the station was cleared above.
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~AVAILABLE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0.0, 1, "~r~~b~CENTRAL", "~c~~g~Status update :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);
                statut = 1;
                // Setting AlaCaserne2 to false stops this block from repeating, and it is also the
                // value the next arrival at statut 5 needs.
                AlaCaserne2 = false;
                // The per-station random numbers go back to 0 before the next call is drawn.
                aleatoireChiffreDavis = 0;
                aleatoireChiffrePaleto = 0;
                aleatoireChiffreAeroport = 0;
                aleatoireChiffreSandyShores = 0;
                aleatoireChiffreN7 = 0;
                aleatoireChiffreQuartierG = 0;
                aleatoireChiffreFortZancudo = 0;
                // A new delay of 5 to 120 seconds is drawn as at the start, so each release waits
                // a fresh random time before the next call.
                timerNouvelleInterventionInterval = timerNouvelleInterventionAleatoire.Next(5 * 1000, 120 * 1000);
                timerNouvelleInterventionAttente = Game.GameTime + timerNouvelleInterventionInterval;
                timerNouvelleInterventionActive = true;
            }
        }
    }

    /*************************************************
     * Audio et texte statut clignotant montrant une nouvelle intervention
     *************************************************/
    private void StatutClignotant()
    {
        // While statut is 1, an alert is pending and the red blink is off, every call sets the
        // deadline afresh to now plus timerStatutClignotantInterval and marks the timer active.
        if (statut == 1 && PeuPrendReseau == true && StatutClignoteRouge == false)
        {
            timerStatutClignotantAtente = Game.GameTime + timerStatutClignotantInterval;
            timerStatutClignotantActive = true;
        }
    }

    /************************************************************************
     * Affichages des messages des statuts pompiers
     ************************************************************************/
    private void AffichageStatut()
    {
        // A new UIText is built on each call, so the label follows the current statut.
        if (Modeperso == true)
        {
            // Disponible
            if (statut == 1)
            {
                // The checks run in order, and later ones overwrite earlier ones: with statut 1
                // and PeuPrendReseau true, AVAILABLE is replaced by ON ALERT. With statut 0 no
                // branch assigns, so the settings below apply to whatever object messageStatuts
                // already holds.
                messageStatuts = new UIText("AVAILABLE", new Point(startx, starty), 0.6f, Color.LightGreen, GTA.Font.Monospace, true);
            }
            // Disponible et intervention
            if (statut == 1 && PeuPrendReseau == true)
            {
                messageStatuts = new UIText("ON ALERT", new Point(startx, starty), 0.6f, Color.Red, GTA.Font.Monospace, true);
            }
            // Sur route
            if (statut == 2)
            {
                messageStatuts = new UIText("ON ROUTE", new Point(startx, starty), 0.6f, Color.DarkRed, GTA.Font.Monospace, true);
            }
            // Sur place
            if (statut == 3)
            {
                messageStatuts = new UIText("ON SITE", new Point(startx, starty), 0.6f, Color.OrangeRed, GTA.Font.Monospace, true);
            }
            // Indisponible
            if (statut == 4)
            {
                messageStatuts = new UIText("UNAVAILABLE", new Point(startx, starty), 0.6f, Color.Red, GTA.Font.Monospace, true);
            }
            // Retour vers la caserne
            if (statut == 5)
            {
                messageStatuts = new UIText("RETURN", new Point(startx, starty), 0.6f, Color.Blue, GTA.Font.Monospace, true);
            }
            // A la caserne
            if (statut == 6)
            {
                messageStatuts = new UIText("AT THE FIRESTATION", new Point(startx, starty), 0.6f, Color.Blue, GTA.Font.Monospace, true);
            }
            // The position and scale set here replace the startx, starty and 0.6 passed to the
            // constructor. The label is placed 100 by 70 from the top left of the primary screen's
            // working area, at scale 0.4.
            messageStatuts.Position = new Point((Screen.PrimaryScreen.WorkingArea.X + 100), (Screen.PrimaryScreen.WorkingArea.Y + 70));
            messageStatuts.Scale = 0.4f;
            messageStatuts.Shadow = true;
        }
        else // Si le mode pesonnage est false
        {
            // The inactive label uses the same position but keeps the constructor scale of 0.6.
            messageStatuts = new UIText("Inactive mode", new Point((Screen.PrimaryScreen.WorkingArea.X + 100), (Screen.PrimaryScreen.WorkingArea.Y + 70)), 0.6f, Color.Red, GTA.Font.Monospace, true);
            messageStatuts.Shadow = true;
        }
    }

    /***************************************************************************
     * Apparition des coequipiers
     * *************************************************************************/
    private void apparitionCoequipiers()
    {        
        // Teammates are spawned only when characterModel exists in the game files and is a ped
        // model; otherwise nothing is created, yet equipeSpawn is still set true at the end.
        if (characterModel.IsInCdImage && characterModel.IsPed)
        {
            Ped joueur = Game.Player.Character;

            // A count above 5 is cut to 5 and the method calls itself once. The second call passes
            // this check, spawns the teammates and sets equipeSpawn, and the outer call then
            // returns at once.
            if (NombreCoequipiers > 5) // pour pas exploser le nombre d'equipiers ...
            {
                NombreCoequipiers = 5;
                UI.ShowSubtitle("You have indicated too many teammates.");
                UI.Notify("Number of teammates handed in by default : ~r~" + NombreCoequipiers, true);
                apparitionCoequipiers();
                return;
            }

            // Teammates already spawned count toward the total: with NombreCoequipiers 4 and three
            // in listePompier, only one is added. If the list holds more than the target, the
            // difference is negative and the loop runs zero times; an empty list gives the same
            // result as the subtraction.
            if (listePompier.Count != 0) // Si la liste des pompiers n'est pas vide ( !=), on va tenir compte des pompiers déjà existant.
                NombreCoequipiersModif = NombreCoequipiers - listePompier.Count;
            else // Sinon, pas besoin de modifier le nombre de pompiers.
                NombreCoequipiersModif = NombreCoequipiers;

            for (int i = 0; i < NombreCoequipiersModif; i++)
            {
                // Each teammate appears at a point about 8 units from the player. It is kept only
                // if creation succeeded, so a failed spawn leaves the team one short without a
                // retry.
                nouveauPompier = World.CreatePed(characterModel, joueur.Position.Around(8.0f));
                if (nouveauPompier != null && nouveauPompier.Exists()) {
                    listePompier.Add(nouveauPompier);
                    // On every pass the player is set as leader of groupePompier, and each new ped
                    // joins it as a member.
                    Function.Call(Hash.SET_PED_AS_GROUP_LEADER, joueur, groupePompier);
                    Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, nouveauPompier, groupePompier);
                    Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompier, joueur);
                    Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, joueur, groupePompier);
                    // Any task the new ped had is cleared at once, before it is equipped.
                    nouveauPompier.Task.ClearAllImmediately();
                    Function.Call(Hash.GIVE_PED_HELMET, nouveauPompier.Handle, 16384, 1, 1);
                    // Unlike the other two tools, the extinguisher is equipped right away; ammo -1
                    // is passed as for the player.
                    nouveauPompier.Weapons.Give(WeaponHash.FireExtinguisher, -1, true, true);
                    nouveauPompier.Weapons.Give(WeaponHash.Crowbar, -1, false, true);
                    nouveauPompier.Weapons.Give(WeaponHash.Hatchet, -1, false, true);
                    nouveauPompier.CanSwitchWeapons = true;
                    nouveauPompier.CanBeTargetted = true;
                    // NeverLeavesGroup keeps the ped in the player's group, and IsFireProof keeps
                    // it from taking fire damage.
                    nouveauPompier.NeverLeavesGroup = true;
                    nouveauPompier.IsFireProof = true;
                    // A small, friendly green blip marks each teammate on the map.
                    nouveauPompier.AddBlip();
                    nouveauPompier.CurrentBlip.IsFriendly = true;
                    nouveauPompier.CurrentBlip.Scale = .5f;
                    nouveauPompier.CurrentBlip.Color = BlipColor.Green;
                }
            }
        }
        // Set even when no teammate was spawned because the model check failed.
        equipeSpawn = true;
        return;
    }
}
