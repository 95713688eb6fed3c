/*
 * Keeps a player-led fire squad and three backup crews (police, firefighters, paramedics) in line
 * with the state of an intervention, picks a fire station through a scripted camera, and removes
 * the props spawned at the airport. GestionCoequipiers runs only while Modeperso is set. It first
 * prunes dead peds and wrecked vehicles from the shared lists, then drives each group. Boolean
 * fields such as policeRonde, PompierVaAuFeu and ParamedicRonde latch a task once it is given, so
 * a later call does not reissue it. Those fields are reset when the crew boards to leave.
 * SelectionCaserne turns the Selection index into a camera view, player position and title.
 * DéchargementMap releases the airport props only when station 4 was chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;

public partial class ScripttutorialUK : Script
{
	/// <summary>
	/// Each call is one pass over shared state: it prunes the lists, refreshes the teammate
	/// counter, then runs the teammate, police, firefighter and paramedic blocks in that order.
	/// </summary>
	private void GestionCoequipiers()
	{
		if (Modeperso)
		{
			// indexMort is reused by every pruning loop below; each loop resets it to the last
			// index of its own list.
			int indexMort;
			if (listePompier.Count != 0)
			{
				// The loop walks backwards so RemoveAt only shifts entries already visited. For
				// example, with three peds and index 1 dead, removing it moves index 0's neighbour
				// down, but index 2 was checked first.
				for (indexMort = listePompier.Count - 1; indexMort >= 0; indexMort--)
				{
					if (listePompier[indexMort].IsDead)
					{
						// The blip is removed, then the ped is deleted and released, then the
						// entry is dropped, so no later block in this call sees a deleted ped.
						listePompier[indexMort].CurrentBlip.Remove();
						listePompier[indexMort].Delete();
						listePompier[indexMort].MarkAsNoLongerNeeded();
						listePompier.RemoveAt(indexMort);
					}
				}
			}
			// The label is rebuilt on every call from the count left after pruning, so dead
			// teammates are already excluded. It sits 100 px in from the top-left of the primary
			// screen's working area.
			NombreDeCoequipiers = new UIText("Number of teammates : " + listePompier.Count, new Point(Screen.PrimaryScreen.WorkingArea.X + 100, Screen.PrimaryScreen.WorkingArea.Y + 100), 0.4f, Color.Cyan, GTA.Font.ChaletComprimeCologne, true)
			{
				Shadow = true
			};
			if (listeRenfortPolice.Count != 0)
			{
				for (indexMort = listeRenfortPolice.Count - 1; indexMort >= 0; indexMort--)
				{
					if (listeRenfortPolice[indexMort].IsDead)
					{
						listeRenfortPolice[indexMort].CurrentBlip.Remove();
						listeRenfortPolice[indexMort].Delete();
						listeRenfortPolice[indexMort].MarkAsNoLongerNeeded();
						listeRenfortPolice.RemoveAt(indexMort);
					}
				}
			}
			if (listeRenfortPompier.Count != 0)
			{
				for (indexMort = listeRenfortPompier.Count - 1; indexMort >= 0; indexMort--)
				{
					if (listeRenfortPompier[indexMort].IsDead)
					{
						listeRenfortPompier[indexMort].CurrentBlip.Remove();
						listeRenfortPompier[indexMort].Delete();
						listeRenfortPompier[indexMort].MarkAsNoLongerNeeded();
						listeRenfortPompier.RemoveAt(indexMort);
					}
				}
			}
			if (listeRenfortParamedic.Count != 0)
			{
				for (indexMort = listeRenfortParamedic.Count - 1; indexMort >= 0; indexMort--)
				{
					if (listeRenfortParamedic[indexMort].IsDead)
					{
						listeRenfortParamedic[indexMort].CurrentBlip.Remove();
						listeRenfortParamedic[indexMort].Delete();
						listeRenfortParamedic[indexMort].MarkAsNoLongerNeeded();
						listeRenfortParamedic.RemoveAt(indexMort);
					}
				}
			}
			// Vehicles are pruned on Health of 5 or less rather than IsDead: a car at health 5 is
			// removed, one at 6 is kept.
			if (listeVehiculePolice.Count != 0)
			{
				for (indexMort = listeVehiculePolice.Count - 1; indexMort >= 0; indexMort--)
				{
					if (listeVehiculePolice[indexMort].Health <= 5)
					{
						listeVehiculePolice[indexMort].CurrentBlip.Remove();
						listeVehiculePolice[indexMort].Delete();
						listeVehiculePolice[indexMort].MarkAsNoLongerNeeded();
						listeVehiculePolice.RemoveAt(indexMort);
					}
				}
			}
			if (listeVehiculePompier.Count != 0)
			{
				for (indexMort = listeVehiculePompier.Count - 1; indexMort >= 0; indexMort--)
				{
					if (listeVehiculePompier[indexMort].Health <= 5)
					{
						listeVehiculePompier[indexMort].CurrentBlip.Remove();
						listeVehiculePompier[indexMort].Delete();
						listeVehiculePompier[indexMort].MarkAsNoLongerNeeded();
						listeVehiculePompier.RemoveAt(indexMort);
					}
				}
			}
			if (listeVehiculeParamedic.Count != 0)
			{
				for (indexMort = listeVehiculeParamedic.Count - 1; indexMort >= 0; indexMort--)
				{
					if (listeVehiculeParamedic[indexMort].Health <= 5)
					{
						listeVehiculeParamedic[indexMort].CurrentBlip.Remove();
						listeVehiculeParamedic[indexMort].Delete();
						listeVehiculeParamedic[indexMort].MarkAsNoLongerNeeded();
						listeVehiculeParamedic.RemoveAt(indexMort);
					}
				}
			}
			// Teammates fight fires only while SurLesLieux is set.
			if (listePompier.Count != 0 && SurLesLieux)
			{
				// One OutputArgument and the existeFeu field are shared by all teammates. When a
				// teammate is shooting, the query is skipped and the previous teammate's result is
				// used.
				OutputArgument feuActifresult = new OutputArgument();
				foreach (Ped CoequipierAction in listePompier)
				{
					if (!CoequipierAction.IsShooting)
					{
						existeFeu = Function.Call<bool>(Hash.GET_CLOSEST_FIRE_POS, feuActifresult, CoequipierAction.Position.X, CoequipierAction.Position.Y, CoequipierAction.Position.Z);
					}
					// Teammates in a vehicle still run the fire query above but get no fire task.
					if (!CoequipierAction.IsOnFoot)
					{
						continue;
					}
					if (existeFeu)
					{
						Vector3 FeuActif = feuActifresult.GetResult<Vector3>();
						// The range decides the step. Between 3 and 20 m the teammate runs to a
						// point within 2 m of the fire; at 3 m or less they spray. At exactly 3 m
						// the first branch wins. PompierVaAuFeu is one flag for the whole squad,
						// so while one teammate is running, the others in range get no RunTo.
						if (CoequipierAction.Position.DistanceTo(FeuActif) < 20f && CoequipierAction.Position.DistanceTo(FeuActif) >= 3f)
						{
							if (!PompierVaAuFeu && !CoequipierAction.IsShooting)
							{
								CoequipierAction.Task.RunTo(FeuActif.Around(2f));
								PompierVaAuFeu = true;
							}
						}
						else if (CoequipierAction.Position.DistanceTo(FeuActif) <= 3f && PompierVaAuFeu && !CoequipierAction.IsShooting)
						{
							// The extinguisher gets unlimited ammo (-1) and sprays the fire for
							// 3000 ms. Clearing PompierVaAuFeu lets the next RunTo be issued.
							CoequipierAction.Weapons.Give(WeaponHash.FireExtinguisher, -1, equipNow: true, isAmmoLoaded: true);
							CoequipierAction.ShootRate = 100;
							CoequipierAction.Task.ShootAt(FeuActif, 3000, FiringPattern.FullAuto);
							PompierVaAuFeu = false;
						}
					}
					else
					{
						// With no fire near, the squad-wide run flag is cleared so a new fire can
						// trigger a RunTo.
						PompierVaAuFeu = false;
					}
				}
			}
			// During an intervention, police backup patrols within 50 m of the marker, given once
			// through policeRonde. After it, they board VoiturePoliceRenfort and leave, but only
			// while listeVehiculePolice still holds a vehicle.
			if (listeRenfortPolice.Count != 0)
			{
				if (InterEnCours)
				{
					if (PoliceSurPlace && !policeRonde)
					{
						foreach (Ped RenfortPolice in listeRenfortPolice)
						{
							RenfortPolice.Task.WanderAround(MarkerIntervention.Position, 50f);
						}
						policeRonde = true;
					}
				}
				else if (listeVehiculePolice.Count != 0 && PoliceSurPlace)
				{
					policeRonde = false;
					foreach (Ped RenfortPolice in listeRenfortPolice)
					{
						// Peds already inside or getting in are skipped, so their entry is not
						// restarted on each call. Others have their tasks cleared, then walk to
						// the car and enter any seat.
						if (!RenfortPolice.IsInVehicle(VoiturePoliceRenfort) && !RenfortPolice.IsGettingIntoAVehicle)
						{
							RenfortPolice.Task.ClearAll();
							RenfortPolice.Task.GoTo(VoiturePoliceRenfort.Position);
							RenfortPolice.Task.EnterVehicle(VoiturePoliceRenfort, VehicleSeat.Any);
						}
					}
					// NombrePoliciersRenfort is 1 when the driver seat is taken and 0 otherwise.
					// It is added to PassengerCount to count officers aboard.
					if (!VoiturePoliceRenfort.IsSeatFree(VehicleSeat.Driver))
					{
						NombrePoliciersRenfort = 1;
					}
					else
					{
						NombrePoliciersRenfort = 0;
					}
					if (!policeConduit && (VoiturePoliceRenfort.PassengerCount != 0 || NombrePoliciersRenfort != 0))
					{
						if (NombrePoliciersRenfort != 0)
						{
							// The car leaves only once every officer is aboard. For example, three
							// officers give driver 1 plus passengers 2, which equals 3. The driver
							// then heads to caserneAeroportLoc with siren off.
							if (VoiturePoliceRenfort.PassengerCount + NombrePoliciersRenfort == listeRenfortPolice.Count)
							{
								RenfortPoliceConducteur = VoiturePoliceRenfort.GetPedOnSeat(VehicleSeat.Driver);
								RenfortPoliceConducteur.Task.DriveTo(VoiturePoliceRenfort, caserneAeroportLoc, 20f, 10f, 786603);
								VoiturePoliceRenfort.SirenActive = false;
								// policeConduit stops the departure from being reissued. Clearing
								// PoliceSurPlace ends this branch on later calls.
								policeConduit = true;
								PoliceSurPlace = false;
								UI.ShowSubtitle("Police ~r~leave ~w~places");
							}
						}
						else
						{
							// If officers sit in the car but nobody drives, one of them is moved
							// to the driver seat. The next call's count then includes a driver.
							RenfortPoliceConducteur = VoiturePoliceRenfort.GetPedOnSeat(VehicleSeat.Any);
							RenfortPoliceConducteur.SetIntoVehicle(VoiturePoliceRenfort, VehicleSeat.Driver);
						}
					}
				}
			}
			// Firefighter backup mirrors the police block. On scene they fight fires within 30 m
			// or patrol within 10 m of the marker; afterwards they board CamionPompierRenfort.
			if (listeRenfortPompier.Count != 0)
			{
				if (InterEnCours)
				{
					if (PompierRenfortSurPlace)
					{
						OutputArgument feuActifresultrenfort = new OutputArgument();
						foreach (Ped RenfortPompier in listeRenfortPompier)
						{
							if (!RenfortPompier.IsShooting)
							{
								existeFeuRenfort = Function.Call<bool>(Hash.GET_CLOSEST_FIRE_POS, feuActifresultrenfort, RenfortPompier.Position.X, RenfortPompier.Position.Y, RenfortPompier.Position.Z);
							}
							if (RenfortPompier.IsOnFoot)
							{
								if (existeFeuRenfort)
								{
									Vector3 FeuActif = feuActifresultrenfort.GetResult<Vector3>();
									// A RunTo clears PompierRonde, so the patrol can be given
									// again once this run is over.
									if (RenfortPompier.Position.DistanceTo(FeuActif) < 30f && RenfortPompier.Position.DistanceTo(FeuActif) >= 3f && !PompierRenfortVaAuFeu && !RenfortPompier.IsShooting)
									{
										RenfortPompier.Task.RunTo(FeuActif.Around(2f));
										PompierRenfortVaAuFeu = true;
										if (PompierRonde)
										{
											PompierRonde = false;
										}
									}
									if (RenfortPompier.Position.DistanceTo(FeuActif) < 3f && PompierRenfortVaAuFeu && !RenfortPompier.IsShooting)
									{
										RenfortPompier.Weapons.Give(WeaponHash.FireExtinguisher, -1, equipNow: true, isAmmoLoaded: true);
										RenfortPompier.ShootRate = 100;
										RenfortPompier.Task.ShootAt(FeuActif, 3000, FiringPattern.FullAuto);
										PompierRenfortVaAuFeu = false;
										// continue skips the patrol step below, so it cannot
										// replace the ShootAt just issued.
										continue;
									}
								}
								// This runs whether or not a fire was found. While PompierRonde is
								// false, WanderAround within 10 m of the marker is given once no
								// firefighter is running to a fire and this one is not spraying,
								// so it does not replace a RunTo or a ShootAt.
								if (!PompierRonde && !PompierRenfortVaAuFeu && !RenfortPompier.IsShooting)
								{
									RenfortPompier.Task.WanderAround(MarkerIntervention.Position, 10f);
									PompierRonde = true;
								}
							}
						}
					}
				}
				else if (listeVehiculePompier.Count != 0 && PompierRenfortSurPlace)
				{
					// Both latches are reset as the crew boards, so the next intervention starts
					// with patrol and fire runs available.
					PompierRonde = false;
					PompierRenfortVaAuFeu = false;
					foreach (Ped RenfortPompier in listeRenfortPompier)
					{
						if (!RenfortPompier.IsInVehicle(CamionPompierRenfort) && !RenfortPompier.IsGettingIntoAVehicle)
						{
							RenfortPompier.Task.ClearAll();
							RenfortPompier.Task.GoTo(CamionPompierRenfort.Position);
							RenfortPompier.Task.EnterVehicle(CamionPompierRenfort, VehicleSeat.Any);
						}
					}
					if (!CamionPompierRenfort.IsSeatFree(VehicleSeat.Driver))
					{
						NombrePompiersRenfort = 1;
					}
					else
					{
						NombrePompiersRenfort = 0;
					}
					if (!pompierConduit && (CamionPompierRenfort.PassengerCount != 0 || NombrePompiersRenfort != 0))
					{
						if (NombrePompiersRenfort != 0)
						{
							if (CamionPompierRenfort.PassengerCount + NombrePompiersRenfort == listeRenfortPompier.Count)
							{
								RenfortPompierConducteur = CamionPompierRenfort.GetPedOnSeat(VehicleSeat.Driver);
								RenfortPompierConducteur.Task.DriveTo(CamionPompierRenfort, caserneAeroportLoc, 20f, 10f, 786603);
								CamionPompierRenfort.SirenActive = false;
								pompierConduit = true;
								PompierRenfortSurPlace = false;
								UI.ShowSubtitle("Firefigthers ~r~leave ~w~places");
							}
						}
						else
						{
							RenfortPompierConducteur = CamionPompierRenfort.GetPedOnSeat(VehicleSeat.Any);
							RenfortPompierConducteur.SetIntoVehicle(CamionPompierRenfort, VehicleSeat.Driver);
						}
					}
				}
			}
			// Paramedic backup first counts victims, then either patrols or goes to the victim
			// position and kneels there. After the intervention they board AmbulanceRenfort like
			// the other crews.
			if (listeRenfortParamedic.Count != 0)
			{
				// & on two bools evaluates both sides but gives the same result as &&.
				if (InterEnCours & ParamedicSurPlace)
				{
					if (ComptageEffectue)
					{
						if (NombreVictimes == 0)
						{
							if (!ParamedicRonde)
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
							// Once PositionVictimeFixe is set, every paramedic 2 m or more away
							// runs to PositionVictime. ParamedicVaALaVictime then latches, so the
							// order is given once.
							if (PositionVictimeFixe)
							{
								if (!ParamedicVaALaVictime)
								{
									foreach (Ped RenfortParamedic in listeRenfortParamedic)
									{
										if (World.GetDistance(RenfortParamedic.Position, PositionVictime) >= 2f)
										{
											RenfortParamedic.Task.RunTo(PositionVictime);
										}
										ParamedicVaALaVictime = true;
									}
								}
							}
							else if (!PositionVictimeFixe && !PositionEnCours)
							{
								// FonctionPositionVictimes is called only while no position is
								// fixed and PositionEnCours is clear.
								FonctionPositionVictimes();
							}
						}
						// Each paramedic within 2 m of the victim kneels. The deadline is GameTime
						// plus timerActionParamedicsInterval, so at GameTime 10000 with an
						// interval of 5000 it is 15000. paramedicSoigne and
						// timerActionParamedicsActive keep this step from repeating.
						if (ParamedicVaALaVictime && !paramedicSoigne && !timerActionParamedicsActive)
						{
							foreach (Ped RenfortParamedic in listeRenfortParamedic)
							{
								if (World.GetDistance(RenfortParamedic.Position, PositionVictime) <= 2f)
								{
									Function.Call(Hash.TASK_START_SCENARIO_IN_PLACE, RenfortParamedic, "CODE_HUMAN_MEDIC_KNEEL", -1, true);
									timerActionParamedicsAttente = Game.GameTime + timerActionParamedicsInterval;
									timerActionParamedicsActive = true;
									paramedicSoigne = true;
								}
							}
						}
					}
					else if (!ComptageEffectue)
					{
						// Until ComptageEffectue is set, FonctionComptageVictimes is called on
						// every pass.
						FonctionComptageVictimes();
					}
				}
				else if (!InterEnCours && listeVehiculeParamedic.Count != 0 && ParamedicSurPlace)
				{
					ParamedicRonde = false;
					foreach (Ped RenfortParamedic in listeRenfortParamedic)
					{
						if (!RenfortParamedic.IsInVehicle(AmbulanceRenfort) && !RenfortParamedic.IsGettingIntoAVehicle)
						{
							RenfortParamedic.Task.ClearAll();
							RenfortParamedic.Task.GoTo(AmbulanceRenfort.Position);
							RenfortParamedic.Task.EnterVehicle(AmbulanceRenfort, VehicleSeat.Any);
						}
					}
					if (!AmbulanceRenfort.IsSeatFree(VehicleSeat.Driver))
					{
						NombreAmbulanciersRenfort = 1;
					}
					else
					{
						NombreAmbulanciersRenfort = 0;
					}
					if (!paramedicConduit && (AmbulanceRenfort.PassengerCount != 0 || NombreAmbulanciersRenfort != 0))
					{
						if (NombreAmbulanciersRenfort != 0)
						{
							if (AmbulanceRenfort.PassengerCount + NombreAmbulanciersRenfort == listeRenfortParamedic.Count)
							{
								RenfortParamedicConducteur = AmbulanceRenfort.GetPedOnSeat(VehicleSeat.Driver);
								RenfortParamedicConducteur.Task.DriveTo(AmbulanceRenfort, caserneAeroportLoc, 20f, 10f, 786603);
								AmbulanceRenfort.SirenActive = false;
								paramedicConduit = true;
								ParamedicSurPlace = false;
								UI.ShowSubtitle("Paramedics ~r~leave ~w~places");
							}
						}
						else
						{
							RenfortParamedicConducteur = AmbulanceRenfort.GetPedOnSeat(VehicleSeat.Any);
							RenfortParamedicConducteur.SetIntoVehicle(AmbulanceRenfort, VehicleSeat.Driver);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// While SelectionEnCours is set, the screen fades in, the player loses control and the
	/// scripted camera is rendered. For Selection 0 to 6, the camera, the player and the title are
	/// placed for that station, and CaserneSelection records the choice.
	/// </summary>
	private void SelectionCaserne()
	{
		if (SelectionEnCours)
		{
			Game.FadeScreenIn(2000);
			Game.Player.CanControlCharacter = false;
			camera.IsActive = true;
			camera.FieldOfView = 70f;
			// RENDER_SCRIPT_CAMS switches the view to the scripted camera so the station shots are
			// shown.
			Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, camera.Handle, 0, 0);
			if (Selection == 0)
			{
				// Direction is set, then PointAt aims the camera at the same target point.
				camera.Position = new Vector3(225.5335f, -1625.101f, 30.61461f);
				camera.Direction = new Vector3(211.2183f, -1649.094f, 29.80322f);
				camera.PointAt(new Vector3(211.2183f, -1649.094f, 29.80322f));
				Game.Player.Character.Position = new Vector3(207.907f, -1662.177f, 29.80322f);
				// The title is built at the previous start_x and start_y, but it is moved again
				// further down. The initial point therefore has no lasting effect.
				message = new UIText("DAVIS fire station", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
				CaserneSelection = 0;
			}
			if (Selection == 1)
			{
				camera.Position = new Vector3(1192.517f, -1445.587f, 36.48236f);
				camera.Direction = new Vector3(1202.631f, -1466.041f, 34.85954f);
				camera.PointAt(new Vector3(1202.631f, -1466.041f, 34.85954f));
				Game.Player.Character.Position = new Vector3(1166.758f, -1441.502f, 34.82531f);
				message = new UIText("N°7 fire station", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
				CaserneSelection = 1;
			}
			if (Selection == 2)
			{
				camera.Position = new Vector3(-665.4285f, -121.6364f, 37.77214f);
				camera.Direction = new Vector3(-637.7867f, -111.1405f, 37.99689f);
				camera.PointAt(new Vector3(-637.7867f, -111.1405f, 37.99689f));
				Game.Player.Character.Position = new Vector3(-629.4262f, -99.88508f, 38.06671f);
				message = new UIText("Headquarter", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
				CaserneSelection = 2;
			}
			if (Selection == 3)
			{
				camera.Position = new Vector3(-380.2065f, 6142.236f, 31.28878f);
				camera.Direction = new Vector3(-376.5286f, 6120.978f, 35.43967f);
				camera.PointAt(new Vector3(-376.5286f, 6120.978f, 35.43967f));
				Game.Player.Character.Position = new Vector3(-382.9319f, 6152.35f, 31.53422f);
				message = new UIText("Paleto Bay fire station", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
				CaserneSelection = 3;
			}
			if (Selection == 4)
			{
				camera.Position = new Vector3(-1114.203f, -2374.78f, 13.94516f);
				camera.Direction = new Vector3(-1063.282f, -2373.866f, 20.52228f);
				camera.PointAt(new Vector3(-1063.282f, -2373.866f, 20.52228f));
				// For the airport station, the player is placed on the same point the camera looks
				// at.
				Game.Player.Character.Position = new Vector3(-1063.282f, -2373.866f, 20.52228f);
				message = new UIText("LS international Aiport fire station", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
				CaserneSelection = 4;
			}
			if (Selection == 5)
			{
				camera.Position = new Vector3(1709.471f, 3580.781f, 35.53858f);
				camera.Direction = new Vector3(1683.512f, 3586.173f, 39.10564f);
				camera.PointAt(new Vector3(1683.512f, 3586.173f, 39.10564f));
				Game.Player.Character.Position = new Vector3(1713.312f, 3572.95f, 35.42336f);
				message = new UIText("Sandy Shores fire station", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
				CaserneSelection = 5;
			}
			if (Selection == 6)
			{
				camera.Position = new Vector3(-2125.873f, 2853.679f, 32.81036f);
				camera.Direction = new Vector3(-2095.151f, 2820.367f, 38.90681f);
				camera.PointAt(new Vector3(-2095.151f, 2820.367f, 38.90681f));
				Game.Player.Character.Position = new Vector3(-2127.296f, 2859.264f, 32.81036f);
				message = new UIText("Zancudo fire station", new Point(start_x, start_y), 0.8f, Color.DarkRed, GTA.Font.HouseScript, true);
				CaserneSelection = 6;
			}
			// The title is centred horizontally and sits 280 px above HEIGHT/2.5. If UI.WIDTH is
			// 1280 and UI.HEIGHT 720, start_x is 640, start_y is 288 and the title's y is 8.
			start_x = (int)Math.Round(UI.WIDTH / 2.0);
			start_y = (int)Math.Round(UI.HEIGHT / 2.5);
			message.Position = new Point(start_x, start_y - 280);
			// The text timer's deadline is the current game time plus timertextInterval.
			timertextAttente = Game.GameTime + timertextInterval;
			timertextActive = true;
			World.RenderingCamera = camera;
		}
	}

	/// <summary>
	/// The props are released only when the airport station (4) was chosen and InterAeroport is
	/// set. Each prop is released and deleted, the list is emptied and the flag is cleared, so a
	/// second call does nothing.
	/// </summary>
	private void DéchargementMap()
	{
		if (CaserneSelection == 4 && InterAeroport)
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
