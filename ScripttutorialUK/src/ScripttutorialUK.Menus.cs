/*
 * Builds the reinforcement and configuration submenus under mainMenu and turns checkbox toggles
 * into game effects. OnCheckboxChange stores each toggle in a flag (ARICheck, CasqueCheck,
 * CameraTCheck, GPSCheck), then calls ChangementCheckBox, which reapplies all four flags, not only
 * the one that changed. The reinforcement OK button acts indirectly: it sets a NumPad7, NumPad8 or
 * NumPad9 flag and arms a wait timer. GestionGPS shows or hides the routes to MarkerIntervention
 * and MarkerCaserne. CréationFeu sets fire to props near the intervention blip and keeps them in
 * listeObjetsFeu, and SuppressionFeu puts them out and empties that list.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;
using System.Collections.Generic;

public partial class ScripttutorialUK : Script
{
    // CheckBox Gestion
    private void OnCheckboxChange(UIMenu sender, UIMenuCheckboxItem checkbox, bool Checked)
    {
        // state stays true, so each `Checked == state` test passes exactly when Checked is true,
        // and a cleared box takes the else branch.
        bool state = true;

        // Etat de la Check box ARI
        if (sender == mainMenu && checkbox == ARI)
        {
            if (Checked)
            {
                if (Checked == state)

                    ARICheck = true;
            }
            else

                ARICheck = false;
        }

        // Etat de la CheckBox CASQUE
        if (sender == mainMenu && checkbox == Casque)
        {
            if (Checked)
            {
                if (Checked == state)

                    CasqueCheck = true;
            }
            else

                CasqueCheck = false;
        }

        // Etat de la CheckBOx CAMERA THERMIQUE

        if (sender == mainMenu && checkbox == CameraT)
        {
            if (Checked)
            {
                if (Checked == state)

                    CameraTCheck = true;
            }
            else

                CameraTCheck = false;
        }

        // Sous menu config

        // CheckBox GPS
        if (sender == sousMenuConfig && checkbox == GPSmenu)
        {
            if (Checked)
            {
                if (Checked == state)
                {
                    GPSCheck = true;

                    // The subtitle stays on screen for 3000 ms.
                    UI.ShowSubtitle("GPS status : ~g~ENABLE", 3000);
                }
            }
            else
            {
                GPSCheck = false;

                UI.ShowSubtitle("GPS status : ~r~DISABLE", 3000);
            }
        }

        // This runs after every checkbox event. Because it reapplies every flag, toggling ARI also
        // gives the helmet again if CasqueCheck is set, and it recomputes the GPS routes.
        ChangementCheckBox();
    }

    #region Fonctions

    // gestion checkBox

    private void ChangementCheckBox()
    {
        // Gestion du ARI

        if (ARICheck == true)
        {
            // Sets component 8 of the player's character to variation 2, and the Clothes badge
            // marks the item as worn.
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 8, 2);

            ARI.SetLeftBadge(UIMenuItem.BadgeStyle.Clothes);
        }

        else if (ARICheck == false)
        {
            // This resets every component to its default, not only slot 8, so any other outfit
            // change on the player is lost when ARI is unchecked.
            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
            ARI.SetLeftBadge(UIMenuItem.BadgeStyle.None);
        }

        // Gestion du CASQUE

        if (CasqueCheck == true)

        {
            // 16384 is passed as the helmet's property flags argument.
            Function.Call(Hash.GIVE_PED_HELMET, Game.Player.Character.Handle, 16384, 1, 1);

            Casque.SetLeftBadge(UIMenuItem.BadgeStyle.Clothes);
        }

        // This is a separate if rather than an else, but since CasqueCheck is a bool, exactly one
        // of the two branches runs.
        if (CasqueCheck == false)

        {
            // Passing true removes the helmet immediately.
            Game.Player.Character.RemoveHelmet(true);
            Casque.SetLeftBadge(UIMenuItem.BadgeStyle.None);
        }

        // Gestion de la CAMERA THERMIQUE :
        if (CameraTCheck == true)
            Game.ThermalVision = true;
        else if (CameraTCheck == false)
            Game.ThermalVision = false;

        // Gestion du GPS
        if (GPSCheck == true)
        {
            // GPS mirrors GPSCheck, and GestionGPS runs on every call, so the routes are set again
            // even when another checkbox changed.
            GPS = true;
            GestionGPS();
        }

        if (GPSCheck == false)
        {
            GPS = false;
            GestionGPS();
        }
    }

    ////////////////////////////////////////////////
    ////// SOUS MENU RENFORTS //////
    ////////////////////////////////////////////////

    private void MainMenuRenforts()
    {
        // Holds the text of the selected entry. It starts as "Police" to match list index 0 before
        // any OnListChange fires, and both lambdas capture this local, so the value persists
        // between events.
        string indexRenfort = "Police";     // dev, une valeur doit etre mise en dur

        sousMenuRenforts = modMenuPool.AddSubMenu(mainMenu, "Reinforcements menu", "Select reinforcements");

        sousMenuRenforts.Title.Font = GTA.Font.Pricedown;
        sousMenuRenforts.Title.Scale = 0.6f;

        // Each entry carries a ~r~ colour code, which is why the select handler below matches with
        // Contains instead of equality.
        List<dynamic> listeRenforts = new List<dynamic> { "~r~Police", "~r~Firefighters", "~r~Paramedics" };
        UIMenuListItem newitem = new UIMenuListItem("Reinforcements :", listeRenforts, 0);
        sousMenuRenforts.AddItem(newitem);

        sousMenuRenforts.OnListChange += (sender, item, index) =>
        {
            if (item == newitem)
            {
                // IndexToItem returns the entry with its prefix; for example, index 1 gives
                // "~r~Firefighters".
                indexRenfort = item.IndexToItem(index).ToString();

                // When the player changes the selection, this clears the Alert badges left by a
                // refused off-site request. BoutonOk is assigned below, but it is only read once
                // the event fires.
                if (BoutonOk.LeftBadge != UIMenuItem.BadgeStyle.None || newitem.LeftBadge != UIMenuItem.BadgeStyle.None)
                {
                    BoutonOk.SetLeftBadge(UIMenuItem.BadgeStyle.None);
                    newitem.SetLeftBadge(UIMenuItem.BadgeStyle.None);
                }
            }
        };

        BoutonOk = new UIMenuItem("OK", "Validate your choice");
        sousMenuRenforts.AddItem(BoutonOk);

        // Refresh index
        sousMenuRenforts.RefreshIndex();

        // Boutons Renforts active si on est sur intervention
        sousMenuRenforts.OnItemSelect += (sender, item, index) =>
        {
            // Nothing happens while DemandeRenforts is true.
            if (item == BoutonOk && !DemandeRenforts)
            {
                if (SurLesLieux == true)
                {
                    // The request goes on if at least one service is not yet on site and at least
                    // one may still be requested. These checks are not tied to the chosen service,
                    // so choosing Police passes even when only paramedics remain requestable.
                    if (!SurLesLieuxRenfortsPolice || !SurLesLieuxRenfortsPompier || !SurLesLieuxRenfortsParamedic)
                    {
                        if (PeuFaireDemandePolice || PeuFaireDemandePompier || PeuFaireDemandeParamedic)
                        {
                            if (!Game.Player.Character.IsInVehicle())
                            {
                                // The radio animation plays only on foot and is limited to 2000
                                // ms.
                                Game.Player.Character.Task.PlayAnimation("random@arrests", "generic_radio_chatter", 5.0F, 2000, false, 0F);
                            }

                            if (indexRenfort.Contains("Police"))
                            {
                                NumPad7 = true;
                            }
                            else if (indexRenfort.Contains("Firefighters"))
                            {
                                NumPad8 = true;
                            }
                            else if (indexRenfort.Contains("Paramedics"))
                            {
                                NumPad9 = true;
                            }

                            // The deadline is in game milliseconds. For example, with GameTime
                            // 60000 and an interval of 30000, timerDemandeRenfortsAttente becomes
                            // 90000.
                            timerDemandeRenfortsAttente = Game.GameTime + timerDemandeRenfortsInterval;
                            timerDemandeRenfortsActive = true;

                            if (BoutonOk.LeftBadge != UIMenuItem.BadgeStyle.None)
                                BoutonOk.SetLeftBadge(UIMenuItem.BadgeStyle.None);
                        }
                    }
                }
                else if (SurLesLieux == false)
                {
                    // Reached when SurLesLieux is false. The refusal names the chosen service and
                    // flags both items with Alert badges.
                    UI.ShowSubtitle("You must to be ON SITE to call Reinforcements... (~r~" + indexRenfort + "~w~)", 3000);

                    BoutonOk.SetLeftBadge(UIMenuItem.BadgeStyle.Alert);
                    newitem.SetLeftBadge(UIMenuItem.BadgeStyle.Alert);
                }
            }
        };
    }

    //////////////////////////////////////////////////
    ///// SOUS MENU CONFIGURATION /////
    //////////////////////////////////////////////////

    private void MainMenuConfig()
    {
        // The list is zero-based while the count starts at 1, so 3 teammates selects index 2.
        int indexNombreCoequipiers = NombreCoequipiers - 1;

        sousMenuConfig = modMenuPool.AddSubMenu(mainMenu, "Configuration", "Configure the mod");

        sousMenuConfig.Title.Font = GTA.Font.Pricedown;
        sousMenuConfig.Title.Scale = 0.6f;

        List<dynamic> listeNombreCoequipiers = new List<dynamic> { "~r~1", "~r~2", "~r~3", "~r~4", "~r~5" };
        UIMenuListItem itemCoequipiers = new UIMenuListItem("Number of teammates :", listeNombreCoequipiers, indexNombreCoequipiers);

        GPSmenu = new UIMenuCheckboxItem("GPS", GPS, "Enable/Disable the GPS");
        sousMenuConfig.AddItem(GPSmenu);
        sousMenuConfig.OnCheckboxChange += OnCheckboxChange;

        sousMenuConfig.AddItem(itemCoequipiers);
        sousMenuConfig.OnListChange += (sender, item, index) =>
        {
            if (item == itemCoequipiers)
            {
                // Maps the index back to a count; for example, index 4 gives 5 teammates.
                indexEquipiersInt = item.Index + 1;

                // This also clears the badge on BoutonOk from the reinforcement menu, not just the
                // badge on this menu's item.
                if (BoutonOk.LeftBadge != UIMenuItem.BadgeStyle.None || itemCoequipiers.LeftBadge != UIMenuItem.BadgeStyle.None)
                {
                    BoutonOk.SetLeftBadge(UIMenuItem.BadgeStyle.None);
                    itemCoequipiers.SetLeftBadge(UIMenuItem.BadgeStyle.None);
                }
            }
            // This sits outside the item check, so it runs for any list change in this menu and
            // copies whatever value indexEquipiersInt last held.
            NombreCoequipiers = indexEquipiersInt;
        };

        BoutonOkEquipe = new UIMenuItem("OK", "Validate your choice");
        sousMenuConfig.AddItem(BoutonOkEquipe);

        // Refresh index
        sousMenuConfig.RefreshIndex();

        // Boutons OK
        sousMenuConfig.OnItemSelect += (sender, item, index) =>
        {
            if (item == BoutonOkEquipe)
            {
                // Both disponible and AlaCaserne must be true; otherwise only a subtitle is shown
                // and no teammates appear.
                if (disponible == true && AlaCaserne == true)
                {
                    apparitionCoequipiers();
                    NombreDeCoequipiers.Enabled = true;
                }
                else
                {
                    UI.ShowSubtitle("You must to be in status << available >> to have teammates", 3000);
                }
            }
        };
    }

    // GPS

    private void GestionGPS()
    {
        // GPS ON
        if (GPS == true)
        {
            Function.Call(Hash.SET_BLIP_ROUTE, MarkerIntervention, true);  // on affiche l'itineraire vers l'intervention
            Function.Call(Hash.SET_BLIP_ROUTE_COLOUR, MarkerIntervention, 1);   // puis on change la couleur de l'itineraire a 1

            Function.Call(Hash.SET_BLIP_ROUTE, MarkerCaserne, true);  // Affiche l'itineraire vers la CASERNE
            Function.Call(Hash.SET_BLIP_ROUTE_COLOUR, MarkerCaserne, 2);   // puis on change la couleur de l'itineraire a 2
        }

        // GPS OFF
        if (GPS == false)
        {
            Function.Call(Hash.SET_BLIP_ROUTE, MarkerIntervention, false);  // on désaffiche les 2 itineraires
            Function.Call(Hash.SET_BLIP_ROUTE, MarkerCaserne, false);
        }
    }

    ////////////////////////////////////////////////
    ///// Création du feu //////////////////////////
    ////////////////////////////////////////////////
    private void CréationFeu()
    {
        UI.ShowSubtitle("Press ~r~NUMPad 3 ~w~to be ON SITE");

        MarkerIntervention.IsFlashing = false;
        MarkerIntervention.Color = BlipColor.White;

        // Setting SurLesLieux here is what lets the reinforcement OK button make requests.
        SurLesLieux = true;

        // Props within 8 units of the blip's position become the fuel for the fire.
        Vector3 coords = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention);
        objetsFeu = World.GetNearbyProps(coords, 8f);

        foreach (Prop objet in objetsFeu)
        {
            listeObjetsFeu.Add(objet);
        }

        // This only holds when listeObjetsFeu was empty before this call, because leftover entries
        // make its count exceed the new array's length, and then nothing ignites.
        if (listeObjetsFeu.Count.Equals(objetsFeu.Length))
        {
            foreach (Prop objet in listeObjetsFeu)
            {
                // Fire-proofing is cleared first, then each prop gets a script fire and an
                // explosion at its own position.
                objet.IsFireProof = false;
                Function.Call(Hash.START_SCRIPT_FIRE, objet.Position.X, objet.Position.Y, objet.Position.Z, 20, false);
                Function.Call(Hash.ADD_EXPLOSION, objet.Position.X, objet.Position.Y, objet.Position.Z, 3, 8f, false, false, 0f);
            }

        }
    }

    /////////////////////////////////////////////
    //// Configurations Fonctions ///////////////
    ////////////////////////////////////////////

    // suppression du feu
    private void SuppressionFeu()
    {
        // This acts only when Modeperso is true and InterEnCours is false; otherwise the fires and
        // the list stay as they are.
        if (Modeperso == true)
        {
            if (InterEnCours == false)
            {
                foreach (Prop objet in listeObjetsFeu)
                {
                    Function.Call(Hash.STOP_ENTITY_FIRE, objet);
                }
                // Emptying the list lets the next CréationFeu pass its count check.
                listeObjetsFeu.Clear();
            }
        }
    }
    #endregion Fonctions
}
