/*
 * Places fire interventions on the map. Each method runs only when Modeperso is true, statut
 * equals 1 and its own scenario flag is set, and then creates a flashing red blip with sprite 436
 * at that scenario's stored position. Every method writes the new blip into the shared
 * MarkerIntervention field, so that field holds only the blip from the latest call that passed its
 * checks. InterventionAeroport alone also spawns a fixed set of props and appends each to the
 * Aeroport list before it creates its blip. No method clears its flag or changes statut, so a
 * repeated call creates another blip, and for the airport another full set of props.
 */
using GTA;
using GTA.Native;

public partial class ScripttutorialUK : Script
{
        /// <summary>
        /// Spawns 34 props and keeps each one twice: in its own field (Avion, objet2 to objet34)
        /// and in the Aeroport list. It then marks FeuAeroport on the map. If a prop creation
        /// throws, the remaining props and the blip are not created, because the blip comes last.
        /// </summary>
        private void InterventionAeroport()
        {
            // All three nested checks must pass. If Modeperso is false, statut is anything other
            // than exactly 1, or InterAeroport is false, the method returns without creating props
            // or a blip.
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterAeroport == true)
                    {
                        // Avion is the only prop created with the fourth argument (dynamic) set to
                        // true, and every later prop passes false. All props pass false for
                        // placeOnGround, so each Z coordinate is used as written rather than being
                        // moved to ground level.
                        Avion = World.CreateProp(1257886169, new GTA.Math.Vector3(-1183.004f, -3179.755f, 12.72f), new GTA.Math.Vector3(-0.5009387f, 5.707701f, -95.0241f), true, false);
                        // Each prop is added right after it is created, so list order matches
                        // creation order. A second call appends another 34 entries and overwrites
                        // the fields, so the list then holds both sets while the fields name only
                        // the newest.
                        Aeroport.Add(Avion);
                        // Model hashes are passed as int literals, and several repeat: -1065766299
                        // is used for objet2, objet3, objet6 and objet7. A rotation of (0,0,0)
                        // leaves a prop unrotated.
                        objet2 = World.CreateProp(-1065766299, new GTA.Math.Vector3(-1186.273f, -3178.12f, 14.85221f), new GTA.Math.Vector3(0f, 0f, 0f), false, false);
                        Aeroport.Add(objet2);
                        objet3 = World.CreateProp(-1065766299, new GTA.Math.Vector3(-1186.67f, -3181.12f, 14.5f), new GTA.Math.Vector3(0f, 0f, 0f), false, false);
                        Aeroport.Add(objet3);
                        objet4 = World.CreateProp(1413477803, new GTA.Math.Vector3(-1186.415f, -3179.626f, 9.06358f), new GTA.Math.Vector3(0f, 0f, -91.99963f), false, false);
                        Aeroport.Add(objet4);
                        // objet5 reuses Avion's model hash at a position about 19.5 units lower in
                        // X (-1202.544 against -1183.004), with a different rotation.
                        objet5 = World.CreateProp(1257886169, new GTA.Math.Vector3(-1202.544f, -3185.1f, 11.81f), new GTA.Math.Vector3(-177.2952f, 11.23366f, 103.6319f), false, false);
                        Aeroport.Add(objet5);
                        objet6 = World.CreateProp(-1065766299, new GTA.Math.Vector3(-1204.271f, -3189.011f, 12.92f), new GTA.Math.Vector3(0f, 0f, 0f), false, false);
                        Aeroport.Add(objet6);
                        objet7 = World.CreateProp(-1065766299, new GTA.Math.Vector3(-1205.052f, -3190.184f, 12.89f), new GTA.Math.Vector3(0f, 0f, 0f), false, false);
                        Aeroport.Add(objet7);
                        // From objet8 to objet16 the coordinates move to a second group, with X
                        // from about -992 to -1038 and Y from -2375 to -2402. This is far from the
                        // first group near X -1185, Y -3180, yet all of them go into the same
                        // Aeroport list.
                        objet8 = World.CreateProp(-2024123364, new GTA.Math.Vector3(-1032.572f, -2378.246f, 13.28609f), new GTA.Math.Vector3(0f, 0f, 63.99981f), false, false);
                        Aeroport.Add(objet8);
                        objet9 = World.CreateProp(-2024123364, new GTA.Math.Vector3(-1033.325f, -2379.541f, 13.21522f), new GTA.Math.Vector3(0f, 0f, 63.99981f), false, false);
                        Aeroport.Add(objet9);
                        objet10 = World.CreateProp(-2024123364, new GTA.Math.Vector3(-1033.957f, -2380.715f, 13.21f), new GTA.Math.Vector3(0f, 0f, 64.99973f), false, false);
                        Aeroport.Add(objet10);
                        objet11 = World.CreateProp(-1401479836, new GTA.Math.Vector3(-1002.388f, -2401.567f, 12.94454f), new GTA.Math.Vector3(0f, 0f, 158.9983f), false, false);
                        Aeroport.Add(objet11);
                        objet12 = World.CreateProp(273101167, new GTA.Math.Vector3(-992.7961f, -2381.838f, 12.94454f), new GTA.Math.Vector3(0f, 0f, 58.99977f), false, false);
                        Aeroport.Add(objet12);
                        objet13 = World.CreateProp(-113902346, new GTA.Math.Vector3(-1030.887f, -2375.295f, 13.6f), new GTA.Math.Vector3(-2.538853f, -1.327547f, 62.41275f), false, false);
                        Aeroport.Add(objet13);
                        objet14 = World.CreateProp(-2024123364, new GTA.Math.Vector3(-1038.025f, -2387.92f, 13.09472f), new GTA.Math.Vector3(0f, 0f, 64.99973f), false, false);
                        Aeroport.Add(objet14);
                        objet15 = World.CreateProp(-2024123364, new GTA.Math.Vector3(-1037.458f, -2386.785f, 13.09727f), new GTA.Math.Vector3(0f, 0f, 64.99973f), false, false);
                        Aeroport.Add(objet15);
                        objet16 = World.CreateProp(-2024123364, new GTA.Math.Vector3(-1036.831f, -2385.704f, 13.11865f), new GTA.Math.Vector3(0f, 0f, 64.99973f), false, false);
                        Aeroport.Add(objet16);
                        // objet17 to objet22 return to the first group, at heights between about
                        // 7.67 and 9.10, which is below Avion's Z of 12.72.
                        objet17 = World.CreateProp(-1903396261, new GTA.Math.Vector3(-1183.35f, -3180.245f, 8.072447f), new GTA.Math.Vector3(0f, 0f, -104.9996f), false, false);
                        Aeroport.Add(objet17);
                        objet18 = World.CreateProp(1413477803, new GTA.Math.Vector3(-1180.85f, -3180.315f, 9.101729f), new GTA.Math.Vector3(0f, 0f, -91.99963f), false, false);
                        Aeroport.Add(objet18);
                        objet19 = World.CreateProp(1413477803, new GTA.Math.Vector3(-1189.27f, -3179.48f, 7.670395f), new GTA.Math.Vector3(0f, 0f, -91.99961f), false, false);
                        Aeroport.Add(objet19);
                        objet20 = World.CreateProp(-1903396261, new GTA.Math.Vector3(-1187.267f, -3178.52f, 7.670395f), new GTA.Math.Vector3(0f, 0f, -99.99965f), false, false);
                        Aeroport.Add(objet20);
                        objet21 = World.CreateProp(-1903396261, new GTA.Math.Vector3(-1176.198f, -3180.024f, 7.699676f), new GTA.Math.Vector3(0f, 0f, -99.99965f), false, false);
                        Aeroport.Add(objet21);
                        objet22 = World.CreateProp(-1903396261, new GTA.Math.Vector3(-1204.569f, -3189.756f, 8.05f), new GTA.Math.Vector3(0f, 0f, -99.99965f), false, false);
                        Aeroport.Add(objet22);
                        // objet23 to objet30 form a third group near X -790, Y 335, at heights
                        // between about 205 and 210. Because they sit in the same list, any code
                        // that walks Aeroport handles them together with the others.
                        objet23 = World.CreateProp(544251598, new GTA.Math.Vector3(-794.7382f, 343.5186f, 206.7725f), new GTA.Math.Vector3(0f, 0f, -7.999968f), false, false);
                        Aeroport.Add(objet23);
                        objet24 = World.CreateProp(-232326576, new GTA.Math.Vector3(-792.281f, 328.7588f, 209.2832f), new GTA.Math.Vector3(0f, 0f, 0f), false, false);
                        Aeroport.Add(objet24);
                        objet25 = World.CreateProp(-232326576, new GTA.Math.Vector3(-803.8058f, 335.5858f, 209.1936f), new GTA.Math.Vector3(0f, 0f, 0f), false, false);
                        Aeroport.Add(objet25);
                        objet26 = World.CreateProp(-232326576, new GTA.Math.Vector3(-795.0393f, 336.2518f, 209.721f), new GTA.Math.Vector3(0f, 0f, 0f), false, false);
                        Aeroport.Add(objet26);
                        objet27 = World.CreateProp(-232326576, new GTA.Math.Vector3(-784.9208f, 336.4649f, 209.721f), new GTA.Math.Vector3(0f, 0f, 0f), false, false);
                        Aeroport.Add(objet27);
                        objet28 = World.CreateProp(2037845975, new GTA.Math.Vector3(-792.9859f, 328.5783f, 205.2325f), new GTA.Math.Vector3(0f, 0f, 116.999f), false, false);
                        Aeroport.Add(objet28);
                        objet29 = World.CreateProp(1175183140, new GTA.Math.Vector3(-789.218f, 338.8941f, 206.1286f), new GTA.Math.Vector3(0f, 0f, -33.9999f), false, false);
                        Aeroport.Add(objet29);
                        objet30 = World.CreateProp(1312726357, new GTA.Math.Vector3(-784.6826f, 328.0586f, 208.8071f), new GTA.Math.Vector3(0f, 0f, 0f), false, false);
                        Aeroport.Add(objet30);
                        // objet31 to objet34 share one model near X -1168, Y -3167 and differ
                        // mainly in their third rotation value (about -32, -32, -39 and -11).
                        objet31 = World.CreateProp(-1984567405, new GTA.Math.Vector3(-1171.939f, -3164.607f, 12.94564f), new GTA.Math.Vector3(0f, 0f, -31.9999f), false, false);
                        Aeroport.Add(objet31);
                        objet32 = World.CreateProp(-1984567405, new GTA.Math.Vector3(-1166.78f, -3168.259f, 12.94681f), new GTA.Math.Vector3(0f, 0f, -31.9999f), false, false);
                        Aeroport.Add(objet32);
                        objet33 = World.CreateProp(-1984567405, new GTA.Math.Vector3(-1164.508f, -3170.267f, 12.94626f), new GTA.Math.Vector3(0f, 0f, -38.99987f), false, false);
                        Aeroport.Add(objet33);
                        objet34 = World.CreateProp(-1984567405, new GTA.Math.Vector3(-1169.11f, -3166.474f, 12.94633f), new GTA.Math.Vector3(0f, 0f, -10.99986f), false, false);
                        Aeroport.Add(objet34);
                        // The blip is placed at FeuAeroport, not at any prop position, and
                        // replaces whatever MarkerIntervention held before.
                        MarkerIntervention = World.CreateBlip(FeuAeroport);
                        // Sprite 436 is passed as a raw number through the native call. Every
                        // method in this file uses this same value.
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        // Flashing and red colour are applied after the sprite. Each later method
                        // repeats the same create, sprite, flash and colour sequence.
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Has the same gate and styling as the airport method but creates only a blip: when
        /// InterBroussaillePaleto is set, it marks FeuDeBroussaillePaleto and spawns no props.
        /// </summary>
        private void InterventionFeuBroussaillePaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterBroussaillePaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeBroussaillePaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDeCabanonPaleto when InterCabanonPaleto is set. The Aeroport list and the prop
        /// fields are not touched here.
        /// </summary>
        private void InterventionFeuCabanonPaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterCabanonPaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeCabanonPaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// InterStandCoursePaleto is read but not reset. Calling this again while it stays true
        /// adds a second blip at FeuDeStandCoursePaleto, and only the newer blip stays in
        /// MarkerIntervention.
        /// </summary>
        private void InterventionFeuStandCoursePaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterStandCoursePaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeStandCoursePaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Is separate from InterventionPalettes further down. This method reads
        /// InterPalettesPaleto and FeuDePalettesPaleto, while the other reads InterPalettes and
        /// FeuPalettes, so the two can be set independently.
        /// </summary>
        private void InterventionFeuPalettesPaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterPalettesPaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDePalettesPaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }


        /// <summary>
        /// Marks FeuDeBatimentGarePaleto. Because statut is compared with exactly 1, values such as
        /// 0 or 2 skip the blip even when InterBatimentGarePaleto is true.
        /// </summary>
        private void InterventionFeuBatimentGarePaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterBatimentGarePaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeBatimentGarePaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDeCasseAutoPaleto when InterCasseAutoPaleto is set. The scenario flag is
        /// checked last, after Modeperso and statut.
        /// </summary>
        private void InterventionFeuCasseAutoPaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterCasseAutoPaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeCasseAutoPaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDeCotagePaleto. The flag it reads is InterCotagePaleto, which lacks the "FeuDe"
        /// part found in the method and field names.
        /// </summary>
        private void InterventionFeuDeCotagePaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterCotagePaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeCotagePaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Is kept apart from InterventionGarage below by its own flag, InterGaragePaleto, and its
        /// own position, FeuDeGaragePaleto.
        /// </summary>
        private void InterventionFeuDeGaragePaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterGaragePaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeGaragePaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDeGrangePaleto. If InterGrangePaleto is false, MarkerIntervention keeps
        /// whatever blip an earlier call stored.
        /// </summary>
        private void InterventionFeuDeGrangePaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterGrangePaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeGrangePaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDeMaisonPaleto when InterMaisonPaleto is set. The non-generic Function.Call
        /// returns nothing, so no result of SET_BLIP_SPRITE is checked.
        /// </summary>
        private void InterventionFeuDeMaisonPaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterMaisonPaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeMaisonPaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDeMaterielAgricolPaleto under InterMaterielAgricolPaleto. MarkerIntervention is
        /// assigned before the sprite, flashing and colour steps, so those steps style the new blip
        /// rather than the one it replaces.
        /// </summary>
        private void InterventionFeuDeMaterielAgricolPaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterMaterielAgricolPaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeMaterielAgricolPaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDeScieriePaleto when InterScieriePaleto is true. This method only switches
        /// flashing on; turning it off or removing the blip has to happen through other code.
        /// </summary>
        private void InterventionFeuDeScieriePaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterScieriePaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeScieriePaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDeStandNourriturePaleto under InterStandNourriturePaleto. This stand and the
        /// one in InterventionFeuStandCoursePaleto have separate flags, so both can be active and
        /// leave two blips.
        /// </summary>
        private void InterventionFeuDeStandNourriturePaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterStandNourriturePaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeStandNourriturePaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDePontonPaleto when InterPontonPaleto is set. When several scenario flags are
        /// true at once, the caller's order decides which blip MarkerIntervention ends up holding,
        /// because the last method to run wins.
        /// </summary>
        private void InterventionFeuDePontonPaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterPontonPaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDePontonPaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDeStationServicePaleto. InterventionFeuStationService2 at the end of the file
        /// is a separate scenario with its own flag and position.
        /// </summary>
        private void InterventionFeuStationServicePaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterStationServicePaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeStationServicePaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// The flag read here is InterStockBoisPaleto while the position is
        /// FeuDeStockageBoisPaleto. Because the names differ ("Stock" versus "Stockage"), a rename
        /// has to search for both.
        /// </summary>
        private void InterventionFeuStockageDeBoisPaleto()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterStockBoisPaleto == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDeStockageBoisPaleto);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuElementsConstruction. From here on, the method, flag and position names drop
        /// the "Paleto" suffix and the "De" part, as with InterElementsConstruction and
        /// FeuElementsConstruction.
        /// </summary>
        private void InterventionElementsConstruction()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterElementsConstruction == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuElementsConstruction);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuHotel when InterHotel is true. No props are created, so the only visible effect
        /// is the flashing red blip.
        /// </summary>
        private void InterventionHotel()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterHotel == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuHotel);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDivers under InterDivers. InterventionDivers2 and InterventionDivers3 follow
        /// the same form with their own flags and positions, so setting one flag does not trigger
        /// the others.
        /// </summary>
        private void InterventionDivers()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterDivers == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDivers);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuBatimentLac when InterBatimentLac is set. Like every method here, it takes no
        /// parameters and reads only class fields, so the caller must set those fields before
        /// calling it.
        /// </summary>
        private void InterventionBatimentLac()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterBatimentLac == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuBatimentLac);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuMagasinSandyShores. The flag is checked only during the call, so setting
        /// InterMagasinSandyShores afterwards has no effect until the method runs again.
        /// </summary>
        private void InterventionMagasinSandyShores()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterMagasinSandyShores == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuMagasinSandyShores);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks Feu24Sept when Inter24Sept is true. The digits are part of the identifiers and are
        /// not used as a value in the method.
        /// </summary>
        private void Intervention24Sept()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (Inter24Sept == true)
                    {
                        MarkerIntervention = World.CreateBlip(Feu24Sept);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuBungalow under InterBungalow. When Modeperso is false, this method and every
        /// other one here does nothing, whatever statut holds.
        /// </summary>
        private void InterventionBungalow()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterBungalow == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuBungalow);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuLogement when InterLogement is set. The blip returned by World.CreateBlip is
        /// stored in the field and styled through it, not through a local variable.
        /// </summary>
        private void InterventionLogement()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterLogement == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuLogement);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDivers2 under InterDivers2. It is independent of InterDivers, so both scenarios
        /// can run and leave two blips, with only the later one held by MarkerIntervention.
        /// </summary>
        private void InterventionDivers2()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterDivers2 == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDivers2);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }


        /// <summary>
        /// Marks FeuGarage under InterGarage. It is the counterpart, without "Paleto", of
        /// InterventionFeuDeGaragePaleto, and both write to the same MarkerIntervention field.
        /// </summary>
        private void InterventionGarage()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterGarage == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuGarage);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuDivers3 when InterDivers3 is set, using the same three checks as
        /// InterventionDivers and InterventionDivers2.
        /// </summary>
        private void InterventionDivers3()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterDivers3 == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuDivers3);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuPalettes under InterPalettes. It is a different scenario from
        /// InterventionFeuPalettesPaleto despite the similar name.
        /// </summary>
        private void InterventionPalettes()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterPalettes == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuPalettes);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Marks FeuBarbecue when InterBarbecue is true. statut is read but not changed, so the
        /// method can run again in the same state.
        /// </summary>
        private void InterventionBarbecue()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterBarbecue == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuBarbecue);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuCaravane under InterCaravane. The sprite number and red colour match every
        /// other intervention here, so only the blip's position tells the scenarios apart.
        /// </summary>
        private void InterventionCaravane()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterCaravane == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuCaravane);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Marks FeuGenerateur when InterGenerateur is set. A false flag leaves both the map and
        /// MarkerIntervention unchanged.
        /// </summary>
        private void InterventionGenerateur()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterGenerateur == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuGenerateur);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Marks FeuClub under InterClub, using the same create, sprite, flash and colour sequence
        /// as the methods above.
        /// </summary>
        private void InterventionClub()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterClub == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuClub);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the others, the flag here keeps the word "Feu": InterFeuStationService2 guards
        /// the blip at FeuStationService2. This scenario is separate from
        /// InterventionFeuStationServicePaleto.
        /// </summary>
        private void InterventionFeuStationService2()
        {
            if (Modeperso == true)
            {
                if (statut == 1)
                {
                    if (InterFeuStationService2 == true)
                    {
                        MarkerIntervention = World.CreateBlip(FeuStationService2);
                        Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                        MarkerIntervention.IsFlashing = true;
                        MarkerIntervention.Color = BlipColor.Red;
                    }
                }
            }
        }


}
