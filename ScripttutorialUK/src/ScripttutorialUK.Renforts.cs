/*
 * Spawns emergency reinforcements (a police car, a fire truck, an ambulance) ahead of the player,
 * sends each unit driving to the intervention blip, detects when it arrives, and collects dead
 * victims near that blip. A request flag such as demandePolice makes Renforts build that unit.
 * Renforts then clears the flag and sets renfortPolice and DemandeRenfortsPoliceSpawn. The
 * matching EnRoute method, called repeatedly, tracks the vehicle's distance to the blip and calls
 * the SurPlace method once the unit is under 30 units away, which unloads the crew and announces
 * the arrival. FonctionComptageVictimes fills listeVictimesMortes, and FonctionPositionVictimes
 * reads back a position from that list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;
using SpeechLib;

public partial class ScripttutorialUK : Script
	{
		//FONCTION RENFORTS INTERVENTIONS
		void Renforts()
		{
			// Each pending request (police, then fire, then paramedics) is handled independently,
			// so one call can dispatch several units. The player is only used as the reference
			// point for the spawn position.
			Ped player = Game.Player.Character;
			//SPAWN RENFORTS POLICE
			if (demandePolice == true)
			{
				// Resets the arrival state so that RenfortsPoliceEnRoute can detect this new unit
				// reaching the blip.
				SurLesLieuxRenfortsPolice = false;
				// Request(5) asks the game to load the model, waiting up to 5 ms. The spawn below
				// runs only if the model exists in the game files and is a valid ped model.
				// Otherwise demandePolice stays true and this block runs again on the next call.
				characterModelPolice.Request(5);
				if (characterModelPolice.IsInCdImage == true & characterModelPolice.IsPed == true & characterModelPolice.IsValid == true)
				{
					// The offset is in the player's own frame, so (0, 200, 0) is 200 units
					// straight ahead. PlaceOnNextStreet then moves the car onto a road and
					// PlaceOnGround settles it there.
					VoiturePoliceRenfort = World.CreateVehicle(ModelVehiculePolice, player.GetOffsetInWorldCoords(new Vector3(0, 200, 0))); //Create reinforcement vehicle
					VoiturePoliceRenfort.PlaceOnNextStreet();
					VoiturePoliceRenfort.PlaceOnGround();
					VoiturePoliceRenfort.LightsOn = true;
					VoiturePoliceRenfort.SirenActive = true;
					VoiturePoliceRenfort.AddBlip();
					VoiturePoliceRenfort.CurrentBlip.Sprite = BlipSprite.PoliceCar;
					VoiturePoliceRenfort.CurrentBlip.Color = BlipColor.Blue;
					VoiturePoliceRenfort.CurrentBlip.Scale = 0.8f;
					// Keeps the engine from wearing down during the drive.
					VoiturePoliceRenfort.EngineCanDegrade = false;
					listeVehiculePolice.Add(VoiturePoliceRenfort);
					// Three passengers here plus the driver below give up to four officers. Each
					// is spawned near the car and warped into a seat, and a spawn that returns no
					// ped is just skipped.
					for (int i = 0; i < 3; i++)
						{
							RenfortPolice = World.CreatePed(characterModelPolice, VoiturePoliceRenfort.Position.Around(5f));
							if (RenfortPolice != null && RenfortPolice.Exists())
							{
								listeRenfortPolice.Add(RenfortPolice);
								// The ped joins both the group and its relationship group; the
								// SET_RELATIONSHIP_BETWEEN_GROUPS calls below act on the
								// relationship group.
								Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortPolice, groupePolicier);
								Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortPolice, groupePolicier);
								RenfortPolice.AddBlip();
								RenfortPolice.CurrentBlip.Sprite = BlipSprite.PolicePlayer;
								RenfortPolice.CurrentBlip.Scale = 0.5f;
								RenfortPolice.CurrentBlip.Color = BlipColor.Blue;
								RenfortPolice.CurrentBlip.IsFriendly = true;
								// Give takes ammo count, equip-now and ammo-loaded flags: the
								// nightstick gets -1 ammo, and only the combat pistol is equipped
								// at once.
								RenfortPolice.Weapons.Give(WeaponHash.Nightstick, -1, false, true);
								RenfortPolice.Weapons.Give(WeaponHash.CombatPistol, 250, true, true);
								RenfortPolice.Weapons.Give(WeaponHash.PumpShotgun, 250, false, true);
								RenfortPolice.CanSwitchWeapons = true;
								RenfortPolice.NeverLeavesGroup = true;
								RenfortPolice.Armor = 150;
								RenfortPolice.SetIntoVehicle(VoiturePoliceRenfort, VehicleSeat.Any);
							}
						}
					// The driver is built the same way as the passengers but placed in the Driver
					// seat, which is the seat read back below to hand out the drive order.
					RenfortPolice = World.CreatePed(characterModelPolice, VoiturePoliceRenfort.Position.Around(5f));
					if (RenfortPolice != null && RenfortPolice.Exists())
					{
						listeRenfortPolice.Add(RenfortPolice);
						Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortPolice, groupePolicier);
						Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortPolice, groupePolicier);
						RenfortPolice.AddBlip();
						RenfortPolice.CurrentBlip.Sprite = BlipSprite.PolicePlayer;
						RenfortPolice.CurrentBlip.Scale = 0.5f;
						RenfortPolice.CurrentBlip.Color = BlipColor.Blue;
						RenfortPolice.CurrentBlip.IsFriendly = true;
						RenfortPolice.Weapons.Give(WeaponHash.Nightstick, -1, false, true);
						RenfortPolice.Weapons.Give(WeaponHash.CombatPistol, 250, true, true);
						RenfortPolice.Weapons.Give(WeaponHash.PumpShotgun, 250, false, true);
						RenfortPolice.CanSwitchWeapons = true;
						RenfortPolice.NeverLeavesGroup = true;
						RenfortPolice.Armor = 150;
						RenfortPolice.SetIntoVehicle(VoiturePoliceRenfort, VehicleSeat.Driver);
                    }
					// Read from this unit's car even when the driver failed to spawn: the seat is
					// then empty and no ped is given the DriveTo below.
					RenfortPoliceConducteur = VoiturePoliceRenfort.GetPedOnSeat(VehicleSeat.Driver); //Get the driver for the veh
                    // Level 2 is the natives' "like" relationship. It is set in both directions
                    // because each call only sets how the first group treats the second.
                    Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePompier, groupePolicier);
					Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePolicier, groupePompier);
					// Only the driver is tasked; it heads for the blip, stopping within 10 units,
					// at speed 20 while avoiding traffic. The other officers ride along as
					// passengers.
					RenfortPoliceConducteur?.Task.DriveTo(VoiturePoliceRenfort, MarkerIntervention.Position, 10f, 20f, (int)DrivingStyle.AvoidTraffic);
					// Clearing demandePolice ends this request, and renfortPolice makes
					// RenfortsPoliceEnRoute start copying the car's position.
					demandePolice = false;
					renfortPolice = true;
					// Speech runs asynchronously so the script is not held up. The four natives
					// that follow build and post a feed notification from CENTRAL.
					voix.Speak("Police request completed. A unit goes to your intervention.", SpeechVoiceSpeakFlags.SVSFlagsAsync);
					Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
					Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~Police ~g~~h~DONE");
					Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
					Function.Call(Hash._DRAW_NOTIFICATION, false, false);
				}
				// Set even when the model check failed; RenfortsPoliceEnRoute then waits, because
				// its arrival test also requires renfortPolice.
				DemandeRenfortsPoliceSpawn = true;
			}
			//FIN SPAWN RENFORTS POLICE
			//SPAWN RENFORTS POMPIER
			if (demandePompier == true)
			{
				// Same sequence as the police block, using its own model, truck, lists and
				// groupePompierRenfort.
				SurLesLieuxRenfortsPompier = false;
				characterModel.Request(5);
				if (characterModel.IsInCdImage == true & characterModel.IsPed == true & characterModel.IsValid == true)
				{
					CamionPompierRenfort = World.CreateVehicle(ModelVehiculePompier, player.GetOffsetInWorldCoords(new Vector3(0, 200, 0))); //Create reinforcement vehicle
					CamionPompierRenfort.PlaceOnNextStreet();
					CamionPompierRenfort.PlaceOnGround();
					CamionPompierRenfort.LightsOn = true;
					CamionPompierRenfort.SirenActive = true;
					CamionPompierRenfort.AddBlip();
					CamionPompierRenfort.CurrentBlip.Sprite = BlipSprite.PersonalVehicleCar;
					CamionPompierRenfort.CurrentBlip.Color = BlipColor.Yellow;
					CamionPompierRenfort.CurrentBlip.Scale = 0.8f;
					CamionPompierRenfort.EngineCanDegrade = false;
					listeVehiculePompier.Add(CamionPompierRenfort);
					// Five crew plus the driver give up to six firefighters. Each has the fire
					// extinguisher equipped and carries a crowbar and hatchet.
					for (int i = 0; i < 5; i++)
					{
						RenfortPompier = World.CreatePed(characterModel, CamionPompierRenfort.Position.Around(5f));
						if (RenfortPompier != null && RenfortPompier.Exists())
						{
							listeRenfortPompier.Add(RenfortPompier);
							Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortPompier, groupePompierRenfort);
							Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortPompier, groupePompierRenfort);
							Function.Call(Hash.GIVE_PED_HELMET, RenfortPompier.Handle, 16384, 1, 1);
							RenfortPompier.Weapons.Give(WeaponHash.FireExtinguisher, -1, true, true);
							RenfortPompier.Weapons.Give(WeaponHash.Crowbar, -1, false, true);
							RenfortPompier.Weapons.Give(WeaponHash.Hatchet, -1, false, true);
							RenfortPompier.CanSwitchWeapons = true;
							RenfortPompier.NeverLeavesGroup = true;
							RenfortPompier.Armor = 150;
							RenfortPompier.SetIntoVehicle(CamionPompierRenfort, VehicleSeat.Any);
							RenfortPompier.AddBlip();
							RenfortPompier.CurrentBlip.IsFriendly = true;
							RenfortPompier.CurrentBlip.Scale = 0.5f;
							RenfortPompier.CurrentBlip.Color = BlipColor.Green;
						}
					}
					RenfortPompier = World.CreatePed(characterModel, CamionPompierRenfort.Position.Around(5f));
					if (RenfortPompier != null && RenfortPompier.Exists())
					{
						listeRenfortPompier.Add(RenfortPompier);
						Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortPompier, groupePompierRenfort);
						Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortPompier, groupePompierRenfort);
						Function.Call(Hash.GIVE_PED_HELMET, RenfortPompier.Handle, 16384, 1, 1);
						RenfortPompier.Weapons.Give(WeaponHash.FireExtinguisher, -1, true, true);
						RenfortPompier.Weapons.Give(WeaponHash.Crowbar, -1, false, true);
						RenfortPompier.Weapons.Give(WeaponHash.Hatchet, -1, false, true);
						RenfortPompier.CanSwitchWeapons = true;
						RenfortPompier.NeverLeavesGroup = true;
						RenfortPompier.Armor = 150;
						RenfortPompier.SetIntoVehicle(CamionPompierRenfort, VehicleSeat.Driver);
						RenfortPompier.AddBlip();
						RenfortPompier.CurrentBlip.IsFriendly = true;
						RenfortPompier.CurrentBlip.Scale = 0.5f;
						RenfortPompier.CurrentBlip.Color = BlipColor.Green;
					}
					RenfortPompierConducteur = CamionPompierRenfort.GetPedOnSeat(VehicleSeat.Driver); //Get the driver for the veh
					Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePompier, groupePompierRenfort); //Pompiers renfort aimés du joueur
					Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePompierRenfort, groupePompier);
					RenfortPompierConducteur?.Task.DriveTo(CamionPompierRenfort, MarkerIntervention.Position, 10f, 20f, (int)DrivingStyle.AvoidTraffic);
					demandePompier = false;
					renfortPompier = true;
					voix.Speak("Fire engine request completed. A unit goes to your intervention.", SpeechVoiceSpeakFlags.SVSFlagsAsync);
					Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
					Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~Fire engine ~g~~h~DONE");
					Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
					Function.Call(Hash._DRAW_NOTIFICATION, false, false);
				}
				// Set regardless of the model check, mirroring the police block.
				DemandeRenfortsPompierSpawn = true;
			}
			//FIN SPAWN RENFORTS POMPIER
			//SPAWN RENFORTS PARAMEDIC
			if (demandeParamedic == true)
			{
				// Paramedics use the same steps but only two peds and no weapons.
				SurLesLieuxRenfortsParamedic = false;
				characterModelParamedic.Request(5);
				if (characterModelParamedic.IsInCdImage == true & characterModelParamedic.IsPed == true & characterModelParamedic.IsValid == true)
				{
					AmbulanceRenfort = World.CreateVehicle(ModelVehiculeParamedic, player.GetOffsetInWorldCoords(new Vector3(0, 200, 0))); //Create reinforcement vehicle
					AmbulanceRenfort.PlaceOnNextStreet();
					AmbulanceRenfort.PlaceOnGround();
					AmbulanceRenfort.LightsOn = true;
					AmbulanceRenfort.SirenActive = true;
					AmbulanceRenfort.AddBlip();
					AmbulanceRenfort.CurrentBlip.Sprite = BlipSprite.Hospital;
					AmbulanceRenfort.CurrentBlip.Color = BlipColor.White;
					AmbulanceRenfort.CurrentBlip.Scale = 0.8f;
					AmbulanceRenfort.EngineCanDegrade = false;
					listeVehiculeParamedic.Add(AmbulanceRenfort);
					// The passenger is spawned within 1 unit and the driver within 3 units of the
					// ambulance before both are warped in.
					RenfortParamedic = World.CreatePed(characterModelParamedic, AmbulanceRenfort.Position.Around(1f));
					if (RenfortParamedic != null && RenfortParamedic.Exists())
					{
						listeRenfortParamedic.Add(RenfortParamedic);
						Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortParamedic, groupeParamedic);
						Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortParamedic, groupeParamedic);
						RenfortParamedic.AddBlip();
						RenfortParamedic.CurrentBlip.Sprite = BlipSprite.Hospital;
						RenfortParamedic.CurrentBlip.Scale = 0.5f;
						RenfortParamedic.CurrentBlip.Color = BlipColor.White;
						RenfortParamedic.CurrentBlip.IsFriendly = true;
						RenfortParamedic.NeverLeavesGroup = true;
						RenfortParamedic.Armor = 150;
						RenfortParamedic.SetIntoVehicle(AmbulanceRenfort, VehicleSeat.Passenger);
					}
					RenfortParamedic = World.CreatePed(characterModelParamedic, AmbulanceRenfort.Position.Around(3f));
					if (RenfortParamedic != null && RenfortParamedic.Exists())
					{
						listeRenfortParamedic.Add(RenfortParamedic);
						Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortParamedic, groupeParamedic);
						Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortParamedic, groupeParamedic);
						RenfortParamedic.AddBlip();
						RenfortParamedic.CurrentBlip.Sprite = BlipSprite.Hospital;
						RenfortParamedic.CurrentBlip.Scale = 0.5f;
						RenfortParamedic.CurrentBlip.Color = BlipColor.White;
						RenfortParamedic.CurrentBlip.IsFriendly = true;
						// The driving style goes on this ped because it is the one put in the
						// Driver seat.
						RenfortParamedic.DrivingStyle = DrivingStyle.AvoidTraffic;
						RenfortParamedic.NeverLeavesGroup = true;
						RenfortParamedic.Armor = 150;
						RenfortParamedic.SetIntoVehicle(AmbulanceRenfort, VehicleSeat.Driver);
					}
				// If the driver did not spawn, the seat is empty, and the ?. call below skips the
				// drive order.
				RenfortParamedicConducteur = AmbulanceRenfort.GetPedOnSeat(VehicleSeat.Driver); //Get the driver for the veh
				Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePompier, groupeParamedic);
				Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupeParamedic, groupePompier);
				RenfortParamedicConducteur?.Task.DriveTo(AmbulanceRenfort, MarkerIntervention.Position, 10f, 20f, (int)DrivingStyle.AvoidTraffic);
				voix.Speak("Paramedics request completed. A unit goes to your intervention.", SpeechVoiceSpeakFlags.SVSFlagsAsync);
				Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
				Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~Paramedics ~g~~h~DONE");
				Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
				Function.Call(Hash._DRAW_NOTIFICATION, false, false);
				// Clearing the request only here, inside the model check, leaves a failed attempt
				// pending for the next call.
				demandeParamedic = false;
				renfortParamedic = true;
				}
				DemandeRenfortsParamedicSpawn = true;
			}
			//FIN SPAWN RENFORTS PARAMEDIC
			DemandeRenforts = false;
		}
		
		/// <summary>
		/// Meant to be called repeatedly, and does nothing unless Modeperso is set. While
		/// renfortPolice is true it copies the car's position on every call. Once a spawn has been
		/// recorded, it compares that position with the blip and, on arrival, hands over to
		/// RenfortPoliceSurPlace.
		/// </summary>
		void RenfortsPoliceEnRoute()
		{
			if (Modeperso)
            {
				if (renfortPolice == true)
				{
					// Tracking stops when RenfortPoliceSurPlace clears renfortPolice, so
					// RenfortLocPolice then keeps the last position seen.
					RenfortLocPolice = VoiturePoliceRenfort.Position; //Position du renfort
				}
				if (DemandeRenfortsPoliceSpawn == true)
				{
					Vector3 MarkerPos = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention); //Position du marker
					float DistanceRenfortPoliceMarker = World.GetDistance(RenfortLocPolice, MarkerPos);	//Distance entre renfort et marker
					// Example: with InterEnCours true, a car 25 units from the blip passes, while
					// one at 31 units waits for a later call. Clearing DemandeRenfortsPoliceSpawn
					// below makes this branch run once per request.
					if (!SurLesLieuxRenfortsPolice & InterEnCours & DistanceRenfortPoliceMarker < 30 & !SurLesLieuxRenfortsPolice & renfortPolice)
					{
						SurLesLieuxRenfortsPolice = true;
						DemandeRenfortsPoliceSpawn = false;
						RenfortPoliceSurPlace();
					}
				}
			}
		}

		/// <summary>
		/// The same position tracking and 30-unit arrival test as the police version, applied to
		/// the fire truck and its flags.
		/// </summary>
		void RenfortsPompierEnRoute()
		{
			if (Modeperso)
			{
				if (renfortPompier == true)
				{
					RenfortLocPompier = CamionPompierRenfort.Position; //Position du renfort
				}
				if (DemandeRenfortsPompierSpawn == true)
				{
					Vector3 MarkerPos = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention); //Position du marker
					float DistanceRenfortPompierMarker = World.GetDistance(RenfortLocPompier, MarkerPos); //Distance entre renfort et marker
					if (!SurLesLieuxRenfortsPompier & InterEnCours & DistanceRenfortPompierMarker < 30 & !SurLesLieuxRenfortsPompier & renfortPompier)
					{
						SurLesLieuxRenfortsPompier = true;
						DemandeRenfortsPompierSpawn = false;
						RenfortPompierSurPlace();
					}
				}
			}
		}

		/// <summary>
		/// The same position tracking and 30-unit arrival test, applied to the ambulance and the
		/// paramedic flags.
		/// </summary>
		void RenfortsParamedicEnRoute()
		{
			if (Modeperso)
			{
				if (renfortParamedic == true)
				{
					RenfortLocParamedic = AmbulanceRenfort.Position; //Position du renfort
				}
				if (DemandeRenfortsParamedicSpawn == true)
				{
					Vector3 MarkerPos = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention); //Position du marker
					float DistanceRenfortParamedicMarker = World.GetDistance(RenfortLocParamedic, MarkerPos); //Distance entre renfort et marker
					if (!SurLesLieuxRenfortsParamedic & InterEnCours & DistanceRenfortParamedicMarker < 30 & !SurLesLieuxRenfortsParamedic & renfortParamedic)
					{
						SurLesLieuxRenfortsParamedic = true;
						DemandeRenfortsParamedicSpawn = false;
						RenfortParamedicSurPlace();
					}
				}
			}
		}

		/// <summary>
		/// The body runs only when both flags are set, which RenfortsPoliceEnRoute ensures just
		/// before calling. SurLesLieuxRenfortsPolice is reset at the end either way.
		/// </summary>
		void RenfortPoliceSurPlace()
		{
			if (SurLesLieuxRenfortsPolice == true)
			{
				if (renfortPolice == true)
				{
					// The loop walks the whole list, so officers from earlier units still in it
					// also get the leave-vehicle order.
					for (int i = 0; i < listeRenfortPolice.Count; i++)
					{
						listeRenfortPolice[i].Task.LeaveVehicle();
					}
					voix.Speak("Police unit on site", SpeechVoiceSpeakFlags.SVSFlagsAsync);
					Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
					Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~Police ~g~~h~ON SITE");
					Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
					Function.Call(Hash._DRAW_NOTIFICATION, false, false);
					// Clearing renfortPolice stops RenfortsPoliceEnRoute from updating the car
					// position and keeps its arrival test from passing again.
					renfortPolice = false;
					PoliceSurPlace = true;
					PeuFaireDemandePolice = true;
				}
				SurLesLieuxRenfortsPolice = false;
			}
		}

		void RenfortPompierSurPlace()
		{
			if (SurLesLieuxRenfortsPompier == true)
			{
				if (renfortPompier == true)
				{
					// As with police, every firefighter in the list is ordered out, not only the
					// latest crew.
					for (int i = 0; i < listeRenfortPompier.Count; i++)
					{
						listeRenfortPompier[i].Task.LeaveVehicle();
						// Around is evaluated for each ped, so each firefighter runs to its own
						// random point about 5 units from the blip rather than all to one spot.
						listeRenfortPompier[i].Task.RunTo(MarkerIntervention.Position.Around(5f));
					}
					voix.Speak("Fire engine unit on site", SpeechVoiceSpeakFlags.SVSFlagsAsync);
					Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
					Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~Fire engine ~g~~h~ON SITE");
					Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
					Function.Call(Hash._DRAW_NOTIFICATION, false, false);
					renfortPompier = false;
					PompierRenfortSurPlace = true;
					PeuFaireDemandePompier = true;
				}
				SurLesLieuxRenfortsPompier = false;
			}
		}

		void RenfortParamedicSurPlace()
		{
			// Same guard and reset pattern as the police and fire versions. It sets
			// ParamedicSurPlace once the crew is told to leave the ambulance.
			if (SurLesLieuxRenfortsParamedic == true)
			{
				if (renfortParamedic == true)
				{
					for (int i = 0; i < listeRenfortParamedic.Count; i++)
					{
						listeRenfortParamedic[i].Task.LeaveVehicle();
					}
					voix.Speak("Paramedics unit on site", SpeechVoiceSpeakFlags.SVSFlagsAsync);
					Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
					Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~Paramedics ~g~~h~ON SITE");
					Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Request for reinforcements :");
					Function.Call(Hash._DRAW_NOTIFICATION, false, false);
					renfortParamedic = false;
					ParamedicSurPlace = true;
				}
				SurLesLieuxRenfortsParamedic = false;
			}
		}

		//FONCTION COMPTAGE VICTIMES ET CREATION DE BLIPS
		void FonctionComptageVictimes()
		{
			// Looks at peds within 100 units of the intervention blip. A corpse that already has a
			// blip is skipped, so repeated calls add each body once, and NombreVictimes, taken
			// from the whole list, counts bodies from earlier calls too.
			Ped[] allPeds = World.GetNearbyPeds(MarkerIntervention.Position, 100f);
			foreach (Ped ped in allPeds)
			{
				if (ped.Exists() & ped.IsHuman & ped.IsDead && ped.CurrentBlip.Exists() == false)
				{
					Victime = ped;
					Victime.AddBlip(); //Creer blip sur les victimes
					Victime.CurrentBlip.Color = BlipColor.White;
					// The blip gets a category set through the native, alongside its white colour
					// and half scale.
					Function.Call(Hash.SET_BLIP_CATEGORY, Victime.CurrentBlip, 84);
					Victime.CurrentBlip.Scale = 0.5f;
					listeVictimesMortes.Add(Victime); //Ajouter victime à la liste				
				}
			}
			NombreVictimes = listeVictimesMortes.Count;
			ComptageEffectue = true;
		}

		//FONCTION SUIVI POSITION VICTIMES
		void FonctionPositionVictimes()
		{
			// LastIndexOf of an element that appears once is its own index, so after the loop
			// IDVictime is the highest index whose ped still exists. Example: with three victims
			// and the third gone, it ends at 1. If none exists, IDVictime keeps its previous
			// value.
			for (int i = 0; i < listeVictimesMortes.Count; i++)
			{
				if (listeVictimesMortes[i].Exists())
				{
					IDVictime = listeVictimesMortes.LastIndexOf(listeVictimesMortes[i]); //Obtenir index de la victime
				}
			}
			// The position is read from the list entry chosen above.
			PositionVictime = listeVictimesMortes[IDVictime].Position; //Obtenir position de la victime	
			// A position of exactly (0,0,0) leaves PositionVictimeFixe as it was, while
			// PositionEnCours is set in every case.
			if (PositionVictime.Length() != 0f)
			{
				PositionVictimeFixe = true; //Un coup la position d'une victime obtenue on décale pas la position pour ne pas faire courir le joueur en boucle
			}
			PositionEnCours = true;
		}
	}
