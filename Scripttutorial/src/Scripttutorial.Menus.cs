/*
 * Builds and handles the mod's NativeUI menus and the fires at an intervention site. Checkbox
 * events on the main menu and the configuration submenu set flag fields, and ChangementCheckBox
 * then applies every flag to the player character, thermal vision and the GPS routes. The
 * reinforcement submenu records the chosen service and, when the player is on scene and a request
 * is possible, sets one NumPad flag and starts a wait timer. CréationFeu and SuppressionFeu share
 * listeObjetsFeu: the first fills it with props near the intervention blip and sets them on fire,
 * and the second removes the fires and empties it.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using NativeUI;
using System.Collections.Generic;

public partial class Scripttutorial : Script
{
    /// <summary>
    /// Maps each checkbox to its flag field. Because state is always true, the inner test always
    /// passes, so each flag simply mirrors Checked.
    /// </summary>
    private void OnCheckboxChange(NativeUI.UIMenu sender, UIMenuCheckboxItem checkbox, bool Checked)
    {
        bool state = true;

        if (sender == mainMenu && checkbox == ARI)
        {
            if (Checked == true)
            {
                if (Checked == state)
                {
                    ARICheck = true;

                }
            }
            else
            {
                ARICheck = false;

            }
        }

        if (sender == mainMenu && checkbox == Casque)
        {
            if (Checked == true)
            {
                if (Checked == state)
                {
                    CasqueCheck = true;

                }
            }
            else
            {
                CasqueCheck = false;

            }
        }

        if (sender == mainMenu && checkbox == CameraT)
        {
            if (Checked == true)
            {
                if (Checked == state)
                {
                    CameraTCheck = true;

                }
            }
            else
            {
                CameraTCheck = false;

            }
        }

        if (sender == sousMenuConfig && checkbox == GPSmenu)
        {
            if (Checked == true)
            {
                if (Checked == state)
                {
                    GPSCheck = true;
                    // The GPS checkbox is the only one that also shows a 3000 ms subtitle.
                    UI.ShowSubtitle("Etat du GPS : ~g~Activé", 3000);

                }
            }
            else
            {
                GPSCheck = false;
                UI.ShowSubtitle("Etat du GPS : ~r~Désactivé", 3000);
            }
        }

        // Runs after every event, even one matching no checkbox, so all four effects are reapplied
        // each time.
        ChangementCheckBox();

    }

    /// <summary>
    /// Reapplies all four flags on every call, not only the changed one. For example, toggling GPS
    /// while ARICheck is false resets the character's components to default again.
    /// </summary>
    private void ChangementCheckBox()
    {
        if (ARICheck == true)
        {

            // Sets component slot 8 to drawable 2, and the Clothes badge marks the item as worn.
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 8, 2);
            ARI.SetLeftBadge(UIMenuItem.BadgeStyle.Clothes);


        }

        else if (ARICheck == false)
        {

            // The default variation resets every component, not only slot 8.
            Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION, Game.Player.Character.Handle);
            ARI.SetLeftBadge(UIMenuItem.BadgeStyle.None);

        }

        if (CasqueCheck == true)
        {

            Function.Call(Hash.GIVE_PED_HELMET, Game.Player.Character.Handle, 16384, 1, 1);
            Casque.SetLeftBadge(UIMenuItem.BadgeStyle.Clothes);

        }

        if (CasqueCheck == false)
        {

            // Runs whenever CasqueCheck is false, so any checkbox change removes a helmet the
            // character is wearing.
            Game.Player.Character.RemoveHelmet(true);
            Casque.SetLeftBadge(UIMenuItem.BadgeStyle.None);

        }

        if (CameraTCheck == true)
        {
            Game.ThermalVision = true;
        }

        else if (CameraTCheck == false)
        {
            Game.ThermalVision = false;
        }

        if (GPSCheck == true)
        {
            GPS = true;
            // GestionGPS reads GPS, so it must be assigned first.
            GestionGPS();
        }

        if (GPSCheck == false)
        {
            GPS = false;
            GestionGPS();
        }
    }

    /// <summary>
    /// indexRenfort is captured by both handlers below and starts as "Police", which matches list
    /// index 0.
    /// </summary>
    private void MainMenuRenforts()
    {
        String indexRenfort = "Police";

        sousMenuRenforts = modMenuPool.AddSubMenu(mainMenu, "Menu des renforts", "Séléctionner des renforts");
        sousMenuRenforts.Title.Font = GTA.Font.Pricedown;
        sousMenuRenforts.Title.Scale = 0.6f;

        // Entries carry a colour prefix, so the selection is later tested with Contains. For
        // example, index 1 gives "~r~Pompiers", and Contains("Pompier") picks NumPad8.
        List<dynamic> listeRenforts = new List<dynamic>
            {
                "~r~Police",
                "~r~Pompiers",
                "~r~Ambulance"
            };

        UIMenuListItem newitem = new UIMenuListItem("Renforts :", listeRenforts, 0);
        sousMenuRenforts.AddItem(newitem);

        sousMenuRenforts.OnListChange += (sender, item, index) =>
        {
            if (item == newitem)
            {
                indexRenfort = item.IndexToItem(index).ToString();
                // Clears the Alert badges that a refused request set below.
                if (BoutonOk.LeftBadge != UIMenuItem.BadgeStyle.None || newitem.LeftBadge != UIMenuItem.BadgeStyle.None)
                {

                    BoutonOk.SetLeftBadge(UIMenuItem.BadgeStyle.None);
                    newitem.SetLeftBadge(UIMenuItem.BadgeStyle.None);

                }
            }

        };

        BoutonOk = new UIMenuItem("Ok", "Valider votre choix");
        sousMenuRenforts.AddItem(BoutonOk);


        // Refreshes the menu index after the items are added.
        sousMenuRenforts.RefreshIndex();
        sousMenuRenforts.OnItemSelect += (sender, item, index) =>
        {
            // Nothing happens while DemandeRenforts is true.
            if (item == BoutonOk && !DemandeRenforts)
            {
                if (SurLesLieux)
                {
                    // Proceeds if any service is not yet on scene and any service can be
                    // requested, whichever service is selected.
                    if (
                    !SurLesLieuxRenfortsPolice ||
                    !SurLesLieuxRenfortsPompier ||
                    !SurLesLieuxRenfortsParamedic)
                    {
                        if (
                        PeuFaireDemandePolice ||
                        PeuFaireDemandePompier ||
                        PeuFaireDemandeParamedic)
                        {
                            if (!Game.Player.Character.IsInVehicle())
                            { Game.Player.Character.Task.PlayAnimation("random@arrests", "generic_radio_chatter", 5, 2000, false, 0); }

                            if (indexRenfort.Contains("Police"))
                            {
                                NumPad7 = true;
                            }

                            else if (indexRenfort.Contains("Pompier"))
                            {
                                NumPad8 = true;
                            }

                            else if (indexRenfort.Contains("Ambulance"))
                            {
                                NumPad9 = true;
                            }

                            // Sets a deadline in game milliseconds. For example, GameTime 60000
                            // plus an interval of 10000 gives 70000.
                            timerDemandeRenfortsAttente = Game.GameTime + timerDemandeRenfortsInterval;
                            timerDemandeRenfortsActive = true;


                            if (BoutonOk.LeftBadge != UIMenuItem.BadgeStyle.None)
                            {
                                BoutonOk.SetLeftBadge(UIMenuItem.BadgeStyle.None);
                            }
                        }

                    }
                }

                else if (!SurLesLieux)
                {
                    // Shows why the request was refused and marks both items with Alert badges
                    // until the list changes.
                    UI.ShowSubtitle($"Vous devez être sur les lieux pour demander des renforts... (~r~{indexRenfort}~w~)", 3000);
                    BoutonOk.SetLeftBadge(UIMenuItem.BadgeStyle.Alert);
                    newitem.SetLeftBadge(UIMenuItem.BadgeStyle.Alert);

                }

            }
        };


    }

    private void MainMenuConfig()
    {
        // List indices 0 to 4 correspond to counts 1 to 5. For example, a count of 3 selects index
        // 2, "~r~3".
        int indexNombreCoequipiers = NombreCoequipiers - 1;

        sousMenuConfig = modMenuPool.AddSubMenu(mainMenu, "Configuration", "configurer le mode");
        sousMenuConfig.Title.Font = GTA.Font.Pricedown;
        sousMenuConfig.Title.Scale = 0.6f;
        List<dynamic> listeNombreCoequipiers = new List<dynamic>
            {
                "~r~1",
                "~r~2",
                "~r~3",
                "~r~4",
                "~r~5"
            };

        UIMenuListItem itemCoequipiers = new UIMenuListItem("Nombre de coéquipiers :", listeNombreCoequipiers, indexNombreCoequipiers);

        GPSmenu = new UIMenuCheckboxItem("GPS", GPS, "Activer/Désactiver le GPS");


        sousMenuConfig.AddItem(GPSmenu);


        // Shares the main menu's checkbox handler, which applies all flags.
        sousMenuConfig.OnCheckboxChange += OnCheckboxChange;


        sousMenuConfig.AddItem(itemCoequipiers);


        sousMenuConfig.OnListChange += (sender, item, index) =>
        {
            if (item == itemCoequipiers)
            {
                // Turns the zero-based index back into a count.
                indexEquipiersInt = item.Index + 1;

                // Clears both this item's badge and the reinforcement menu's BoutonOk badge.
                if (BoutonOk.LeftBadge != UIMenuItem.BadgeStyle.None || itemCoequipiers.LeftBadge != UIMenuItem.BadgeStyle.None)
                {
                    BoutonOk.SetLeftBadge(UIMenuItem.BadgeStyle.None);
                    itemCoequipiers.SetLeftBadge(UIMenuItem.BadgeStyle.None);
                }

            }



            // Runs for every list change in this submenu. Since itemCoequipiers is the only list
            // here, the count follows the selection.
            NombreCoequipiers = indexEquipiersInt;

        };


        BoutonOkEquipe = new UIMenuItem("Ok", "Valider votre choix");
        sousMenuConfig.AddItem(BoutonOkEquipe);

        sousMenuConfig.RefreshIndex();
        sousMenuConfig.OnItemSelect += (sender, item, index) =>
        {
            if (item == BoutonOkEquipe)
            {
                // Both disponible and AlaCaserne are required, although the message names only the
                // available status.
                if (disponible && AlaCaserne)
                {
                    apparitionCoequipiers();

                    // Enabled only after apparitionCoequipiers has run.
                    NombreDeCoequipiers.Enabled = true;
                }
                else
                {
                    UI.ShowSubtitle("Vous devez être en statut disponible pour avoir une équipe", 3000);
                }
            }
        };

    }

    /// <summary>
    /// Turning the GPS on draws routes to both the intervention and station blips with colours 1
    /// and 2. Turning it off removes both routes.
    /// </summary>
    private void GestionGPS()
    {
        // GPS
        if (GPS)
        {


            Function.Call(Hash.SET_BLIP_ROUTE, MarkerIntervention, true);
            Function.Call(Hash.SET_BLIP_ROUTE_COLOUR, MarkerIntervention, 1);

            Function.Call(Hash.SET_BLIP_ROUTE, MarkerCaserne, true);
            Function.Call(Hash.SET_BLIP_ROUTE_COLOUR, MarkerCaserne, 2);
        }

        if (!GPS)
        {
            Function.Call(Hash.SET_BLIP_ROUTE, MarkerIntervention, false);
            Function.Call(Hash.SET_BLIP_ROUTE, MarkerCaserne, false);
        }
    }

    private void CréationFeu()
    {
        // Marks arrival: the intervention blip stops flashing, turns white and SurLesLieux becomes
        // true, which allows reinforcement requests.
        UI.ShowSubtitle("Appuyez sur ~r~PavNum 3 ~w~pour indiquez que vous vous trouvez sur les lieux");
        MarkerIntervention.IsFlashing = false;
        MarkerIntervention.Color = BlipColor.White;
        SurLesLieux = true;

        Vector3 coords = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention);
        // Collects props within 8.0 units of the intervention blip's coordinates.
        objetsFeu = World.GetNearbyProps(coords, 8.0f);

        foreach (Prop objet in objetsFeu)
        {
            listeObjetsFeu.Add(objet);
        }

        // Props are appended, so fires start only if the list was empty before this call. For
        // example, 2 leftover props plus 5 new ones give 7, which is not 5, so no fire is started.
        if (listeObjetsFeu.Count.Equals(objetsFeu.Length))
        {
            foreach (Prop objet in listeObjetsFeu)
            {
                objet.IsFireProof = false;
                // Each prop gets a script fire and an explosion at its position, after being made
                // flammable.
                Function.Call(Hash.START_SCRIPT_FIRE, objet.Position.X, objet.Position.Y, objet.Position.Z, 20, false);
                Function.Call(Hash.ADD_EXPLOSION, objet.Position.X, objet.Position.Y, objet.Position.Z, 3, 8.0f, false, false, 0.0f);
            }
        }

    }

    private void SuppressionFeu()
    {
        // Acts only when Modeperso is set and no intervention is in progress.
        if (Modeperso && !InterEnCours)
        {
            foreach (Prop objet in listeObjetsFeu)
            {
                Function.Call(Hash.REMOVE_SCRIPT_FIRE, objet);
            }
            // Clearing the list lets the next CréationFeu pass its count check.
            listeObjetsFeu.Clear();
        }
    }
}
