/*
 * Reads key bindings and options from an ini file, runs a set of polled one-shot timers, and
 * switches the player between a chosen character model and the original protagonist. Each timer
 * pairs an Active flag with an Attente deadline compared against Game.GameTime, and is armed
 * elsewhere by setting the deadline to GameTime plus an interval and the flag to true. When polled
 * past its deadline, a timer clears its flag and acts: selecting a station, blinking a status,
 * speaking a dispatch, drawing a new intervention, or handling reinforcements and paramedics.
 * TimerDemandeRenforts arms TimerRenfortsSpawn, so a reinforcement request always runs through
 * both in that order.
 */
using GTA;
using GTA.Native;
using GTA.Math;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using SpeechLib;

public partial class ScripttutorialUK : Script
{
    /// <summary>
    /// Missing keys fall back to the defaults given here, such as F7 for on/off and 5 teammates. If
    /// an exception is thrown, the fields assigned before it keep their new values and the rest
    /// keep their earlier ones.
    /// </summary>
    void GestionToucheConfiguration(string NomFichier)
    {
        try
        {
            Config = ScriptSettings.Load(NomFichier);
            ToucheMarcheArret = Config.GetValue<Keys>("Configurations", "On/Off mod", Keys.F7);
            ToucheEquipements = Config.GetValue<Keys>("Configurations", "Menu", Keys.Multiply);
            ToucheCoequipiers = Config.GetValue<Keys>("Configurations", "Teammates", Keys.J);
            NombreCoequipiers = Config.GetValue<int>("Configurations", "Number of teammates", 5);
            ToucheAjouterCone = Config.GetValue<Keys>("Configurations", "Add cone", Keys.M);
            ToucheEnleverUnCone = Config.GetValue<Keys>("Configurations", "Remove the last cone", Keys.O);
            ToucheSupprimerLesCones = Config.GetValue<Keys>("Configurations", "Remove all cones", Keys.L);
            ToucheForcerIntervention = Config.GetValue<Keys>("Configurations", "New intervention", Keys.Add);
            ToucheRefuserIntervention = Config.GetValue<Keys>("Configurations", "Refuse intervention", Keys.N);
            GPS = Config.GetValue<bool>("Configurations", "Activate GPS", false);
            // GPSCheck starts each load equal to the GPS setting read from the file.
            GPSCheck = GPS;
        }
        catch (Exception)
        {
            // The message always names configurationUK.ini, whatever NomFichier holds.
            UI.ShowSubtitle("~r~Error~w~: The file ~r~configurationUK.ini ~w~did not load.", 5000);
        }
    }

    /// <summary>
    /// Fires once per arming, because the flag is negated only inside a branch that requires it to
    /// be true. SelectionEnCours is set before SelectionCaserne runs, so the flag is already true
    /// during that call.
    /// </summary>
    void Timer()
    {
        if (timerActiveCaserne && Game.GameTime > timerAttenteCaserne)
        {
            timerActiveCaserne = !timerActiveCaserne;
            SelectionEnCours = true;

            SelectionCaserne();

        }
    }

    /// <summary>
    /// Two-phase blink. While GameTime is before the first deadline, the status reads red. Once
    /// that deadline passes, a second phase lasting timerStatutClignotant2Interval is armed with
    /// red off. For example, with a deadline of 10000 the status is true at 9000; at 10001 the
    /// second deadline becomes 10001 plus the interval.
    /// </summary>
    void TimerStatutClignoteRouge()
    {
        if (timerStatutClignotantActive && Game.GameTime > timerStatutClignotantAtente)
        {
            timerStatutClignotantActive = !timerStatutClignotantActive;
            timerStatutClignotant2Atente = Game.GameTime + timerStatutClignotant2Interval;
            timerStatutClignotant2Active = true;
            StatutClignoteRouge = false;
        }
        else if (Game.GameTime < timerStatutClignotantAtente)
        {
            StatutClignoteRouge = true;
        }

        // This block runs after the first one, so while the second deadline is still ahead it
        // overrides any true set above. When GameTime equals a deadline exactly, neither branch of
        // that block runs and the value is left unchanged.
        if (timerStatutClignotant2Active && Game.GameTime > timerStatutClignotant2Atente)
        {
            timerStatutClignotant2Active = !timerStatutClignotant2Active;
            StatutClignoteRouge = false;
        }
        else if (Game.GameTime < timerStatutClignotant2Atente)
        {
            StatutClignoteRouge = false;
        }
    } 

    /// <summary>
    /// Drawing depends only on GameTime being before timertextAttente, not on the flag, so the
    /// banner shows on every poll until the deadline.
    /// </summary>
    void Timertext()
    {
        if (timertextActive && Game.GameTime > timertextAttente)
        {
            timertextActive = !timertextActive;
        }
        else if (Game.GameTime < timertextAttente)
        {
            message.Draw();

            // DRAW_RECT takes a centre point, so a height of 0.125 centred at y = 0 leaves only
            // the band from 0 to 0.0625 on screen, full width and opaque black.
            Function.Call(Hash.DRAW_RECT, 0.5, 0.0, 1.0, 0.125, 0, 0, 0, 255);//set backcolor

        }
    }

    /// <summary>
    /// The timer is consumed even when the condition fails, so in that case no message is spoken
    /// for this arming. Async speech lets the call return without waiting for the voice to finish.
    /// </summary>
    void TimerEnnoncerDepart()
    {
        if (timerVoixActive && Game.GameTime > timerVoixAttente)
        {
            if (statut==1 && PeuPrendReseau == true) //Prend le reseau et la condition
            {
                voix.Speak("ALERT : " + TypeDépart + " : " + CorpsMessage + " : " + VoieAcces + " : " + Street, SpeechVoiceSpeakFlags.SVSFlagsAsync);
            }
            timerVoixActive = !timerVoixActive;
        }
    }

    /// <summary>
    /// Random.Next excludes its upper bound, so Davis draws 1–20, N7 1–18, QuartierG 1–12, Paleto
    /// 1–16, SandyShores 1–14, FortZancudo 1–9, and Aeroport always 1. Every enabled area gets a
    /// new number before NouvelleIntervention is called.
    /// </summary>
    void TimerNouvelleIntervention()
    {
        if (timerNouvelleInterventionActive && Game.GameTime > timerNouvelleInterventionAttente)
        {
            timerNouvelleInterventionActive = !timerNouvelleInterventionActive;
            if (MissionDavis == true)
            {
                aleatoireChiffreDavis = aleatoire.Next(1, 21);
            }
            if (MissionN7 == true)
            {
                aleatoireChiffreN7 = aleatoire.Next(1, 19);
            }
            if (MissionQuartierG == true)
            {
                aleatoireChiffreQuartierG = aleatoire.Next(1, 13);
            }
            if (MissionPaleto == true)
            {
                aleatoireChiffrePaleto = aleatoire.Next(1, 17);
            }
            if (MissionAeroport == true)
            {
                aleatoireChiffreAeroport = aleatoire.Next(1, 2);
            }
            if (MissionSandyShores == true)
            {
                aleatoireChiffreSandyShores = aleatoire.Next(1, 15);
            }
            if (MissionFortZancudo == true)
            {
                aleatoireChiffreFortZancudo = aleatoire.Next(1, 10);
            }
            NouvelleIntervention();
        }
    }

    /// <summary>
    /// Acts only during an intervention with no request pending; otherwise the timer just switches
    /// off. Each NumPad flag is consumed. An empty unit list marks the request as accepted, and a
    /// list holding any unit marks it refused. If several keys are set, the notification and speech
    /// use the last selection assigned, with Paramedics last.
    /// </summary>
    void TimerDemandeRenforts()
    {
        if (timerDemandeRenfortsActive && Game.GameTime > timerDemandeRenfortsAttente)
        {
            if (InterEnCours == true && DemandeRenforts == false)
            {
                if (NumPad7 == true)
                {
                    selection = "police";
                    selectionNotification = "Police";
                    NumPad7 = false;
                    if (listeRenfortPolice.Count == 0) //Compte le nombre de polices
                    {
                        demandePolice = true;
                        refusPolice = false;
                    }
                    else
                    {
                        demandePolice = false;
                        refusPolice = true;
                    }
                }

                if (NumPad8 == true)
                {
                    selection = "fire engine";
                    selectionNotification = "Fire Engine";
                    NumPad8 = false;
                    if (listeRenfortPompier.Count == 0) //Compte le nombre de pompiers
                    {
                        demandePompier = true;
                        refusPompier = false;
                    }
                    else
                    {
                        demandePompier = false;
                        refusPompier = true;
                    }
                }

                if (NumPad9 == true)
                {
                    selection = "Paramedics";
                    selectionNotification = "Paramedics";
                    NumPad9 = false;
                    if (listeRenfortParamedic.Count == 0) //Compte le nombre de Paramedics
                    {
                        demandeParamedic = true;
                        refusParamedic = false;
                    }
                    else
                    {
                        demandeParamedic = false;
                        refusParamedic = true;
                    }
                }
                
                // These four natives build and post one feed notification: text entry type, body
                // text, sender picture and titles, then display.
                Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, "~y~" + selectionNotification + " ~b~~h~IN PROGRESS");
                Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
                Function.Call(Hash._DRAW_NOTIFICATION, false, false);
                voix.Speak("Request of " + selection + " in progress.", SpeechVoiceSpeakFlags.SVSFlagsAsync);

                // DemandeRenforts blocks further requests until TimerRenfortsSpawn clears it on
                // the refusal path.
                DemandeRenforts = true;
                timerRenfortsSpawnAttente = Game.GameTime + timerRenfortsSpawnInterval;
                timerRenfortsSpawnActive = true;
            }
            timerDemandeRenfortsActive = !timerDemandeRenfortsActive;
        }
    }

    /// <summary>
    /// Any accepted request goes to Renforts and returns early, so on that path the refusal flags
    /// and DemandeRenforts are left as they are. Otherwise, each pending refusal is announced and
    /// cleared in turn, then DemandeRenforts is reset so a new request can be made.
    /// </summary>
    void TimerRenfortsSpawn()
    {
        if (timerRenfortsSpawnActive && Game.GameTime > timerRenfortsSpawnAttente)
        {
            timerRenfortsSpawnActive = !timerRenfortsSpawnActive;
            if (demandePolice == true || demandePompier == true || demandeParamedic == true)
            {
                Renforts();
                return;
            }
            if (refusPolice == true)
            {
                voix.Speak("Police request refused. No units available.", SpeechVoiceSpeakFlags.SVSFlagsAsync);
                Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, "~y~Police ~r~~h~REFUSED");
                Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
                Function.Call(Hash._DRAW_NOTIFICATION, false, false);
                refusPolice = false;
            }
            if (refusPompier == true)
            {
                voix.Speak("Fire engine request refused. No units available.", SpeechVoiceSpeakFlags.SVSFlagsAsync);
                Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, "~y~Fire engine ~r~~h~REFUSED");
                Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
                Function.Call(Hash._DRAW_NOTIFICATION, false, false);
                refusPompier = false;
            }
            if (refusParamedic == true)
            {
                voix.Speak("Paramedics request refused. No units available.", SpeechVoiceSpeakFlags.SVSFlagsAsync);
                Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, "~y~Paramedics ~r~~h~REFUSED");
                Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
                Function.Call(Hash._DRAW_NOTIFICATION, false, false);
                refusParamedic = false;
            }
            DemandeRenforts = false;
        }
    }

    /// <summary>
    /// While paramedicSoigne is false the timer stays active and is rechecked on every poll.
    /// Victims are matched by exact Vector3 equality with PositionVictime.
    /// </summary>
    void TimerActionParamedics()
    {
        if (timerActionParamedicsActive && Game.GameTime > timerActionParamedicsAttente)
        {
            if (paramedicSoigne == true)
            {
                for (int i = 0; i < listeVictimesMortes.Count; i++)
                {
                    if (listeVictimesMortes[i].Position == PositionVictime)
                    {
                        // The blip is removed before the ped is deleted and its list entry
                        // dropped, so no marker is left behind for the removed body.
                        listeVictimesMortes[i].CurrentBlip.Remove();
                        listeVictimesMortes[i].Delete();
                        listeVictimesMortes[i].MarkAsNoLongerNeeded();
                        listeVictimesMortes.RemoveAt(i);
                    }
                }
                // These resets return the paramedic sequence to its idle state so a new victim
                // position can be chosen.
                PositionEnCours = false;
                PositionVictimeFixe = false;
                timerActionParamedicsActive = false;
                paramedicSoigne = false;
                ParamedicVaALaVictime = false;
                ComptageEffectue = false; //Comptage fini d'effectuer pour mettre à jour le nombre de cadavre
            }
        }
    }

    //CHANGEMENT DE MODEL POUR REVENIR AU FORCES DE L'ORDRE----------------------------------------------

    void ChangerLeModel()
    {
        //Détermination du personnage pour reinitialisation des vêtements

        if (Game.Player.Character.Model == PedHash.Michael)
        {
            // The protagonist flags are only set to true here; RetourAncienModel clears them.
            // Calling this twice without restoring can leave more than one flag set.
            JoueurTypeModelMickael = true;
        }

        if (Game.Player.Character.Model == PedHash.Franklin)
        {
            JoueurTypeModelFranklin = true;
        }

        if (Game.Player.Character.Model == PedHash.Trevor)
        {
            JoueurTypeModelTrevor = true;
        }

        // SET_PLAYER_MODEL replaces the player ped, so Game.Player.Character on the next line
        // already refers to the new ped. characterModel is not requested or waited on in this
        // method.
        Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, characterModel.Hash);
        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
        characterModel.MarkAsNoLongerNeeded();
    }

    /// <summary>
    /// Branches are checked in order: Michael, then Franklin, then Trevor. Each model is requested
    /// only when its branch is reached, and the loop blocks in 5 ms waits until that model loads.
    /// If no flag is set, the player keeps the current model. If a model is not in the CD image or
    /// is invalid, its flag stays set and the model is not changed.
    /// </summary>
    void RetourAncienModel()
    {
        characterModelMickael.Request(5);

        if (JoueurTypeModelMickael == true)
        {
            if (characterModelMickael.IsInCdImage && characterModelMickael.IsValid)
            {
                while (!characterModelMickael.IsLoaded)
                {
                    Script.Wait(5);
                }
                Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, characterModelMickael.Hash);
                Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
                characterModelMickael.MarkAsNoLongerNeeded();
                JoueurTypeModelMickael = false;
            }
        }
        else
        {
            characterModelFranklin.Request(5);

            if (JoueurTypeModelFranklin == true)
            {
                if (characterModelFranklin.IsInCdImage && characterModelFranklin.IsValid)
                {
                    while (!characterModelFranklin.IsLoaded)
                    {
                        Script.Wait(5);
                    }
                    Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, characterModelFranklin.Hash);
                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
                    characterModelFranklin.MarkAsNoLongerNeeded();
                    JoueurTypeModelFranklin = false;
                }
            }
            else
            {
                characterModelTrevor.Request(5);

                if (JoueurTypeModelTrevor == true)
                {
                    if (characterModelTrevor.IsInCdImage && characterModelTrevor.IsValid)
                    {
                        while (!characterModelTrevor.IsLoaded)
                        {
                            Script.Wait(5);
                        }
                        Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, characterModelTrevor.Hash);
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
                        characterModelTrevor.MarkAsNoLongerNeeded();
                        JoueurTypeModelTrevor = false;
                    }
                }
            }
        }

    }
    //CHANGEMENT DE MODEL POUR REVENIR AU FORCES DE L'ORDRE----------------------------------------------

}
