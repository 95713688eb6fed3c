/*
 * Keeps the player's team and the backup units in step with the current intervention, and sets up
 * the fire-station selection view. GestionCoequipiers does its work only while Modeperso is true.
 * It first drops dead teammates, dead backup peds and backup vehicles at 5 health or less from
 * their lists. It then gives each group its orders: firefighters hunt the nearest fire with
 * extinguishers, police and paramedics patrol or treat victims, and each backup crew boards and
 * drives off once InterEnCours turns false. SelectionCaserne frames one of seven stations with the
 * script camera. DéchargementMap removes the airport props. Boolean fields such as PompierVaAuFeu,
 * policeRonde and policeConduit keep their values between calls, so an order is given once and its
 * follow-up waits for a later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using GTA;
using GTA.Math;
using GTA.Native;
using System.Drawing;
using NativeUI;

public partial class Scripttutorial : GTA.Script
{
    /// <summary>
    /// Works in stages: purge first, then give orders. The purge has to come first so that later
    /// loops and counts never touch a deleted ped or vehicle. The fire and paramedic stages read
    /// position results and counters that earlier calls, or FonctionComptageVictimes and
    /// FonctionPositionVictimes, left in fields.
    /// </summary>
    private void GestionCoequipiers()
    {

        if (Modeperso == true)
        {

            //****************************** suppression liste pompiers MORTS ********************************
            if (listePompier.Count != 0)
            {
                // Walks from the last index to the first so that RemoveAt never shifts an entry
                // the loop has yet to visit. With three peds where index 1 is dead, index 2 is
                // checked, then 1 is removed, then 0 is checked.
                for (int ppmort = listePompier.Count - 1; ppmort >= 0; ppmort--)
                {
                    if (listePompier[ppmort].IsDead == true)
                    {
                        // Clean-up order for each dead entry: remove its map blip, delete the
                        // entity, release it, then drop it from the list so no later stage can
                        // reach it.
                        listePompier[ppmort].CurrentBlip.Remove();
                        listePompier[ppmort].Delete();
                        listePompier[ppmort].MarkAsNoLongerNeeded();

                        listePompier.RemoveAt(ppmort);
                    }
                }
            }


            // affichage du nombre de coequipiers
            NombreDeCoequipiers = new UIText("Nombre de coéquipiers : " + listePompier.Count, new Point(Screen.PrimaryScreen.WorkingArea.X + 100, Screen.PrimaryScreen.WorkingArea.Y + 100), 0.4f, Color.Cyan, GTA.Font.ChaletComprimeCologne, true);
            // The label is rebuilt on every call after the purge, so its count already leaves out
            // teammates removed above. Its position is offset 100 pixels from the primary Windows
            // screen's working area, not from the game's UI space. It is only built here; nothing
            // in this method draws it.
            NombreDeCoequipiers.Shadow = true;


            //****************************** suppression liste pour renforts POLICE MORTS ********************************
            if (listeRenfortPolice.Count != 0)
            {
                // Same reverse purge for police backup peds.
                for (int pomort = listeRenfortPolice.Count - 1; pomort >= 0; pomort--)
                {
                    if (listeRenfortPolice[pomort].IsDead == true)
                    {
                        listeRenfortPolice[pomort].CurrentBlip.Remove();
                        listeRenfortPolice[pomort].Delete();
                        listeRenfortPolice[pomort].MarkAsNoLongerNeeded();
                        listeRenfortPolice.RemoveAt(pomort);
                    }
                }
            }


            //****************************** suppression liste pour renforts POMPIERS MORTS ********************************
            if (listeRenfortPompier.Count != 0)
            {
                // Same reverse purge for firefighter backup peds.
                for (int ppmort = listeRenfortPompier.Count - 1; ppmort >= 0; ppmort--)
                {
                    if (listeRenfortPompier[ppmort].IsDead == true)
                    {
                        listeRenfortPompier[ppmort].CurrentBlip.Remove();
                        listeRenfortPompier[ppmort].Delete();
                        listeRenfortPompier[ppmort].MarkAsNoLongerNeeded();
                        listeRenfortPompier.RemoveAt(ppmort);
                    }
                }
            }


            //****************************** suppression liste pour renforts PARAMEDIC MORTS ********************************
            if (listeRenfortParamedic.Count != 0)
            {
                // Same reverse purge for paramedic backup peds.
                for (int ppmort = listeRenfortParamedic.Count - 1; ppmort >= 0; ppmort--)
                {
                    if (listeRenfortParamedic[ppmort].IsDead == true)
                    {
                        listeRenfortParamedic[ppmort].CurrentBlip.Remove();
                        listeRenfortParamedic[ppmort].Delete();
                        listeRenfortParamedic[ppmort].MarkAsNoLongerNeeded();
                        listeRenfortParamedic.RemoveAt(ppmort);
                    }
                }
            }


            //****************************** suppression liste pour renforts VEHICULE POLICE MORTS ********************************
            if (listeVehiculePolice.Count != 0)
            {
                for (int pomort = listeVehiculePolice.Count - 1; pomort >= 0; pomort--)
                {
                    // A vehicle counts as destroyed at 5 health or less instead of by IsDead. For
                    // example, a car at 5 is removed this call, while one at 6 stays listed.
                    if (listeVehiculePolice[pomort].Health <= 5)
                    {
                        listeVehiculePolice[pomort].CurrentBlip.Remove();
                        listeVehiculePolice[pomort].Delete();
                        listeVehiculePolice[pomort].MarkAsNoLongerNeeded();
                        listeVehiculePolice.RemoveAt(pomort);
                    }
                }
            }


            //****************************** suppression liste pour renforts VEHICULE POMPIERS MORTS ********************************
            if (listeVehiculePompier.Count != 0)
            {
                for (int ppmort = listeVehiculePompier.Count - 1; ppmort >= 0; ppmort--)
                {
                    if (listeVehiculePompier[ppmort].Health <= 5)
                    {
                        listeVehiculePompier[ppmort].CurrentBlip.Remove();
                        listeVehiculePompier[ppmort].Delete();
                        listeVehiculePompier[ppmort].MarkAsNoLongerNeeded();
                        listeVehiculePompier.RemoveAt(ppmort);
                    }
                }
            }


            //****************************** suppression liste pour renforts VEHICULE PARAMEDIC MORTS ********************************
            if (listeVehiculeParamedic.Count != 0)
            {
                for (int ppmort = listeVehiculeParamedic.Count - 1; ppmort >= 0; ppmort--)
                {
                    if (listeVehiculeParamedic[ppmort].Health <= 5)
                    {
                        listeVehiculeParamedic[ppmort].CurrentBlip.Remove();
                        listeVehiculeParamedic[ppmort].Delete();
                        listeVehiculeParamedic[ppmort].MarkAsNoLongerNeeded();
                        listeVehiculeParamedic.RemoveAt(ppmort);
                    }
                }
            }




            //****************************** POMPIERS - Agir sur le feu quand les pompiers sont sur place ********************************
            if (listePompier.Count != 0 && SurLesLieux == true)
            {
                // One OutputArgument is shared by every teammate in the loop. A ped that is
                // shooting skips the lookup, so it reads whatever position the last lookup wrote,
                // from this call or an earlier one.
                OutputArgument feuActifresult = new OutputArgument();

                foreach (Ped CoequipierAction in listePompier)
                {
                    if (CoequipierAction.IsShooting == false)
                    {
                        // GET_CLOSEST_FIRE_POS returns whether any fire exists and writes the
                        // nearest fire's position into feuActifresult. existeFeu is a field, so a
                        // ped that is spraying keeps the previous answer.
                        existeFeu = Function.Call<bool>(Hash.GET_CLOSEST_FIRE_POS, feuActifresult, CoequipierAction.Position.X, CoequipierAction.Position.Y, CoequipierAction.Position.Z);
                    }

                    // Only peds on foot get fire orders, so teammates still in a vehicle are left
                    // alone.
                    if (CoequipierAction.IsOnFoot == true)
                    {
                        if (existeFeu == true)
                        {
                            Vector3 FeuActif = feuActifresult.GetResult<Vector3>();

                            // Between 3 and 20 metres away, the ped is sent running to a random
                            // point within 2 metres of the fire. Beyond 20 metres it gets no
                            // order.
                            if (CoequipierAction.Position.DistanceTo(FeuActif) < 20f)
                            {
                                if (CoequipierAction.Position.DistanceTo(FeuActif) >= 3f)
                                {
                                    // PompierVaAuFeu is one flag for the whole team. Once one
                                    // teammate has been sent, no one else is sent until someone
                                    // sprays or no fire remains.
                                    if (PompierVaAuFeu == false && CoequipierAction.IsShooting == false)
                                    {
                                        CoequipierAction.Task.RunTo(FeuActif.Around(2f));
                                        PompierVaAuFeu = true;
                                    }
                                }
                            }


                            // Spray step. Example: a ped sent from 10 m reaches 2.5 m on a later
                            // call with the flag still true, so it is armed, sprays for 3000 ms,
                            // and the flag is cleared so the next run can be ordered. At exactly 3
                            // m both checks pass, so the run order and the spray happen in the
                            // same call.
                            if (CoequipierAction.Position.DistanceTo(FeuActif) <= 3f)
                            {
                                if (PompierVaAuFeu == true)
                                {
                                    if (CoequipierAction.IsShooting == false)
                                    {
                                        // Gives and equips the extinguisher with -1 ammo.
                                        // ShootRate 100 applies before the shoot task starts.
                                        CoequipierAction.Weapons.Give(WeaponHash.FireExtinguisher, -1, true, true);
                                        CoequipierAction.ShootRate = 100;
                                        CoequipierAction.Task.ShootAt(FeuActif, 3000, FiringPattern.FullAuto);
                                        PompierVaAuFeu = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no fire left, the flag is cleared so a new fire can trigger a
                            // fresh run.
                            PompierVaAuFeu = false;
                        }
                    }
                }
            }

            //****************************** POLICE - Agir sur la police quand les renforts sont sur place ************************************
            if (listeRenfortPolice.Count != 0)
            {
                // While the intervention runs, each officer is sent once to wander within 50 m of
                // MarkerIntervention. The policeRonde flag stops the order from repeating.
                if (InterEnCours == true)
                {
                    if (PoliceSurPlace == true && policeRonde == false)
                    {
                        foreach (Ped RenfortPolice in listeRenfortPolice)
                        {
                            RenfortPolice.Task.WanderAround(MarkerIntervention.Position, 50f);
                        }
                        policeRonde = true;
                    }
                }
                else if (listeVehiculePolice.Count != 0 && PoliceSurPlace == true)
                {
                    // When the intervention is over, the patrol flag is cleared so the next
                    // intervention patrols again. Every officer who is neither in
                    // VoiturePoliceRenfort nor boarding is cleared and sent to get in.
                    policeRonde = false;

                    foreach (Ped RenfortPolice in listeRenfortPolice)
                    {
                        if (RenfortPolice.IsInVehicle(VoiturePoliceRenfort) == false && RenfortPolice.IsGettingIntoAVehicle == false)
                        {
                            RenfortPolice.Task.ClearAll();
                            RenfortPolice.Task.GoTo(VoiturePoliceRenfort.Position);
                            RenfortPolice.Task.EnterVehicle(VoiturePoliceRenfort, VehicleSeat.Any);
                        }
                    }


                    // Holds 1 if someone is in the driver seat, 0 if not. It is added to
                    // PassengerCount to count everyone aboard.
                    if (VoiturePoliceRenfort.IsSeatFree(VehicleSeat.Driver) == false)
                    {
                        NombrePoliciersRenfort = 1;
                    }
                    else
                    {
                        NombrePoliciersRenfort = 0;
                    }

                    // The car leaves only when everyone aboard matches the list size. Example: 3
                    // officers, a driver and 2 passengers gives 1 + 2 = 3, so it departs. With
                    // passengers but no driver, one occupant is moved into the driver seat, and
                    // the next call finds a driver.
                    if (policeConduit == false && (VoiturePoliceRenfort.PassengerCount != 0 || NombrePoliciersRenfort != 0))
                    {
                        if (NombrePoliciersRenfort != 0)
                        {
                            if ((VoiturePoliceRenfort.PassengerCount + NombrePoliciersRenfort) == listeRenfortPolice.Count)
                            {
                                RenfortPoliceConducteur = VoiturePoliceRenfort.GetPedOnSeat(VehicleSeat.Driver);
                                // Sends the driver to caserneAeroportLoc and turns off the siren.
                                // policeConduit blocks a second departure, and clearing
                                // PoliceSurPlace keeps this branch from running again.
                                RenfortPoliceConducteur.Task.DriveTo(VoiturePoliceRenfort, caserneAeroportLoc, 20, 10, 786603);
                                VoiturePoliceRenfort.SirenActive = false;
                                policeConduit = true;
                                PoliceSurPlace = false;
                                UI.ShowSubtitle("Policiers ~r~quittent ~w~les lieux");
                            }
                        }
                        else
                        {
                            RenfortPoliceConducteur = VoiturePoliceRenfort.GetPedOnSeat(VehicleSeat.Any);
                            RenfortPoliceConducteur.SetIntoVehicle(VoiturePoliceRenfort, VehicleSeat.Driver);
                        }
                    }
                }
            }


            //****************************** POMPIERS - Agir sur les pompiers quand les renforts sont sur place ************************************
            if (listeRenfortPompier.Count != 0)
            {
                // Backup firefighters act only during the intervention and once
                // PompierRenfortSurPlace is set.
                if (InterEnCours == true)
                {
                    if (PompierRenfortSurPlace == true)
                    {
                        // One result holder is shared by the whole crew, as with teammates, and
                        // shooting peds skip the lookup.
                        OutputArgument feuActifresultrenfort = new OutputArgument();

                        foreach (Ped RenfortPompier in listeRenfortPompier)
                        {
                            if (RenfortPompier.IsShooting == false)
                            {
                                existeFeuRenfort = Function.Call<bool>(Hash.GET_CLOSEST_FIRE_POS, feuActifresultrenfort, RenfortPompier.Position.X, RenfortPompier.Position.Y, RenfortPompier.Position.Z);
                            }

                            if (RenfortPompier.IsOnFoot == true)
                            {
                                if (existeFeuRenfort == true)
                                {
                                    Vector3 FeuActif = feuActifresultrenfort.GetResult<Vector3>();

                                    // Backup crews answer fires up to 30 m away, against 20 m for
                                    // teammates. Sending one to a fire clears PompierRonde, so the
                                    // patrol order is given again once the fire work ends.
                                    if (RenfortPompier.Position.DistanceTo(FeuActif) < 30f)
                                    {
                                        if (RenfortPompier.Position.DistanceTo(FeuActif) >= 3f)
                                        {
                                            if (PompierRenfortVaAuFeu == false && RenfortPompier.IsShooting == false)
                                            {
                                                RenfortPompier.Task.RunTo(FeuActif.Around(2f));
                                                PompierRenfortVaAuFeu = true;
                                                if (PompierRonde == true)
                                                {
                                                    PompierRonde = false;
                                                }
                                            }
                                        }
                                    }

                                    // Uses a strict under-3 m check. A ped at exactly 3 m is sent
                                    // running and does not spray in the same call.
                                    if (RenfortPompier.Position.DistanceTo(FeuActif) < 3f)
                                    {
                                        if (PompierRenfortVaAuFeu == true)
                                        {
                                            if (RenfortPompier.IsShooting == false)
                                            {
                                                RenfortPompier.Weapons.Give(WeaponHash.FireExtinguisher, -1, true, true);
                                                RenfortPompier.ShootRate = 100;
                                                RenfortPompier.Task.ShootAt(FeuActif, 3000, FiringPattern.FullAuto);
                                                PompierRenfortVaAuFeu = false;
                                                // Skips the patrol check for this ped so the spray
                                                // order just given is not replaced by WanderAround
                                                // in the same pass.
                                                continue;
                                            }
                                        }
                                    }
                                }

                                // Backup firefighters patrol a tighter 10 m radius than police and
                                // paramedics (50 m). The flag makes the order a one-off; it waits
                                // while a firefighter runs to a fire or sprays, so it does not
                                // replace that order.
                                if (PompierRonde == false && PompierRenfortVaAuFeu == false && RenfortPompier.IsShooting == false)
                                {
                                    RenfortPompier.Task.WanderAround(MarkerIntervention.Position, 10f);
                                    PompierRonde = true;
                                }
                            }
                        }
                    }
                }
                else if (listeVehiculePompier.Count != 0 && PompierRenfortSurPlace == true)
                {
                    // When the intervention ends, both fire flags are reset so the next
                    // intervention starts with patrol and fire dispatch available.
                    PompierRonde = false;
                    PompierRenfortVaAuFeu = false;

                    foreach (Ped RenfortPompier in listeRenfortPompier)
                    {
                        // Sends each firefighter who is not in the truck and not boarding to
                        // CamionPompierRenfort.
                        if (RenfortPompier.IsInVehicle(CamionPompierRenfort) == false && RenfortPompier.IsGettingIntoAVehicle == false)
                        {
                            RenfortPompier.Task.ClearAll();
                            RenfortPompier.Task.GoTo(CamionPompierRenfort.Position);
                            RenfortPompier.Task.EnterVehicle(CamionPompierRenfort, VehicleSeat.Any);
                        }
                    }


                    // Driver-seat count, used like the police one in the departure check below.
                    if (CamionPompierRenfort.IsSeatFree(VehicleSeat.Driver) == false)
                    {
                        NombrePompiersRenfort = 1;
                    }
                    else
                    {
                        NombrePompiersRenfort = 0;
                    }

                    if (pompierConduit == false && (CamionPompierRenfort.PassengerCount != 0 || NombrePompiersRenfort != 0))
                    {
                        if (NombrePompiersRenfort != 0)
                        {
                            // Same departure rule as the police car: the truck leaves only when
                            // everyone in it matches listeRenfortPompier.Count. pompierConduit and
                            // the cleared PompierRenfortSurPlace stop it from departing twice.
                            if ((CamionPompierRenfort.PassengerCount + NombrePompiersRenfort) == listeRenfortPompier.Count)
                            {
                                RenfortPompierConducteur = CamionPompierRenfort.GetPedOnSeat(VehicleSeat.Driver);
                                RenfortPompierConducteur.Task.DriveTo(CamionPompierRenfort, caserneAeroportLoc, 20, 10, 786603);
                                CamionPompierRenfort.SirenActive = false;
                                pompierConduit = true;
                                PompierRenfortSurPlace = false;
                                UI.ShowSubtitle("Pompiers ~r~quittent ~w~les lieux");
                            }
                        }
                        else
                        {
                            // With passengers but no driver, one occupant is moved to the driver
                            // seat so a later call can meet the departure rule.
                            RenfortPompierConducteur = CamionPompierRenfort.GetPedOnSeat(VehicleSeat.Any);
                            RenfortPompierConducteur.SetIntoVehicle(CamionPompierRenfort, VehicleSeat.Driver);
                        }
                    }
                }
            }



            //****************************** PARAMEDICS - Agir quand les renforts sont sur place ************************************
            if (listeRenfortParamedic.Count != 0)
            {
                // Paramedics act only when the intervention runs and they are on scene. Until
                // ComptageEffectue is true, each call asks FonctionComptageVictimes to count
                // victims.
                if (InterEnCours == true && ParamedicSurPlace == true)
                {
                    if (ComptageEffectue == true)
                    {
                        // With no victims, paramedics are sent once to wander within 50 m of the
                        // marker, guarded by ParamedicRonde.
                        if (NombreVictimes == 0)
                        {
                            if (ParamedicRonde == false)
                            {
                                foreach (Ped RenfortParamedic in listeRenfortParamedic)
                                {
                                    RenfortParamedic.Task.WanderAround(MarkerIntervention.Position, 50f);
                                }
                                ParamedicRonde = true;
                            }
                        }
                        else if (NombreVictimes != 0)
                        {
                            // Once PositionVictimeFixe is set, paramedics 2 m or more from
                            // PositionVictime are sent running there. Until then,
                            // FonctionPositionVictimes is called whenever no position search is in
                            // progress.
                            if (PositionVictimeFixe == true)
                            {
                                if (ParamedicVaALaVictime == false)
                                {
                                    foreach (Ped RenfortParamedic in listeRenfortParamedic)
                                    {
                                        if (World.GetDistance(RenfortParamedic.Position, PositionVictime) >= 2f)
                                        {
                                            RenfortParamedic.Task.RunTo(PositionVictime);
                                        }
                                        // Set inside the loop, so it ends up true even for
                                        // paramedics already within 2 m who got no run order.
                                        ParamedicVaALaVictime = true;
                                    }
                                }
                            }
                            else if (PositionVictimeFixe == false)
                            {
                                if (PositionEnCours == false)
                                {
                                    FonctionPositionVictimes();
                                }
                            }

                        }

                        // After dispatch, a paramedic within 2 m of the victim starts the kneeling
                        // medic scenario with no time limit. The timer deadline is set from
                        // GameTime plus timerActionParamedicsInterval.
                        if (ParamedicVaALaVictime == true)
                        {
                            // The guard is checked before the loop. If two paramedics are both
                            // within 2 m, both kneel in the same pass, and paramedicSoigne then
                            // blocks any later call.
                            if (paramedicSoigne == false && timerActionParamedicsActive == false)
                            {
                                foreach (Ped RenfortParamedic in listeRenfortParamedic)
                                {
                                    if (World.GetDistance(RenfortParamedic.Position, PositionVictime) <= 2f)
                                    {
                                        Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, RenfortParamedic, "CODE_HUMAN_MEDIC_KNEEL", -1, true);
                                        // timerActionParamedicsActive and the deadline are left
                                        // for other code to end the care step. This method only
                                        // starts it.
                                        timerActionParamedicsAttente = Game.GameTime + timerActionParamedicsInterval;
                                        timerActionParamedicsActive = true;
                                        paramedicSoigne = true;
                                    }
                                }
                            }
                        }
                    }
                    else if (ComptageEffectue == false)
                    {
                        FonctionComptageVictimes();
                    }
                }
                else if (InterEnCours == false && listeVehiculeParamedic.Count != 0 && ParamedicSurPlace == true)
                {
                    // Return trip. Clearing ParamedicRonde lets the next intervention patrol
                    // again. Any paramedic not in or boarding the ambulance is sent to it.
                    ParamedicRonde = false;

                    foreach (Ped RenfortParamedic in listeRenfortParamedic)
                    {
                        if (RenfortParamedic.IsInVehicle(AmbulanceRenfort) == false && RenfortParamedic.IsGettingIntoAVehicle == false)
                        {
                            RenfortParamedic.Task.ClearAll();
                            RenfortParamedic.Task.GoTo(AmbulanceRenfort.Position);
                            RenfortParamedic.Task.EnterVehicle(AmbulanceRenfort, VehicleSeat.Any);
                        }
                    }


                    // Driver-seat count for the ambulance, as with the police car and truck.
                    if (AmbulanceRenfort.IsSeatFree(VehicleSeat.Driver) == false)
                    {
                        NombreAmbulanciersRenfort = 1;
                    }
                    else
                    {
                        NombreAmbulanciersRenfort = 0;
                    }

                    if (paramedicConduit == false && (AmbulanceRenfort.PassengerCount != 0 || NombreAmbulanciersRenfort != 0))
                    {
                        if (NombreAmbulanciersRenfort != 0)
                        {
                            // The ambulance departs only when driver plus passengers equals
                            // listeRenfortParamedic.Count. Clearing ParamedicSurPlace ends both
                            // paramedic branches until it is set again.
                            if ((AmbulanceRenfort.PassengerCount + NombreAmbulanciersRenfort) == listeRenfortParamedic.Count)
                            {
                                RenfortParamedicConducteur = AmbulanceRenfort.GetPedOnSeat(VehicleSeat.Driver);
                                RenfortParamedicConducteur.Task.DriveTo(AmbulanceRenfort, caserneAeroportLoc, 20, 10, 786603);
                                AmbulanceRenfort.SirenActive = false;
                                paramedicConduit = true;
                                ParamedicSurPlace = false;
                                UI.ShowSubtitle("Ambulanciers ~r~quittent ~w~les lieux");
                            }
                        }
                        else
                        {
                            // Moves one occupant into the empty driver seat so the full-crew check
                            // can pass on a later call.
                            RenfortParamedicConducteur = AmbulanceRenfort.GetPedOnSeat(VehicleSeat.Any);
                            RenfortParamedicConducteur.SetIntoVehicle(AmbulanceRenfort, VehicleSeat.Driver);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Does anything only while SelectionEnCours is true. Each call re-applies the fade-in, the
    /// control lock and camera activation, then frames the station for Selection. Selection values
    /// 0 to 6 each set CaserneSelection to the same value. Any other value leaves CaserneSelection
    /// and message as they were.
    /// </summary>
    private void SelectionCaserne()
    {
        if (SelectionEnCours == true)
        {
            Game.FadeScreenIn(2000);
            Game.Player.CanControlCharacter = false;
            camera.IsActive = true;
            camera.FieldOfView = 70;
            // Switches rendering to the script camera. Without this, the camera set above would
            // stay inactive on screen.
            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, camera.Handle, 0, 0);

            // Selection de la caserne et placement CAM
            if (Selection == 0)
            {
                // Each station sets the camera position, a view target and a player position near
                // the station. The label is built from the start_x and start_y of the previous
                // call, but its position is overwritten further down.
                camera.Position = new Vector3(225.5335f, -1625.101f, 30.61461f);
                camera.Direction = new Vector3(211.2183f, -1649.094f, 29.80322f);
                camera.PointAt(new Vector3(211.2183f, -1649.094f, 29.80322f));
                Game.Player.Character.Position = new Vector3(207.907f, -1662.177f, 29.80322f);
                message = new UIText("Caserne de DAVIS", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                CaserneSelection = 0;
            }

            if (Selection == 1)
            {
                camera.Position = new Vector3(1192.517f, -1445.587f, 36.48236f);
                camera.Direction = new Vector3(1202.631f, -1466.041f, 34.85954f);
                camera.PointAt(new Vector3(1202.631f, -1466.041f, 34.85954f));
                Game.Player.Character.Position = new Vector3(1166.758f, -1441.502f, 34.82531f);
                message = new UIText("Caserne N°7", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                CaserneSelection = 1;
            }

            if (Selection == 2)
            {
                camera.Position = new Vector3(-665.4285f, -121.6364f, 37.77214f);
                camera.Direction = new Vector3(-637.7867f, -111.1405f, 37.99689f);
                camera.PointAt(new Vector3(-637.7867f, -111.1405f, 37.99689f));
                Game.Player.Character.Position = new Vector3(-629.4262f, -99.88508f, 38.06671f);
                message = new UIText("Quartier Général", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                CaserneSelection = 2;
            }

            if (Selection == 3)
            {
                camera.Position = new Vector3(-380.2065f, 6142.236f, 31.28878f);
                camera.Direction = new Vector3(-376.5286f, 6120.978f, 35.43967f);
                camera.PointAt(new Vector3(-376.5286f, 6120.978f, 35.43967f));
                Game.Player.Character.Position = new Vector3(-382.9319f, 6152.35f, 31.53422f);
                message = new UIText("Caserne de Paleto Bay", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                CaserneSelection = 3;
            }

            if (Selection == 4)
            {
                camera.Position = new Vector3(-1114.203f, -2374.78f, 13.94516f);
                camera.Direction = new Vector3(-1063.282f, -2373.866f, 20.52228f);
                camera.PointAt(new Vector3(-1063.282f, -2373.866f, 20.52228f));
                // For this station, the player is placed exactly on the point the camera looks at.
                Game.Player.Character.Position = new Vector3(-1063.282f, -2373.866f, 20.52228f);
                message = new UIText("Caserne de l'Aeroport International de LS", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                CaserneSelection = 4;
            }

            if (Selection == 5)
            {
                camera.Position = new Vector3(1709.471f, 3580.781f, 35.53858f);
                camera.Direction = new Vector3(1683.512f, 3586.173f, 39.10564f);
                camera.PointAt(new Vector3(1683.512f, 3586.173f, 39.10564f));
                Game.Player.Character.Position = new Vector3(1713.312f, 3572.95f, 35.42336f);
                message = new UIText("Caserne de Sandy Shores", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                CaserneSelection = 5;
            }

            if (Selection == 6)
            {
                camera.Position = new Vector3(-2125.873f, 2853.679f, 32.81036f);
                camera.Direction = new Vector3(-2095.151f, 2820.367f, 38.90681f);
                camera.PointAt(new Vector3(-2095.151f, 2820.367f, 38.90681f));
                Game.Player.Character.Position = new Vector3(-2127.296f, 2859.264f, 32.81036f);
                message = new UIText("Caserne du Fort Zancudo", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
                CaserneSelection = 6;
            }

            // Centres the label horizontally and places it 280 units above the 1/2.5 line. For a
            // 1280 by 720 UI space, x = 640 and y = Round(288) - 280 = 8. UI.WIDTH / 2 is integer
            // division before the cast.
            start_x = (int)Math.Round((double)(UI.WIDTH / 2));
            start_y = (int)Math.Round(UI.HEIGHT / 2.5);
            message.Position = new Point(start_x, start_y - 280);

            // Timer pour enlever le texte de la casernes
            timertextAttente = Game.GameTime + timertextInterval;
            timertextActive = true;

            // Sets the camera again through World.RenderingCamera, after the native render call
            // above.
            World.RenderingCamera = camera;
        }
    }

    // Décharger le map de l'aéroport si il n'est pas utilisé
    private void DéchargementMap()
    {
        // Acts only when station 4 is selected and InterAeroport is set. Each prop is released and
        // deleted, the list is emptied and the flag is cleared, so a second call does nothing
        // until InterAeroport is set again.
        if (CaserneSelection == 4 && InterAeroport == true)
        {
            foreach (Prop objet in Aeroport)
            {
                objet.MarkAsNoLongerNeeded();
                objet.Delete();
            }
            Aeroport.Clear();
            InterAeroport = false;
        }
    }
}
