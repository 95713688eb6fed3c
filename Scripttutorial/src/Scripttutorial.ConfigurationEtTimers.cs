/*
 * Reads key bindings and options from an ini file into fields, and runs a set of countdowns that
 * are polled by being called repeatedly. Each countdown pairs an "active" flag with a deadline
 * field that is compared against Game.GameTime in milliseconds. The flag and deadline are armed
 * outside these methods; when the deadline passes, the method clears its flag once and performs
 * its action. TimerDemandeRenforts arms TimerRenfortsSpawn, so a reinforcement request is answered
 * one interval later. ChangerLeModel records which story character the player was before applying
 * characterModel, and RetourAncienModel reads those flags to put that character back, so it
 * depends on ChangerLeModel having run first.
 */
using System;
using System.Media;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Resources;
using GTA;
using GTA.Math;
using GTA.Native;
using SpeechLib;


#region Scripttutorial
/// <summary>
/// 
/// /////////////////////////////////////////////////////////////////////////////////////////////////////
/// Sapeurs pompiers pour GTA V
/// /////////////////////////////////////////////////////////////////////////////////////////////////////
/// 
/// 
///     Scripttutorial
/// </summary>
public partial class Scripttutorial : Script
{
    /// <summary>
    /// Configurations
    /// </summary>
    /// <param name="NomFichier">Nom du fichier d'initialisation</param>
    #region GestionToucheConfiguration
    private void GestionToucheConfiguration(string NomFichier)
    {
        // Any exception while loading or reading is caught, and only a subtitle reports it; fields
        // read before the failure keep their new values and the rest keep their old ones.
        try
        {
            // Each GetValue below looks up a key in the "Configurations" section and returns the
            // third argument when the key is absent, e.g. F7 for switching the mod on or off.
            Config = ScriptSettings.Load(NomFichier);

            //Marche/Arret du Mod
            ToucheMarcheArret = Config.GetValue("Configurations", "Marche/Arret du mode", Keys.F7);

            //Menu équipements
            ToucheEquipements = Config.GetValue("Configurations", "Menu", Keys.Multiply);

            //Spawn propres équipiers
            ToucheCoequipiers = Config.GetValue("Configurations", "Coequipiers", Keys.J);

            //Nombre de co-équipiers : 4 ou 5
            NombreCoequipiers = Config.GetValue("Configurations", "Nombre de Coequipiers", 5);

            //Ajouter un Cone
            ToucheAjouterCone = Config.GetValue("Configurations", "Ajouter un cône", Keys.M);

            //Enlever un Cone
            ToucheEnleverUnCone = Config.GetValue("Configurations", "Enlever le dernier cône posé", Keys.O);

            //Supprimer les cones
            ToucheSupprimerLesCones = Config.GetValue("Configurations", "Supprimer tous les cônes", Keys.L);

            //Forcer l'intervention
            ToucheForcerIntervention = Config.GetValue("Configurations", "Forcer les interventions", Keys.Add);

            //Refuser l'intervention
            ToucheRefuserIntervention = Config.GetValue("Configurations", "Refuser l'intervention", Keys.N);

            // GPS defaults to false when the key is missing.
            GPS = Config.GetValue("Configurations", "Activer GPS", false);
            // GPSCheck is seeded from GPS, so both start out equal after loading.
            GPSCheck = GPS;

        }
        catch (Exception)
        {
            // The subtitle stays on screen for 5000 ms; keys not yet read when the error occurred
            // keep their earlier values.
            GTA.UI.ShowSubtitle("~r~Erreur~w~: configuration.ini ne s'est pas chargé.", 5000);
        }
    }
    #endregion

    /// <summary>
    /// Compteurs temps pour départ sapeurs et pompiers Frêle La Fontaine - La Fortune et 5 points
    /// </summary>
    #region Timer
    private void Timer()
    {
        // Does nothing until timerActiveCaserne and the deadline timerAttenteCaserne have been
        // set.
        if (timerActiveCaserne)
        {
            // Example: a deadline set to 10000 + 30000 at game time 10000 fires on the first call
            // after 40000 ms.
            if (Game.GameTime > timerAttenteCaserne)
            {
                // The flag is true here, so negating it always clears it, and the selection runs
                // once per arming.
                timerActiveCaserne = !timerActiveCaserne;
                //Arrivée sapeurs-pompiers
                SelectionEnCours = true;
                // SelectionEnCours is already true when SelectionCaserne runs.
                SelectionCaserne();
            }
        }
    }

    /// <summary>
    /// Two phases follow each other: StatutClignoteRouge is true while the first deadline lies
    /// ahead, and when that deadline passes a second phase is armed.
    /// </summary>
    private void TimerStatutClignoteRouge()
    {
        //Clignotement rouge
        if (timerStatutClignotantActive && Game.GameTime > timerStatutClignotantAtente)
        {
            timerStatutClignotantActive = !timerStatutClignotantActive;
            // The second deadline counts from the moment the first one expires, e.g. expiry at
            // 20000 with an interval of 3000 gives 23000.
            timerStatutClignotant2Atente = Game.GameTime + timerStatutClignotant2Interval;
            timerStatutClignotant2Active = true;
            StatutClignoteRouge = false;
        }
        else if (Game.GameTime < timerStatutClignotantAtente)
        {
            // This branch does not check the active flag; it depends only on the first deadline
            // still being ahead.
            StatutClignoteRouge = true;
        }
        //Clignotement Orange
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
    /// Draws the text banner on every call while timertextAttente lies ahead, then disarms.
    /// </summary>
    private void Timertext()
    {
        // Drawing below depends only on the deadline, so clearing the flag does not decide whether
        // the banner shows.
        if (timertextActive && Game.GameTime > timertextAttente)
        {
            timertextActive = !timertextActive;
        }
        else if (Game.GameTime < timertextAttente)
        {
            // Draw calls last a single frame, so the banner must be redrawn on every call until
            // the deadline.
            message.Draw();
            // DRAW_RECT takes a centre point in normalised screen coordinates: it is centred at
            // (0.5, 0.0), full width and 0.125 high, in opaque black, so the visible part is the
            // top 0.0625 of the screen.
            Function.Call(Hash.DRAW_RECT, 0.5, 0.0, 1.0, 0.125, 0, 0, 0, 255);
        }
    }

    /// <summary>
    /// Speaks the dispatch message once, when its deadline passes.
    /// </summary>
    private void TimerEnnoncerDepart()
    {
        if (timerVoixActive && Game.GameTime > timerVoixAttente)
        {
            // The announcement needs statut equal to 1 and PeuPrendReseau; the timer is disarmed
            // either way, so a skipped announcement is not tried again.
            if (statut == 1 && PeuPrendReseau)
            {
                // SVSFlagsAsync returns at once so the game loop keeps running while the voice
                // speaks; the parts are joined with " : ".
                voix.Speak("Code : " + TypeDépart + " : " + CorpsMessage +  " : " + VoieAcces + " : " + Street, SpeechVoiceSpeakFlags.SVSFlagsAsync);
            }
            timerVoixActive = !timerVoixActive;
        }
        else if (Game.GameTime < timerVoixAttente)
        {
            //Rien pour l'instant
        }
    }


    /// <summary>
    /// When the deadline passes, draws a new random number for each enabled mission area, then
    /// starts the intervention with those numbers already set.
    /// </summary>
    private void TimerNouvelleIntervention()
    {
        if (timerNouvelleInterventionActive && Game.GameTime > timerNouvelleInterventionAttente)
        {
            timerNouvelleInterventionActive = !timerNouvelleInterventionActive;
            if (MissionDavis)
            {
                // Random.Next excludes its upper bound, so Davis gets 1 to 20.
                aleatoireChiffreDavis = aleatoire.Next(1, 21);
            }
            if (MissionN7)
            {
                // N7 gets 1 to 18.
                aleatoireChiffreN7 = aleatoire.Next(1, 19);
            }
            if (MissionQuartierG)
            {
                // QuartierG gets 1 to 12.
                aleatoireChiffreQuartierG = aleatoire.Next(1, 13);
            }
            if (MissionPaleto)
            {
                // Paleto gets 1 to 16.
                aleatoireChiffrePaleto = aleatoire.Next(1, 17);
            }
            if (MissionAeroport)
            {
                // With bounds 1 and 2 this always returns 1.
                aleatoireChiffreAeroport = aleatoire.Next(1, 2);
            }
            if (MissionSandyShores)
            {
                // SandyShores gets 1 to 14.
                aleatoireChiffreSandyShores = aleatoire.Next(1, 15);
            }
            if (MissionFortZancudo)
            {
                // FortZancudo gets 1 to 9.
                aleatoireChiffreFortZancudo = aleatoire.Next(1, 10);
            }
            // Runs even when no mission flag is set; any area that was not redrawn keeps its
            // previous number.
            NouvelleIntervention();
        }
        else if (Game.GameTime < timerNouvelleInterventionAttente)
        {
            //Rien pour l'instant
        }
    }


    /// <summary>
    /// Turns the NumPad flags into one reinforcement request per arming.
    /// </summary>
    private void TimerDemandeRenforts()
    {
        if (timerDemandeRenfortsActive && Game.GameTime > timerDemandeRenfortsAttente)
        {
            // A request is taken only during an intervention and while none is pending;
            // DemandeRenforts, set below, blocks further requests until the refusal path of
            // TimerRenfortsSpawn clears it.
            if (InterEnCours && ( ! DemandeRenforts ))
            {
                //Ajout des demandes de renforts
                if (NumPad7)
                {
                    // If several NumPad flags are set, each one sets its own demande/refus pair,
                    // but the last one checked decides the spoken and shown text, e.g. 7 and 9
                    // together give "V,S,A,V".
                    selection = "police";
                    selectionNotification = "Police";
                    NumPad7 = false;
                    // An empty police reinforcement list means the request can be granted;
                    // otherwise it is marked refused.
                    if(listeRenfortPolice.Count==0)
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
                if (NumPad8)
                {
                    selection = "renfort incendie";
                    selectionNotification = "FPT";
                    NumPad8 = false;
                    // Same rule for fire reinforcements: granted only when listeRenfortPompier is
                    // empty.
                    if(listeRenfortPompier.Count==0)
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
                if (NumPad9)
                {
                    selection = "V,S,A,V";
                    selectionNotification = "VSAV";
                    NumPad9 = false;
                    // Same rule for paramedics, using listeRenfortParamedic.
                    if(listeRenfortParamedic.Count==0)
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

                // The notification is built in steps: text entry type, text component, sender
                // header, then draw.
                Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                // If no NumPad flag was set, selectionNotification keeps its previous value.
                Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, "~y~" + selectionNotification + " ~b~~h~EN COURS");
                Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                Function.Call(Hash._DRAW_NOTIFICATION, false, false);

                voix.Speak("Demande de " + selection + " en cours.", SpeechVoiceSpeakFlags.SVSFlagsAsync);

                DemandeRenforts = true;

                // The answer to the request comes timerRenfortsSpawnInterval milliseconds after
                // this point.
                timerRenfortsSpawnAttente = Game.GameTime + timerRenfortsSpawnInterval;
                timerRenfortsSpawnActive = true;
            }
            // Disarmed even when the request was ignored.
            timerDemandeRenfortsActive = !timerDemandeRenfortsActive;
        }
        else if (Game.GameTime < timerDemandeRenfortsAttente)
        {
            //Rien pour l'instant
        }
    }

    /// <summary>
    /// Gives the answer to the pending reinforcement request once its deadline passes.
    /// </summary>
    private void TimerRenfortsSpawn()
    {
        if (timerRenfortsSpawnActive && Game.GameTime > timerRenfortsSpawnAttente)
        {
            timerRenfortsSpawnActive = !timerRenfortsSpawnActive;
            // Any granted request goes to Renforts; refusals are announced only when nothing was
            // granted, e.g. police granted and FPT refused runs Renforts alone and leaves
            // refusPompier set.
            if (demandePolice || demandePompier || demandeParamedic)
            {
                Renforts();
            }
            else 
            {
               if(refusPolice)
               {
                   voix.Speak("Demande de Police refusée. Aucune unitée disponible.", SpeechVoiceSpeakFlags.SVSFlagsAsync);
                   Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                   Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, "~y~Police ~r~~h~REFUSÉE");
                   Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                   Function.Call(Hash._DRAW_NOTIFICATION, false, false);
                   refusPolice = false; //Après tout le monde est au courant qu'une demande in extremis n'est plus possible.
               }
               if(refusPompier)
               {
                   voix.Speak("Demande de renfort incendie refusée. Aucun engin pompe disponible.", SpeechVoiceSpeakFlags.SVSFlagsAsync);
                   Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                   Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, "~y~FPT ~r~~h~REFUSÉE");
                   Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                   Function.Call(Hash._DRAW_NOTIFICATION, false, false);
                    refusPompier = false; //Après tout le monde est au courant qu'une demande in extremis n'est plus possible.
               }
               if(refusParamedic)
               {
                   voix.Speak("Demande de V,S,A,V refusée. Aucune unitée disponible.", SpeechVoiceSpeakFlags.SVSFlagsAsync);
                   Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                   Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, "~y~VSAV ~r~~h~REFUSÉE");
                   Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                   Function.Call(Hash._DRAW_NOTIFICATION, false, false);
                    refusParamedic = false; //Après tout le monde est au courant qu'une demande in extremis n'est plus possible.
               }
                // Clearing this lets a new request through; on the granted path this method leaves
                // it set.
                DemandeRenforts = false;
            }
        }
        else if (Game.GameTime < timerRenfortsSpawnAttente)
        {
            //Rien pour l'instant
        }
    }

    /// <summary>
    /// After the deadline, waits for paramedicSoigne, then deletes the dead victim at
    /// PositionVictime and resets the paramedic state.
    /// </summary>
    private void TimerActionParamedics()
    {
        if (timerActionParamedicsActive && Game.GameTime > timerActionParamedicsAttente)
        {
            // Until paramedicSoigne is set the timer stays armed, so the check is repeated on
            // every call.
            if (paramedicSoigne)
            {
                for (int i = 0; i < listeVictimesMortes.Count; i++)
                {
                    // Vector3 equality is exact, so only a victim standing exactly at
                    // PositionVictime is removed.
                    if (listeVictimesMortes[i].Position == PositionVictime)
                    {
                        // The blip is removed before the ped itself is deleted.
                        listeVictimesMortes[i].CurrentBlip.Remove();
                        listeVictimesMortes[i].Delete();
                        listeVictimesMortes[i].MarkAsNoLongerNeeded();
                        listeVictimesMortes.RemoveAt(i);
                    }
                }
                PositionEnCours = false;
                PositionVictimeFixe = false;
                // This is the only place where this timer is disarmed.
                timerActionParamedicsActive = false;
                paramedicSoigne = false;
                ParamedicVaALaVictime = false;
                ComptageEffectue = false;
            }
        }
        else if (Game.GameTime < timerActionParamedicsAttente)
        {
            //Rien pour l'instant
        }
    }
    #endregion

    #region ChangerLeModel
    /// <summary>
    /// Records which story character the player is using, then switches to characterModel.
    /// </summary>
    private void ChangerLeModel()
    {
        // The model matches at most one hash, so at most one of the three flags is set here.
        if (Game.Player.Character.Model == PedHash.Michael)
        {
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
        // No loading wait happens here, so characterModel has to be loaded before this call.
        Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, characterModel.Hash);
        // Puts the new model's clothing components back to their defaults.
        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
        // Releases the game's hold on the model once the player uses it.
        characterModel.MarkAsNoLongerNeeded();
    }
    #endregion

    #region RetourAncienModel
    /*
     * Le modèle de personnage de bombeur peut avoir des difficultés à charger la première fois qu'il est demandé,
     * cette fonction vérifie préalablement si le modèle est valide et chargé en mémoire avant de le demander.
     * Récupération du Modèle de personnage de Michael, Franklin et Trevor chargé en mémoire 
     */
    private void RetourAncienModel()
    {
        // Michael's model is requested before the flag check, so it is requested on every call.
        characterModelMickael.Request(5);
        // Checks run in the order Michael, Franklin, Trevor; each later model is requested only
        // when the earlier flags are clear.
        if (JoueurTypeModelMickael)
        {
            // If the model is invalid or not in the game image, the flag stays set and the player
            // keeps the current model.
            if (characterModelMickael.IsInCdImage && characterModelMickael.IsValid)
            {
                while (!characterModelMickael.IsLoaded) Script.Wait(5);
                // Reached after a loop that waits 5 ms at a time, with no timeout, until the model
                // is loaded.
                Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, characterModelMickael.Hash);
                Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
                characterModelMickael.MarkAsNoLongerNeeded();
                // Clearing the flag stops the next call from restoring the model again.
                JoueurTypeModelMickael = false;
            }
        }
        else
        {
            characterModelFranklin.Request(5);
            if (JoueurTypeModelFranklin)
            {
                // As for Michael, an invalid Franklin model leaves the flag set.
                if (characterModelFranklin.IsInCdImage && characterModelFranklin.IsValid)
                {
                    while (!characterModelFranklin.IsLoaded) Script.Wait(5);
                    Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, characterModelFranklin.Hash);
                    Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
                    characterModelFranklin.MarkAsNoLongerNeeded();
                    JoueurTypeModelFranklin = false;
                }
            }
            else
            {
                characterModelTrevor.Request(5);
                if (JoueurTypeModelTrevor)
                {
                    // As above, an invalid Trevor model leaves the flag set.
                    if (characterModelTrevor.IsInCdImage && characterModelTrevor.IsValid)
                    {
                        while (!characterModelTrevor.IsLoaded) Script.Wait(5);
                        Function.Call(Hash.SET_PLAYER_MODEL, Game.Player, characterModelTrevor.Hash);
                        Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
                        characterModelTrevor.MarkAsNoLongerNeeded();
                        JoueurTypeModelTrevor = false;
                    }
                }
            }
        }
    }
    #endregion
}
#endregion
