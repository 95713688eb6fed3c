/*
 * Handles the firefighter mode's status cycle, the on-screen status label and the spawning of
 * teammates. GestionStatuts reads the NumPad1 to NumPad6 flags together with flags such as
 * PeuPrendReseau, SurLesLieux and AlaCaserne, all set outside this file. It moves the integer
 * statut from 0 to 1 (available), 2 (left), 3 (on scene), 4 (unavailable), 5 (returning), 6 (back
 * at station) and then to 1 again. The first move to 1 spawns the fire truck and sets up
 * relationship groups. The move to 6 clears every incident flag and deletes all spawned backup.
 * AffichageStatut rebuilds messageStatuts from statut, StatutClignotant arms a blink timer, and
 * apparitionCoequipiers fills listePompier up to NombreCoequipiers peds.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using SpeechLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;


public partial class Scripttutorial : Script
{
    /// <summary>
    /// Each call handles the pressed keys against the current statut; a key pressed in the wrong
    /// state only shows a subtitle and leaves statut unchanged.
    /// </summary>
    void GestionStatuts() // Fonction de gestion des statuts
    {
        if (Modeperso)
        {
            // The truck model is requested on every call while the mode is on, so it is loaded
            // before the spawn below needs it.
            Modelfiretruck.Request(10);  //Chargement du modèle de camion de pompier

            // Only the first activation goes through here: disponible is set true below and never
            // reset in this file, so later returns to DISPONIBLE use the statut 6 block, which
            // spawns no truck and gives no weapons.
            if (statut == 0 && !disponible && NumPad1) //Statut DISPONIBLE
            {
                // CaserneSelection picks one of seven stations, 0 to 6; each sets its own Mission
                // flag and its own spawn position and heading. With any other value no truck is
                // created, but the notification, weapons and timers below still run.
                if (CaserneSelection == 0) //spawn du camion au garage de Davis
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, PositionFiretruckDavis, 321.2681f);
                    MissionDavis = true;
                }
                if (CaserneSelection == 1) //spawn du camion au garage de N7
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, PositionFiretruckN7, 359.2082f);
                    MissionN7 = true;
                }
                if (CaserneSelection == 2) //spawn du camion au garage de Quartier G
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, PositionFiretruckQuartierG, 85.00188f);
                    MissionQuartierG = true;
                }
                if (CaserneSelection == 3) //spawn du camion au garage de Paleto
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, PositionFiretruckPaleto, 45.09928f);
                    MissionPaleto = true;
                }
                if (CaserneSelection == 4) //spawn du camion au garage de l'Aeroport
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, positionFiretruckAeroport, 150.6483f);
                    MissionAeroport = true;
                }
                if (CaserneSelection == 5) //spawn du camion au garage de Sandy Shores
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, positionFiretruckSandyShores, 211.019f);
                    MissionSandyShores = true;
                }
                if (CaserneSelection == 6) //spawn du camion au garage de Fort Zancudo
                {
                    CamionPompier = World.CreateVehicle(Modelfiretruck, positionFiretruckFortZancudo, 356.3753f);
                    MissionFortZancudo = true;
                }
                // The native calls form one notification in a fixed order: set the text entry, add
                // the status text, attach the sender header, then draw it. The same four calls
                // repeat for every status change.
                UI.Notify("Mode ~g~ACTIF"); //Message de démarrage
                Function.Call(GTA.Native.Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(GTA.Native.Hash._ADD_TEXT_COMPONENT_STRING, "~y~DISPONIBLE");
                Function.Call<Int32>(GTA.Native.Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~r~~b~CODIS LS", "~c~~g~Mise à jour du statut :");
                Function.Call<int>(GTA.Native.Hash._DRAW_NOTIFICATION, false, false);

                // Only the extinguisher is given with the equip flag set, so it is the weapon the
                // player ends up holding.
                Game.Player.Character.Weapons.Give(WeaponHash.Crowbar, -1, false, true); //pied de biche
                Game.Player.Character.Weapons.Give(WeaponHash.Hatchet, -1, false, true); //hache
                Game.Player.Character.Weapons.Give(WeaponHash.FireExtinguisher, -1, true, true); //extincteur

                // The player joins groupePompierRenfort. Each SET_RELATIONSHIP_BETWEEN_GROUPS call
                // sets how the first group treats the second, which is why the pairs appear in
                // both orders. Here police, paramedics, firefighters and firefighter backup all
                // get level 0 toward one another.
                Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, Game.Player.Character, groupePompierRenfort);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompierRenfort, groupePompier);
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePolicier, groupePompierRenfort); //suivi des personnages en fonction des groupes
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
                // AlaCaserne and AlaCaserne2 start true because the truck and player begin at the
                // station; PARTI clears both later.
                statut = 1; //défintion du statut
                disponible = true;
                AlaCaserne = true;
                AlaCaserne2 = true;
                // The delay before the first call is drawn from 5000 to 120000 and added to the
                // game clock. For example, GameTime 300000 plus a draw of 42000 gives an expiry of
                // 342000.
                timerNouvelleInterventionInterval = timerNouvelleInterventionAleatoire.Next(5000, 120000);
                timerNouvelleInterventionAttente = Game.GameTime + timerNouvelleInterventionInterval;
                timerNouvelleInterventionActive = true;
                // The speech is asynchronous, so the voice line does not hold up the rest of this
                // call.
                voix.Speak("CODISSE LS : Nouvelle unitée disponible pour : " + caserne, SpeechVoiceSpeakFlags.SVSFlagsAsync);
                GestionGPS();
                // Returning here keeps the blocks below from acting on the new statut 1 in the
                // same call.
                return;
            }

            else if (statut == 1 && NumPad1)
            {
                // Both messages are reached only on NumPad1. This one covers pressing it again
                // while already available, which includes the first activation finding statut 1.
                UI.ShowSubtitle("~r~Vous êtes déjà en statut ~y~DISPONIBLE");
            }

            else if (statut != 1 && NumPad1)
            {
                UI.ShowSubtitle("~r~Impossible de définir le statut ~y~DISPONIBLE~r~ pour le moment");
            }


            // Leaving needs both statut 1 and PeuPrendReseau, which is set outside this file when
            // a call comes in.
            if (statut == 1 && PeuPrendReseau && NumPad2) //statut PARTI
            {
                Function.Call(GTA.Native.Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(GTA.Native.Hash._ADD_TEXT_COMPONENT_STRING, "~y~Prise de réseau, PARTI");
                Function.Call<Int32>(GTA.Native.Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~r~~b~CODIS LS", "~c~~g~Mise à jour du statut :");
                Function.Call<int>(GTA.Native.Hash._DRAW_NOTIFICATION, false, false);

                // These station flags are cleared on departure; RENTRE later needs AlaCaserne to
                // be set again and AlaCaserne2 to stay false.
                RentreCaserne = false;
                PeuPrendReseau = false;
                AlaCaserne = false;
                AlaCaserne2 = false;
                statut = 2;
            }

            else if (statut == 2 && NumPad2)
            {
                UI.ShowSubtitle("~r~Vous êtes déjà en statut ~y~PARTI");
            }

            else if (statut != 1 && statut != 2 && NumPad2)
            {
                UI.ShowSubtitle("~r~Impossible de revenir en statut ~y~PARTI~r~ pour le moment");
            }

            else if (statut == 1 && !PeuPrendReseau && NumPad2)
            {
                UI.ShowSubtitle("~r~Impossible de prendre le réseau quand il n'y a pas d'intervention");
            }


            // On scene needs statut 2 and SurLesLieux, which is set outside this file when the
            // player is close to the incident.
            if (statut == 2 && SurLesLieux && NumPad3) //statut SUR LES LIEUX
            {
                Function.Call(GTA.Native.Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(GTA.Native.Hash._ADD_TEXT_COMPONENT_STRING, "~y~SUR LES LIEUX");
                Function.Call<Int32>(GTA.Native.Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~r~~b~CODIS LS", "~c~~g~Mise à jour du statut :");
                Function.Call<int>(GTA.Native.Hash._DRAW_NOTIFICATION, false, false);

                statut = 3;
            }

            else if (statut == 3 && NumPad3)
            {
                UI.ShowSubtitle("~r~Vous êtes déjà en statut ~y~SUR LES LIEUX");
            }

            else if (statut != 2 && NumPad3)
            {
                UI.ShowSubtitle("~r~Impossible de revenir en statut ~y~SUR LES LIEUX~r~ pour le moment");
            }

            else if (!SurLesLieux && NumPad3)
            {
                UI.ShowSubtitle("~r~Vous êtes trop loin de la zone d'intervention");
            }


            // Unavailable is allowed from statut 3 alone, with no other condition.
            if (statut == 3 && NumPad4) //statut INDISPONIBLE
            {
                Function.Call(GTA.Native.Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(GTA.Native.Hash._ADD_TEXT_COMPONENT_STRING, "~y~INDISPONIBLE");
                Function.Call<Int32>(GTA.Native.Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~r~~b~CODIS LS", "~c~~g~Mise à jour du statut :");
                Function.Call<int>(GTA.Native.Hash._DRAW_NOTIFICATION, false, false);

                // Clearing afficher here affects display logic outside this file.
                afficher = false;
                statut = 4;
            }
            else if (statut == 4 && NumPad4)
            {
                UI.ShowSubtitle("~r~Vous êtes déjà en statut ~y~INDISPONIBLE");
            }

            else if (statut != 4 && NumPad4)
            {
                UI.ShowSubtitle("~r~Impossible de revenir en statut ~y~INDISPONIBLE~r~ pour le moment");
            }


            if (statut == 4 && NumPad5) //statut RETOUR
            {
                Function.Call(GTA.Native.Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(GTA.Native.Hash._ADD_TEXT_COMPONENT_STRING, "~y~RETOUR");
                Function.Call<Int32>(GTA.Native.Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~r~~b~CODIS LS", "~c~~g~Mise à jour du statut :");
                Function.Call<int>(GTA.Native.Hash._DRAW_NOTIFICATION, false, false);

                // The return timer expires timerInterval after the current game time; it is read
                // outside this file.
                statut = 5;
                timerAttente = Game.GameTime + timerInterval;
                timerActive = true;
            }

            else if (statut == 5 && NumPad5)
            {
                UI.ShowSubtitle("~r~Vous êtes déjà en statut ~y~RETOUR");
            }

            else if (statut != 5 && NumPad5)
            {
                UI.ShowSubtitle("~r~Impossible de revenir en statut ~y~RETOUR~r~ pour le moment");
            }

            // RENTRE is accepted only at statut 5. The state must show the player back at the
            // station (AlaCaserne) with no return recorded yet (both RentreCaserne and AlaCaserne2
            // false).
            if (statut == 5 && NumPad6) //statut RENTRE
            {
                if (AlaCaserne && !RentreCaserne && !AlaCaserne2)
                {
                    Function.Call(GTA.Native.Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                    Function.Call(GTA.Native.Hash._ADD_TEXT_COMPONENT_STRING, "~y~RENTRÉ");
                    Function.Call<Int32>(GTA.Native.Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~r~~b~CODIS LS", "~c~~g~Mise à jour du statut :");
                    Function.Call<int>(GTA.Native.Hash._DRAW_NOTIFICATION, false, false);

                    // AlaCaserne2 becomes true so that the next NumPad6 press, with statut 6, runs
                    // the DISPONIBLE block below.
                    statut = 6;
                    RentreCaserne = true;
                    ComptageEffectue = false;
                    AlaCaserne2 = true;

                    // The station marker is removed, as it is needed only for the return trip.
                    MarkerCaserne.Remove(); //suppression du marker de la caserne

                    messageDeRentree = false;
                    StatutClignoteRouge = false;
                    // NumPad6 is cleared so a key state still set on the next call cannot jump
                    // straight from RENTRE to DISPONIBLE.
                    NumPad6 = false;
                    PeuPrendReseau = false;

                    // Every incident flag is reset so the next random call starts from a state
                    // with no incident running.
                    InterChantier = false; //réinitialisation des interventions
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

                    // An airport incident loads map data, so it is unloaded here through
                    // DéchargementMap.
                    if (InterAeroport == true)
                    {
                        DéchargementMap(); //déchargement du type ipl aéroport
                    }
                    // The two accident cars are deleted and released only when that incident ran,
                    // then its flag is reset.
                    if (InterVoiture == true)
                    {
                        VoitureAccident1.Delete(); //suppression des voitures de l'intervnetion accident
                        VoitureAccident2.Delete();
                        VoitureAccident1.MarkAsNoLongerNeeded();
                        VoitureAccident2.MarkAsNoLongerNeeded();
                        InterVoiture = false;
                    }

                    // The request and arrival flags for all three backup types are reset, so a new
                    // incident can ask for backup again.
                    demandePolice = false; //réinitialisation du comptage de demande de renforts
                    renfortPolice = false;
                    demandePompier = false;
                    renfortPompier = false;
                    demandeParamedic = false;
                    renfortParamedic = false;


                    existeFeu = false; //réinitialisation des variables d'affakes en cours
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
                    // The police backup count goes back to 0 with the flags, because new backup is
                    // counted from scratch.
                    NombrePoliciersRenfort = 0;
                    DemandeRenforts = false;
                    refusPolice = false;
                    refusPompier = false;
                    refusParamedic = false;
                    PositionEnCours = false;

                    // Each backup list follows the same steps: remove the blip, delete the entity,
                    // release it, then clear the list so it holds no deleted handles. The Count
                    // check only skips lists that are empty.
                    if (listeRenfortPolice.Count != 0) //supression des PNJ de police
                    {
                        for (int i = 0; i < listeRenfortPolice.Count; i++)
                        {
                            listeRenfortPolice[i].CurrentBlip.Remove();
                            listeRenfortPolice[i].Delete();
                            listeRenfortPolice[i].MarkAsNoLongerNeeded();
                        }
                        listeRenfortPolice.Clear();
                    }

                    if (listeVehiculePolice.Count != 0) //supression des vehicules de police
                    {
                        for (int i = 0; i < listeVehiculePolice.Count; i++)
                        {
                            listeVehiculePolice[i].CurrentBlip.Remove();
                            listeVehiculePolice[i].Delete();
                            listeVehiculePolice[i].MarkAsNoLongerNeeded();
                        }
                        listeVehiculePolice.Clear();
                    }

                    if (listeVehiculePompier.Count != 0)//supression des vehicules de pompier
                    {
                        for (int i = 0; i < listeVehiculePompier.Count; i++)
                        {
                            listeVehiculePompier[i].CurrentBlip.Remove();
                            listeVehiculePompier[i].Delete();
                            listeVehiculePompier[i].MarkAsNoLongerNeeded();
                        }
                        listeVehiculePompier.Clear();
                    }

                    if (listeVehiculeParamedic.Count != 0)//supression des vehicules de paramedics
                    {
                        for (int i = 0; i < listeVehiculeParamedic.Count; i++)
                        {
                            listeVehiculeParamedic[i].CurrentBlip.Remove();
                            listeVehiculeParamedic[i].Delete();
                            listeVehiculeParamedic[i].MarkAsNoLongerNeeded();
                        }
                        listeVehiculeParamedic.Clear();
                    }

                    if (listeRenfortPompier.Count != 0)//supression des PNJ de pompier
                    {
                        for (int i = 0; i < listeRenfortPompier.Count; i++)
                        {
                            listeRenfortPompier[i].CurrentBlip.Remove();
                            listeRenfortPompier[i].Delete();
                            listeRenfortPompier[i].MarkAsNoLongerNeeded();
                        }
                        listeRenfortPompier.Clear();
                    }

                    if (listeRenfortParamedic.Count != 0)//supression des paramedics de pompier
                    {
                        for (int i = 0; i < listeRenfortParamedic.Count; i++)
                        {
                            listeRenfortParamedic[i].CurrentBlip.Remove();
                            listeRenfortParamedic[i].Delete();
                            listeRenfortParamedic[i].MarkAsNoLongerNeeded();
                        }
                        listeRenfortParamedic.Clear();
                    }

                    // The victims still listed are deleted (one treated after the call ended has
                    // already left the list); then the list and the counter start again from empty.
                    if (NombreVictimes != 0)
                    {
                        for (int i = 0; i < listeVictimesMortes.Count; i++) //Suppression des victimes mortes
                        {
                            listeVictimesMortes[i].Delete();
                            listeVictimesMortes[i].MarkAsNoLongerNeeded();
                        }
                        listeVictimesMortes.Clear();
                        NombreVictimes = 0;
                    }
                }


                else if (!AlaCaserne)
                {
                    UI.ShowSubtitle("~r~VOUS DEVEZ ETRE A LA CASERNE POUR VOUS PASSER EN STATUT ~y~RENTRE");
                }
                // The return stops the statut 6 block below from running in the same call that
                // just set statut 6.
                return;
            }

            // The second NumPad6 press at the station puts the unit back to available, with no new
            // truck spawn or weapons.
            if (statut == 6 && AlaCaserne2 && NumPad6) //statut DISPONIBLE
            {
                Function.Call(GTA.Native.Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(GTA.Native.Hash._ADD_TEXT_COMPONENT_STRING, "~y~DISPONIBLE");
                Function.Call<Int32>(GTA.Native.Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~r~~b~CODIS LS", "~c~~g~Mise à jour du statut :");
                Function.Call<int>(GTA.Native.Hash._DRAW_NOTIFICATION, false, false);
                statut = 1;
                // Clearing AlaCaserne2 means the statut 6 block cannot fire again until another
                // RENTRE sets it.
                AlaCaserne2 = false;

                // A new random delay from 5000 to 120000 is added to the game clock, like the
                // first activation, so the next call comes at an unpredictable time.
                timerNouvelleInterventionInterval = timerNouvelleInterventionAleatoire.Next(5000, 120000);
                timerNouvelleInterventionAttente = Game.GameTime + timerNouvelleInterventionInterval;
                timerNouvelleInterventionActive = true;

                // Each station's random value goes back to 0 before the next call is chosen.
                aleatoireChiffreDavis = 0;
                aleatoireChiffrePaleto = 0;
                aleatoireChiffreAeroport = 0;
                aleatoireChiffreSandyShores = 0;
                aleatoireChiffreN7 = 0;
                aleatoireChiffreQuartierG = 0;
                aleatoireChiffreFortZancudo = 0;
            }
        }
    }

    /// <summary>
    /// The timer is armed only while a call waits to be accepted (statut 1 with PeuPrendReseau) and
    /// blinking has not already started. StatutClignoteRouge is set outside this file and cleared
    /// at RENTRE.
    /// </summary>
    void StatutClignotant() //fonction de clignotement du statut si une intervention est en cours
    {
        if (statut == 1 && PeuPrendReseau && !StatutClignoteRouge) //le clignotement ne s'active que si le joueur est DISPONIBLE, et que le statut ne clignote pas déjà.
        {
            timerStatutClignotantAtente = Game.GameTime + timerStatutClignotantInterval;
            timerStatutClignotantActive = true;
        }
    }


    /// <summary>
    /// A new UIText is built on each call; the last matching branch wins.
    /// </summary>
    void AffichageStatut() //Fonction d'affichage du statut en temps réel
    {
        if (Modeperso) //si le mode est actif, le statut sera affiché en temps réel
        {
            if (statut == 1) //Statut DISPONIBLE
            {
                messageStatuts = new UIText("DISPONIBLE", new Point(startx, starty), 0.6f, Color.LightGreen, GTA.Font.Monospace, true);
            }

            // This check comes after the plain statut 1 branch, so a pending call overrides
            // DISPONIBLE with EN ALERTE.
            if (statut == 1 && PeuPrendReseau) //Statut PRENDRE LE RESEAU (1a)
            {
                messageStatuts = new UIText("EN ALERTE", new Point(startx, starty), 0.6f, Color.Red, GTA.Font.Monospace, true);
            }

            if (statut == 2) //Statut PARTI
            {
                messageStatuts = new UIText("PARTI", new Point(startx, starty), 0.6f, Color.DarkRed, GTA.Font.Monospace, true);
            }

            if (statut == 3) //Statut SUR LES LIEUX
            {
                messageStatuts = new UIText("SUR LES LIEUX", new Point(startx, starty), 0.6f, Color.OrangeRed, GTA.Font.Monospace, true);
            }

            if (statut == 4) //Statut INDISPONIBLE
            {
                messageStatuts = new UIText("INDISPONIBLE", new Point(startx, starty), 0.6f, Color.Red, GTA.Font.Monospace, true);
            }

            if (statut == 5) //Statut RETOUR
            {
                messageStatuts = new UIText("RETOUR", new Point(startx, starty), 0.6f, Color.Blue, GTA.Font.Monospace, true);
            }

            if (statut == 6) //Statut RENTRE
            {
                messageStatuts = new UIText("A LA CASERNE", new Point(startx, starty), 0.6f, Color.Blue, GTA.Font.Monospace, true);
            }

            // The position, scale and shadow set here replace the values given to the constructor.
            // The text ends up 100 pixels right of and 70 below the primary screen's working area
            // origin, at scale 0.4. For statut 0 no branch matches, so the previous messageStatuts
            // object is repositioned instead.
            messageStatuts.Position = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.X) + 100, (Screen.PrimaryScreen.WorkingArea.Y) + 70);
            messageStatuts.Scale = 0.4f;
            messageStatuts.Shadow = true;
        }


        else if (!Modeperso) //si le mode n'est pas actif, affichera MODE NON ACTIF en temps réel
        {
            // With the mode off, the label is placed at the same screen spot as the status, at its
            // constructor scale of 0.6.
            messageStatuts = new UIText("mode non actif", new Point((Screen.PrimaryScreen.WorkingArea.X) + 100, (Screen.PrimaryScreen.WorkingArea.Y) + 70), 0.6f, Color.Red, GTA.Font.Monospace, true);
            messageStatuts.Shadow = true;
        }
    }

    /// <summary>
    /// The peds are created only when characterModel exists in the game files and is a ped model.
    /// equipeSpawn is still set true at the end when it is not.
    /// </summary>
    void apparitionCoequipiers() //fonction d'apparition des coéquipiers
    {
        if (characterModel.IsInCdImage && characterModel.IsPed)
        {
            var joueur = Game.Player.Character;

            // A value above 5 is set back to 5 and the method calls itself once. The second pass
            // takes the else branch, since 5 is not above 5.
            if (NombreCoequipiers > 5) //si le joueur demande plus que le nombre de coéquipiers maximum
            {
                NombreCoequipiers = 5;
                UI.ShowSubtitle("Vous avez indiqué un nombre trop élevé de coéquipiers.");
                UI.Notify("Nombre de coéquipiers remis par défaut : ~r~" + NombreCoequipiers, true);
                apparitionCoequipiers(); //si le chiffre est trop eleve, on le remet à 5 par défaut.
            }

            else
            {
                if (listePompier.Count != 0) //si des coéquipiers ont déjà été invoqués
                {
                    // Only the missing teammates are spawned. For example, NombreCoequipiers 5
                    // with 2 already in listePompier gives 3. If the list already holds as many or
                    // more, the result is zero or less and the loop below does not run.
                    NombreCoequipiersModif = NombreCoequipiers - listePompier.Count; //Correction du nombre à spawner
                }

                else //si aucun PNJ n'a déjà été spawn, le nombre de coéquipier à spawn est le bon.
                {
                    NombreCoequipiersModif = NombreCoequipiers;
                }

                for (int i = 0; i < NombreCoequipiersModif; i++) //création des coéquipiers
                {

                    // Each teammate is placed at a random point within 8 units of the player.
                    nouveauPompier = World.CreatePed(characterModel, joueur.Position.Around(8));
                    // A failed spawn is skipped without retrying, so fewer teammates than
                    // requested can appear.
                    if (nouveauPompier != null && nouveauPompier.Exists())
                    {
                        listePompier.Add(nouveauPompier);
                        // The player is made leader of groupePompier and each new ped joins it, so
                        // teammates follow the player.
                        Function.Call(Hash.SET_PED_AS_GROUP_LEADER, joueur, groupePompier);
                        Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, nouveauPompier, groupePompier);
                        Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, groupePompier, joueur);
                        Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 0, joueur, groupePompier);
                        // Tasks are cleared right after the group is set, so the ped starts with
                        // no earlier task before its gear is given.
                        nouveauPompier.Task.ClearAllImmediately();

                        Function.Call(Hash.GIVE_PED_HELMET, nouveauPompier.Handle, 16384, 1, 1);
                        nouveauPompier.Weapons.Give(WeaponHash.FireExtinguisher, -1, true, true);
                        nouveauPompier.Weapons.Give(WeaponHash.Crowbar, -1, false, true);
                        nouveauPompier.Weapons.Give(WeaponHash.Hatchet, -1, false, true);
                        // The flags let the ped switch between the three tools, stay in the group
                        // and take no fire damage.
                        nouveauPompier.CanSwitchWeapons = true;
                        nouveauPompier.CanBeTargetted = true;
                        nouveauPompier.NeverLeavesGroup = true;
                        nouveauPompier.IsFireProof = true;

                        // The green blip is scaled to half size and marked friendly, so teammates
                        // show on the map apart from backup units.
                        nouveauPompier.AddBlip();
                        nouveauPompier.CurrentBlip.IsFriendly = true;
                        nouveauPompier.CurrentBlip.Scale = 0.5f;
                        nouveauPompier.CurrentBlip.Color = BlipColor.Green;
                    }
                }
            }
        }
        equipeSpawn = true;

    }

}
