/*
 * Dispatches reinforcement units toward the intervention marker, detects their arrival, marks dead
 * people nearby and records a victim position. Renforts reads the demandePolice, demandePompier
 * and demandeParamedic request flags. For each one it spawns a vehicle and crew, sends the driver
 * to MarkerIntervention and raises renfort* and DemandeRenforts*Spawn. The *EnRoute methods track
 * that vehicle's position while renfort* is true, and fire the matching *SurPlace method once it
 * is within 30 units of the marker blip. *SurPlace unloads the crew and clears the tracking flags.
 * Renforts must have created the vehicle before the matching *EnRoute runs, because *EnRoute reads
 * that vehicle's position as soon as renfort* is set.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using System.Media;
using System.Linq;
using SpeechLib;
using System.Threading.Tasks;
using NativeUI;


public partial class Scripttutorial : Script
    {


	/// <summary>
	/// Each request flag is handled on its own, so one call can dispatch police, fire and medical
	/// units together. Each branch loads the ped model, checks it, and creates the vehicle 200
	/// units along the player's local Y axis. It then spawns the crew with the driver last, links
	/// groups, gives the drive task, clears the request and posts a voice and feed notice. When the
	/// model check fails nothing spawns and the request flag stays set.
	/// </summary>
	void Renforts()

	{

        // The player ped is used only as the origin for the spawn offset of each vehicle.
        Ped player = Game.Player.Character;

        if (demandePolice == true)
        {
            // The arrival flag is cleared first, so RenfortsPoliceEnRoute can detect a new arrival
            // for this unit.
            SurLesLieuxRenfortsPolice = false;
            // Loading is requested before the check below; the check decides whether to go on, and
            // the return value is not used.
            characterModelPolice.Request(5);

            // All three conditions must hold; otherwise no vehicle or officer is created in this
            // call.
            if (characterModelPolice.IsInCdImage && characterModelPolice.IsPed && characterModelPolice.IsValid)
            {

                //création vehicule
                VoiturePoliceRenfort = World.CreateVehicle(ModelVehiculePolice, player.GetOffsetInWorldCoords(new GTA.Math.Vector3(0, 200, 0)));
                // The raw point 200 units from the player may be off-road, so the car is moved to
                // the next street and then settled on the ground.
                VoiturePoliceRenfort.PlaceOnNextStreet();
                VoiturePoliceRenfort.PlaceOnGround();
                VoiturePoliceRenfort.LightsOn = true;
                VoiturePoliceRenfort.SirenActive = true;
                VoiturePoliceRenfort.AddBlip();
                VoiturePoliceRenfort.CurrentBlip.Sprite = BlipSprite.PoliceCar;
                VoiturePoliceRenfort.CurrentBlip.Color = BlipColor.Blue;
                VoiturePoliceRenfort.CurrentBlip.Scale = 0.8f;
                // With engine degradation off, the car's engine does not wear down while it drives
                // to the scene.
                VoiturePoliceRenfort.EngineCanDegrade = false;
                // The car joins listeVehiculePolice, next to any cars sent by earlier requests.
                listeVehiculePolice.Add(VoiturePoliceRenfort);

 
                //Passagers
                for (var index = 0; index < 3; index++)
                {

                    {
                        // The loop makes three passengers, each within 5 units of the car and
                        // seated anywhere; with the driver that gives four officers. RenfortPolice
                        // is overwritten each pass, so only listeRenfortPolice keeps every
                        // officer.
                        RenfortPolice = World.CreatePed(characterModelPolice, VoiturePoliceRenfort.Position.Around(5f));

                        //renfort
                        if (RenfortPolice != null && RenfortPolice.Exists()) //faire spawn renfort
                        {
                            // Adding the officer to the list is what lets RenfortPoliceSurPlace
                            // order every officer out later.
                            listeRenfortPolice.Add(RenfortPolice);
                            // The same groupePolicier handle serves as both the ped group and the
                            // relationship group, so the relationship set after spawning applies
                            // to these officers.
                            Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortPolice, groupePolicier);
                            Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortPolice, groupePolicier);
                            RenfortPolice.AddBlip();
                            RenfortPolice.CurrentBlip.Sprite = BlipSprite.PolicePlayer;
							RenfortPolice.CurrentBlip.Scale = 0.5f;
                            RenfortPolice.CurrentBlip.Color = BlipColor.Blue;
                            RenfortPolice.CurrentBlip.IsFriendly = true;

                            // The combat pistol is the one given with the equip argument true; the
                            // nightstick gets -1 ammo and the shotgun 250.
                            RenfortPolice.Weapons.Give(WeaponHash.Nightstick, -1, false, true);
                            RenfortPolice.Weapons.Give(WeaponHash.CombatPistol, 250, true, true);
                            RenfortPolice.Weapons.Give(WeaponHash.PumpShotgun, 250, false, true);
                            RenfortPolice.CanSwitchWeapons = true;
                            RenfortPolice.NeverLeavesGroup = true;
                            RenfortPolice.Armor = 150;
                            RenfortPolice.SetIntoVehicle(VoiturePoliceRenfort, VehicleSeat.Any);

                        }


                    }


                }

                // The fourth officer is built with the same setup as the passengers, differing
                // only in the seat chosen further down.
                RenfortPolice = World.CreatePed(characterModelPolice, VoiturePoliceRenfort.Position.Around(5f));

                //renfort
                if (RenfortPolice != null && RenfortPolice.Exists()) //faire spawn renfort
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
                    // The driver is created last and placed explicitly in the driver seat.
                    RenfortPolice.SetIntoVehicle(VoiturePoliceRenfort, VehicleSeat.Driver);

                }
                // RenfortPoliceConducteur is then read back from that seat and is the ped that
                // receives the drive task; none when the driver failed to spawn.
                RenfortPoliceConducteur = VoiturePoliceRenfort.GetPedOnSeat(VehicleSeat.Driver); // -1

                //relation
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePompier, groupePolicier);
                // Level 2 is set in both directions between the fire group and the police group,
                // because each call covers only one direction.
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePolicier, groupePompier);

                // The DriveTo arguments are the target, a stopping range of 10 and a speed of 20,
                // using the AvoidTraffic driving style.
                RenfortPoliceConducteur?.Task.DriveTo(VoiturePoliceRenfort, MarkerIntervention.Position, 10f, 20f, (int)DrivingStyle.AvoidTraffic);
                //autorisation de refaire une demande
                demandePolice = false;
                // While renfortPolice is true, RenfortsPoliceEnRoute keeps copying this car's
                // position; RenfortPoliceSurPlace clears it on arrival.
                renfortPolice = true;

                //voix
                voix.Speak("Demande de Police effectuée. Une unité se rend sur votre intervention.",SpeechVoiceSpeakFlags.SVSFlagsAsync);
                // The feed notice needs this exact order of native calls: begin, add the text
                // component, set the sender and icon, then post as a ticker.
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~Police ~g~~h~ACCEPTÉE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);

            }
            // This is raised whether or not the model check passed; arrival is then checked only
            // once renfortPolice is also true.
            DemandeRenfortsPoliceSpawn = true;

        }



        // Same pattern as police, but with five passengers plus the driver (six firefighters),
        // helmets and tools in place of firearms, a yellow blip, and the groupePompierRenfort
        // group.
        if (demandePompier == true)
        {
            SurLesLieuxRenfortsPompier = false;
            // The firefighter model goes through the same request-then-check step as the police
            // model.
            characterModel.Request(5);

            if (characterModel.IsInCdImage && characterModel.IsPed && characterModel.IsValid)
            {

                //création vehicule
                CamionPompierRenfort = World.CreateVehicle(ModelVehiculePompier, player.GetOffsetInWorldCoords(new GTA.Math.Vector3(0, 200, 0)));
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

                //Passagers
                for (var index = 0; index < 5; index++)
                {

                    {
                        // Five passes make five passengers within 5 units of the truck;
                        // RenfortPompier keeps only the latest, and listeRenfortPompier holds them
                        // all.
                        RenfortPompier = World.CreatePed(characterModel, CamionPompierRenfort.Position.Around(5f));

                        //renfort
                        if (RenfortPompier != null && RenfortPompier.Exists()) //faire spawn renfort
                        {
                            listeRenfortPompier.Add(RenfortPompier);
                            Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortPompier, groupePompierRenfort);
                            Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortPompier, groupePompierRenfort);
                            Function.Call(Hash.GIVE_PED_HELMET, RenfortPompier.Handle, 0x4000, 1, 1);
                            // The fire extinguisher is equipped (true); the crowbar and hatchet
                            // are added with -1 ammo and not equipped.
                            RenfortPompier.Weapons.Give(WeaponHash.FireExtinguisher, -1, true, true);
                            RenfortPompier.Weapons.Give(WeaponHash.Crowbar, -1, false, true);
                            RenfortPompier.Weapons.Give(WeaponHash.Hatchet, -1, false, true);
                            RenfortPompier.CanSwitchWeapons = true;
                            RenfortPompier.NeverLeavesGroup = true;
                            RenfortPompier.Armor = 150;
                            RenfortPompier.SetIntoVehicle(CamionPompierRenfort, VehicleSeat.Any);
                            // The firefighters' blip is added after they are seated, where the
                            // police add it before.
                            RenfortPompier.AddBlip();
                            RenfortPompier.CurrentBlip.IsFriendly = true;
                            RenfortPompier.CurrentBlip.Scale = 0.5f;
                            RenfortPompier.CurrentBlip.Color = BlipColor.Green;
                        }
                    }


                }

                // The sixth firefighter is spawned last and set into the driver seat below.
                RenfortPompier = World.CreatePed(characterModel, CamionPompierRenfort.Position.Around(5f));

                //renfort
                if (RenfortPompier != null && RenfortPompier.Exists()) //faire spawn renfort
                {
                    listeRenfortPompier.Add(RenfortPompier);
                    Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortPompier, groupePompierRenfort);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortPompier, groupePompierRenfort);
                    Function.Call(Hash.GIVE_PED_HELMET, RenfortPompier.Handle, 0x4000, 1, 1);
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
                // This reads back whoever holds the driver seat; when the driver failed to spawn,
                // the null-conditional call below skips the drive task.
                RenfortPompierConducteur = CamionPompierRenfort.GetPedOnSeat(VehicleSeat.Driver); // -1

                //relation
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePompier, groupePompierRenfort);
                // groupePompier and groupePompierRenfort get level 2 toward each other, so both
                // directions are set.
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePompierRenfort, groupePompier);

                // The truck uses the same stopping range of 10, speed of 20 and AvoidTraffic style
                // as the police car.
                RenfortPompierConducteur?.Task.DriveTo(CamionPompierRenfort, MarkerIntervention.Position, 10f, 20f, (int)DrivingStyle.AvoidTraffic);
                //autorisation de refaire une demande
                demandePompier = false;
                // renfortPompier starts position tracking in RenfortsPompierEnRoute.
                renfortPompier = true;

                //voix
                voix.Speak("Demande de renfort incendie effectuée. Un engin pompe se rend sur votre intervention.",SpeechVoiceSpeakFlags.SVSFlagsAsync);
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~FPT ~g~~h~ACCEPTÉE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);

            }
            // As with police, arrival watching is armed even when the model check failed.
            DemandeRenfortsPompierSpawn = true;

        }

        // The ambulance branch has no loop: exactly two paramedics, a passenger spawned within 1
        // unit and a driver within 3. Neither gets weapons.
        if (demandeParamedic == true)
        {
            SurLesLieuxRenfortsParamedic = false;
            characterModelParamedic.Request(5);

            if (characterModelParamedic.IsInCdImage && characterModelParamedic.IsPed && characterModelParamedic.IsValid)
            {

                //création vehicule
                AmbulanceRenfort = World.CreateVehicle(ModelVehiculeParamedic, player.GetOffsetInWorldCoords(new GTA.Math.Vector3(0, 200, 0)));
				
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
				
				
				
				
                // The first paramedic goes explicitly into the passenger seat, not any free seat.
                RenfortParamedic = World.CreatePed(characterModelParamedic, AmbulanceRenfort.Position.Around(1f));

                //renfort
                if (RenfortParamedic != null && RenfortParamedic.Exists()) //faire spawn renfort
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
				
				// The second paramedic becomes the driver; RenfortParamedic is overwritten, so
				// listeRenfortParamedic is the only way to reach both.
				RenfortParamedic = World.CreatePed(characterModelParamedic, AmbulanceRenfort.Position.Around(3f));
                 //renfort
                if (RenfortParamedic != null && RenfortParamedic.Exists()) //faire spawn renfort
                {
                    listeRenfortParamedic.Add(RenfortParamedic);
                    Function.Call(Hash.SET_PED_AS_GROUP_MEMBER, RenfortParamedic, groupeParamedic);
                    Function.Call(Hash.SET_PED_RELATIONSHIP_GROUP_HASH, RenfortParamedic, groupeParamedic);
                    RenfortParamedic.AddBlip();
                    RenfortParamedic.CurrentBlip.Sprite = BlipSprite.Hospital;
                    RenfortParamedic.CurrentBlip.Scale = 0.5f;
                    RenfortParamedic.CurrentBlip.Color = BlipColor.White;
                    RenfortParamedic.CurrentBlip.IsFriendly = true;
                    // Only the ambulance driver gets a ped driving style: the same
                    // AvoidTraffic style as used for DriveTo.
                    RenfortParamedic.DrivingStyle = DrivingStyle.AvoidTraffic;
                    RenfortParamedic.NeverLeavesGroup = true;
                    RenfortParamedic.Armor = 150;
                    RenfortParamedic.SetIntoVehicle(AmbulanceRenfort, VehicleSeat.Driver);
                }
                // Null when the driver did not spawn, which makes the later DriveTo call a no-op.
                RenfortParamedicConducteur = AmbulanceRenfort.GetPedOnSeat(VehicleSeat.Driver); // -1

                //relation
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupePompier, groupeParamedic);
                // The paramedic group gets level 2 with the fire group in both directions.
                Function.Call(Hash.SET_RELATIONSHIP_BETWEEN_GROUPS, 2, groupeParamedic, groupePompier);

                RenfortParamedicConducteur?.Task.DriveTo(AmbulanceRenfort, MarkerIntervention.Position, 10f, 20f, (int)DrivingStyle.AvoidTraffic);


                //voix
                voix.Speak("Demande d'une équipe médicalisée effectuée. Un V,S,A,V se rend sur votre intervention.",SpeechVoiceSpeakFlags.SVSFlagsAsync);
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~VSAV ~g~~h~ACCEPTÉE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);
                // The request is cleared only inside the success branch, after the notices.
                demandeParamedic = false;
                renfortParamedic = true;

            }
            // Arrival watching for the ambulance is armed even if nothing spawned.
            DemandeRenfortsParamedicSpawn = true;

        }
        // The general request flag is cleared on every call, whichever branches ran.
        DemandeRenforts = false;
    }


    /// <summary>
    /// Active only when Modeperso is true. The stored position is refreshed only while
    /// renfortPolice is true; after arrival RenfortLocPolice keeps its last value. Arrival needs an
    /// intervention in progress and a distance under 30 units. Example: a car 25 units from the
    /// blip triggers it, a car 31 units away does not.
    /// </summary>
    void RenfortsPoliceEnRoute() //Si un renfort est en route et condition spawn atteint, on le spawn
    {
        if (Modeperso == true)
        {
            if (renfortPolice == true)
            {
                RenfortLocPolice = VoiturePoliceRenfort.Position;
            }


            if (DemandeRenfortsPoliceSpawn == true)
            {
                // The destination is read from the blip's coordinates through the native call,
                // while Renforts uses MarkerIntervention.Position for the drive target.
                Vector3 LocDestination = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention);


                float distanceDest = World.GetDistance(RenfortLocPolice, LocDestination);

                if (SurLesLieuxRenfortsPolice == false && InterEnCours == true && distanceDest < 30 && SurLesLieuxRenfortsPolice == false && renfortPolice == true)
                {
                    // SurLesLieuxRenfortsPolice is set before the call because
                    // RenfortPoliceSurPlace does nothing unless it is true.
                    SurLesLieuxRenfortsPolice = true;
                    // Clearing the spawn flag stops further distance checks until Renforts arms it
                    // again.
                    DemandeRenfortsPoliceSpawn = false;
                    RenfortPoliceSurPlace();
                }

            }
        }



    }

    /// <summary>
    /// Same arrival logic as police, using the fire truck's position and the pompier flags.
    /// </summary>
    void RenfortsPompierEnRoute() //Si un renfort est en route et condition spawn atteint, on le spawn
    {
        if (Modeperso == true)
        {
            if (renfortPompier == true)
            {
                RenfortLocPompier = CamionPompierRenfort.Position;
            }


            if (DemandeRenfortsPompierSpawn == true)
            {
                Vector3 LocDestination = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention);


                float distanceDest = World.GetDistance(RenfortLocPompier, LocDestination);

                if (SurLesLieuxRenfortsPompier == false && InterEnCours == true && distanceDest < 30 && SurLesLieuxRenfortsPompier == false && renfortPompier == true)
                {
                    // The arrival flag must be true before RenfortPompierSurPlace is called, or
                    // that method does nothing.
                    SurLesLieuxRenfortsPompier = true;
                    DemandeRenfortsPompierSpawn = false;
                    RenfortPompierSurPlace();
                }

            }
        }
    }

    /// <summary>
    /// Same arrival logic, using the ambulance's position and the paramedic flags.
    /// </summary>
    void RenfortsParamedicEnRoute() //Si un renfort est en route et condition spawn atteint, on le spawn
    {
        if (Modeperso == true)
        {
            if (renfortParamedic == true)
            {
                RenfortLocParamedic = AmbulanceRenfort.Position;
            }


            if (DemandeRenfortsParamedicSpawn == true)
            {
                Vector3 LocDestination = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention);


                float distanceDest = World.GetDistance(RenfortLocParamedic, LocDestination);

                if (SurLesLieuxRenfortsParamedic == false && InterEnCours == true && distanceDest < 30 && SurLesLieuxRenfortsParamedic == false && renfortParamedic == true)
                {
                    // This satisfies the guard in RenfortParamedicSurPlace, which resets the flag
                    // afterward.
                    SurLesLieuxRenfortsParamedic = true;
                    DemandeRenfortsParamedicSpawn = false;
                    RenfortParamedicSurPlace();
                }

            }
        }
    }

    /// <summary>
    /// Both guards must hold. It orders every officer in listeRenfortPolice out, including officers
    /// from earlier requests still in the list. It then clears renfortPolice to stop tracking and
    /// allows a new police request. SurLesLieuxRenfortsPolice is reset either way.
    /// </summary>
    void RenfortPoliceSurPlace()
    {
        if (SurLesLieuxRenfortsPolice == true)
        {
            if (renfortPolice == true)
            {
                for (var index = 0; index < listeRenfortPolice.Count; index++)
                {

                    listeRenfortPolice[index].Task.LeaveVehicle(); //faire sortir les renforts de police
                }

                voix.Speak("Renfort unitée de police sur place", SpeechVoiceSpeakFlags.SVSFlagsAsync);
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~Police ~g~~h~SUR PLACE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);

                renfortPolice = false;
                PoliceSurPlace = true;
                // PeuFaireDemandePolice is set on arrival, so a new police request becomes
                // possible only after this unit is on scene.
                PeuFaireDemandePolice = true;

            }
            SurLesLieuxRenfortsPolice = false;
        }
    }

    /// <summary>
    /// Same as the police version, but each firefighter is also sent to run toward the
    /// intervention.
    /// </summary>
    void RenfortPompierSurPlace()
    {
        if (SurLesLieuxRenfortsPompier == true)
        {
            if (renfortPompier == true)
            {
                for (var index = 0; index < listeRenfortPompier.Count; index++)
                {

                    listeRenfortPompier[index].Task.LeaveVehicle(); //faire sortir les renforts de pompier
                    // Around(5f) gives each firefighter its own point within 5 units of the
                    // marker.
                    listeRenfortPompier[index].Task.RunTo(MarkerIntervention.Position.Around(5f));
                }

                voix.Speak("Renfort incendie sur place", SpeechVoiceSpeakFlags.SVSFlagsAsync);
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~FPT ~g~~h~SUR PLACE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);

                renfortPompier = false;
                PompierRenfortSurPlace = true;
                // As with police, a new fire request is allowed only once this truck has arrived.
                PeuFaireDemandePompier = true;

            }
            SurLesLieuxRenfortsPompier = false;
        }
    }

    /// <summary>
    /// The paramedics leave the ambulance, but no task sends them toward the marker.
    /// </summary>
    void RenfortParamedicSurPlace()
    {
        if (SurLesLieuxRenfortsParamedic == true)
        {
            if (renfortParamedic == true)
            {
                for (var index = 0; index < listeRenfortParamedic.Count; index++)

                {

                    listeRenfortParamedic[index].Task.LeaveVehicle(); //faire sortir les renforts Paramedic
                }

                voix.Speak("Renfort V,S,A,V sur place", SpeechVoiceSpeakFlags.SVSFlagsAsync);
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~y~VSAV ~g~~h~SUR PLACE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CODIS LS", "~g~Demande de moyens :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);

                renfortParamedic = false;
                // Unlike the police and fire versions, no PeuFaireDemande flag is set here.
                ParamedicSurPlace = true;

            }
            SurLesLieuxRenfortsParamedic = false;
        }
    }


    /// <summary>
    /// Scans peds within 100 units of the marker. Each dead human with no blip gets a small white
    /// blip and is added to listeVictimesMortes. The blip itself marks a victim as counted, so
    /// repeated calls do not add the same body twice.
    /// </summary>
    void FonctionComptageVictimes()

    {

        var allPeds = World.GetNearbyPeds(MarkerIntervention.Position, 100);

        foreach (var ped in allPeds)
        {

            // All three ped conditions are evaluated together, and the blip check then skips
            // victims already marked.
            if (ped.Exists() & ped.IsHuman & ped.IsDead && ped.CurrentBlip.Exists() == false)
            {
                Victime = ped;
                Victime.AddBlip();
                Victime.CurrentBlip.Color = BlipColor.White;
                // The category value 84 is passed as is to the blip category native.
                Function.Call(Hash.SET_BLIP_CATEGORY, Victime.CurrentBlip, 84);
                Victime.CurrentBlip.Scale = 0.5f;
                listeVictimesMortes.Add(Victime);
            }
        }


        // The count covers every victim gathered so far. Example: 2 victims from earlier calls
        // plus 3 new ones gives NombreVictimes of 5.
        NombreVictimes = listeVictimesMortes.Count;

        ComptageEffectue = true;

    }

    /// <summary>
    /// Picks the last victim in listeVictimesMortes whose ped still exists and copies its position.
    /// Callers need at least one victim in the list, because indexing an empty list throws.
    /// </summary>
    void FonctionPositionVictimes()
    {

        for (var index = 0; index < listeVictimesMortes.Count; index++)
        {
            if (listeVictimesMortes[index].Exists())
            {
                // For a list with no repeated entries, LastIndexOf returns the current index.
                // Example: [a exists, b gone, c exists] leaves IDVictime at 2. If no entry exists,
                // IDVictime keeps its previous value.
                IDVictime = listeVictimesMortes.LastIndexOf(listeVictimesMortes[index]);
            }
        }

        PositionVictime = listeVictimesMortes[IDVictime].Position;
        // A zero-length vector (the world origin) does not mark the position as fixed.
        if (PositionVictime.Length() != 0)
        {
            PositionVictimeFixe = true;
        }

        // PositionEnCours is set even when the position was not fixed.
        PositionEnCours = true;
    }
}
