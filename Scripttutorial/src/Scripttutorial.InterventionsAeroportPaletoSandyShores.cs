/*
 * Puts a flashing red map blip on one active fire intervention, with one method per site; the
 * airport method also spawns a fixed set of scenery props. Every method checks the same three-part
 * gate: Modeperso is true, statut equals 1, and that site's own Inter flag is set. If any part
 * fails, the method does nothing. Each passing method writes its blip into the shared
 * MarkerIntervention field, so that field only refers to the blip made last. The airport method
 * also keeps each spawned prop in its own field and adds it to the Aeroport collection, so the
 * props can be reached as one group.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System.Windows.Forms;
using System.Drawing;


public partial class Scripttutorial : Script
{
    /// <summary>
    /// Marks the club fire site; it reads its position from FeuClub and acts only while InterClub
    /// is set.
    /// </summary>
    private void InterventionClub()
    {
        // All three conditions must hold together; with statut at any value other than 1, or
        // either flag false, no blip is made and MarkerIntervention keeps its old reference.
        if (Modeperso == true && statut == 1 && InterClub == true)
        {
            // Builds a fresh Vector3 from the X, Y and Z of the stored site position, so the blip
            // sits exactly on that point.
            MarkerIntervention = World.CreateBlip(new Vector3(FeuClub.X, FeuClub.Y, FeuClub.Z));
            // Sets the blip icon through the native call with sprite id 436. Every method here
            // passes the same id, so changing it in one place makes only that site look different.
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            // Flashing and red are applied after the sprite call, matching the order used by every
            // other method here.
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Same pattern for the second service-station site, gated on InterFeuStationService2 and
    /// placed at FeuStationService2.
    /// </summary>
    private void InterventionFeuStationService2()
    {
        if (Modeperso == true && statut == 1 && InterFeuStationService2 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuStationService2.X, FeuStationService2.Y, FeuStationService2.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Builds the airport scene before marking it: 34 props in all (Avion plus objet2 to objet34),
    /// each one added to Aeroport, and then the blip.
    /// </summary>
    private void InterventionAeroport()
    {
        // The props are created only inside this gate, so calling the method while the gate is
        // closed spawns nothing.
        if (Modeperso == true && statut == 1 && InterAeroport == true)
        {
            // Define a Prop's Model
            Model FuselageBlanc = new Model(1257886169);
            // Each Model is built from a raw signed 32-bit model hash. Several models are reused:
            // GrandePorte four times, Lampadaire six, Toilettes three, Gerbeur four, Cone four,
            // ListAvion four and FuselageBlanc twice.
            Model GrandePorte = new Model(-1065766299);
            Model Toilettes = new Model(1413477803);
            Model Gerbeur = new Model(-1903396261);
            Model Lampadaire = new Model(-2024123364);
            Model CasqueBlanc = new Model(-1401479836);
            Model Casque = new Model(273101167);
            Model Casquette = new Model(-113902346);
            Model Cone = new Model(-1984567405);
            Model Barrière = new Model(544251598);
            Model ListAvion = new Model(-232326576);
            Model Bon = new Model(-1729670964);
            Model Refrigerateur = new Model(2037845975);
            Model Liquide = new Model(1175183140);
            Model TableRangement = new Model(1312726357);

            // Takes model, position, rotation in degrees, then two flags. Avion is the only prop
            // created with the fourth argument true; every other call passes false. The fifth
            // argument is false in every call, so the given Z, such as 12.72 here, is used as-is
            // rather than snapped to the ground.
            Avion = World.CreateProp(FuselageBlanc, new Vector3(-1183.004f, -3179.755f, 12.72f), new Vector3(-0.5009387f, 5.707701f, -95.0241f), true, false);
            // Each Add follows its CreateProp directly, so Aeroport holds the props in creation
            // order, with Avion first and objet34 last.
            Aeroport.Add(Avion);
            objet2 = World.CreateProp(GrandePorte, new Vector3(-1186.273f, -3178.12f, 14.85221f), new Vector3(0f, 0f, 0f), false, false);
            Aeroport.Add(objet2);
            objet3 = World.CreateProp(GrandePorte, new Vector3(-1186.67f, -3181.12f, 14.5f), new Vector3(0f, 0f, 0f), false, false);
            Aeroport.Add(objet3);
            objet4 = World.CreateProp(Toilettes, new Vector3(-1186.415f, -3179.626f, 9.06358f), new Vector3(0f, 0f, -91.99963f), false, false);
            Aeroport.Add(objet4);
            // The second fuselage is turned nearly over, with an X rotation of -177.3 and a yaw of
            // 103.6, and sits about 20 units west of Avion.
            objet5 = World.CreateProp(FuselageBlanc, new Vector3(-1202.544f, -3185.1f, 11.81f), new Vector3(-177.2952f, 11.23366f, 103.6319f), false, false);
            Aeroport.Add(objet5);
            objet6 = World.CreateProp(GrandePorte, new Vector3(-1204.271f, -3189.011f, 12.92f), new Vector3(0f, 0f, 0f), false, false);
            Aeroport.Add(objet6);
            objet7 = World.CreateProp(GrandePorte, new Vector3(-1205.052f, -3190.184f, 12.89f), new Vector3(0f, 0f, 0f), false, false);
            Aeroport.Add(objet7);
            // The first row of three Lampadaire props steps about -0.7 in X and -1.2 in Y per
            // lamp, all with a yaw near 64 to 65 degrees.
            objet8 = World.CreateProp(Lampadaire, new Vector3(-1032.572f, -2378.246f, 13.28609f), new Vector3(0f, 0f, 63.99981f), false, false);
            Aeroport.Add(objet8);
            objet9 = World.CreateProp(Lampadaire, new Vector3(-1033.325f, -2379.541f, 13.21522f), new Vector3(0f, 0f, 63.99981f), false, false);
            Aeroport.Add(objet9);
            objet10 = World.CreateProp(Lampadaire, new Vector3(-1033.957f, -2380.715f, 13.21f), new Vector3(0f, 0f, 64.99973f), false, false);
            Aeroport.Add(objet10);
            objet11 = World.CreateProp(CasqueBlanc, new Vector3(-1002.388f, -2401.567f, 12.94454f), new Vector3(0f, 0f, 158.9983f), false, false);
            Aeroport.Add(objet11);
            objet12 = World.CreateProp(Casque, new Vector3(-992.7961f, -2381.838f, 12.94454f), new Vector3(0f, 0f, 58.99977f), false, false);
            Aeroport.Add(objet12);
            objet13 = World.CreateProp(Casquette, new Vector3(-1030.887f, -2375.295f, 13.6f), new Vector3(-2.538853f, -1.327547f, 62.41275f), false, false);
            Aeroport.Add(objet13);
            // The second Lampadaire row, objet14 to objet16, is listed from the highest Y
            // downward, at -2387.92, -2386.785 and -2385.704.
            objet14 = World.CreateProp(Lampadaire, new Vector3(-1038.025f, -2387.92f, 13.09472f), new Vector3(0f, 0f, 64.99973f), false, false);
            Aeroport.Add(objet14);
            objet15 = World.CreateProp(Lampadaire, new Vector3(-1037.458f, -2386.785f, 13.09727f), new Vector3(0f, 0f, 64.99973f), false, false);
            Aeroport.Add(objet15);
            objet16 = World.CreateProp(Lampadaire, new Vector3(-1036.831f, -2385.704f, 13.11865f), new Vector3(0f, 0f, 64.99973f), false, false);
            Aeroport.Add(objet16);
            // The Gerbeur and Toilettes props cluster around X -1187 to -1176 and Y -3180, at Z
            // values of about 7.7 to 9.1, below the fuselage at 12.72.
            objet17 = World.CreateProp(Gerbeur, new Vector3(-1183.35f, -3180.245f, 8.072447f), new Vector3(0f, 0f, -104.9996f), false, false);
            Aeroport.Add(objet17);
            objet18 = World.CreateProp(Toilettes, new Vector3(-1180.85f, -3180.315f, 9.101729f), new Vector3(0f, 0f, -91.99963f), false, false);
            Aeroport.Add(objet18);
            objet19 = World.CreateProp(Toilettes, new Vector3(-1189.27f, -3179.48f, 7.670395f), new Vector3(0f, 0f, -91.99961f), false, false);
            Aeroport.Add(objet19);
            objet20 = World.CreateProp(Gerbeur, new Vector3(-1187.267f, -3178.52f, 7.670395f), new Vector3(0f, 0f, -99.99965f), false, false);
            Aeroport.Add(objet20);
            objet21 = World.CreateProp(Gerbeur, new Vector3(-1176.198f, -3180.024f, 7.699676f), new Vector3(0f, 0f, -99.99965f), false, false);
            Aeroport.Add(objet21);
            objet22 = World.CreateProp(Gerbeur, new Vector3(-1204.569f, -3189.756f, 8.05f), new Vector3(0f, 0f, -99.99965f), false, false);
            Aeroport.Add(objet22);
            // Props objet23 to objet30 sit near X -790, Y 335 and Z 205 to 210, far from the other
            // clusters, yet they are still added to Aeroport with the rest.
            objet23 = World.CreateProp(Barrière, new Vector3(-794.7382f, 343.5186f, 206.7725f), new Vector3(0f, 0f, -7.999968f), false, false);
            Aeroport.Add(objet23);
            // The four ListAvion props all use zero rotation and differ only in position.
            objet24 = World.CreateProp(ListAvion, new Vector3(-792.281f, 328.7588f, 209.2832f), new Vector3(0f, 0f, 0f), false, false);
            Aeroport.Add(objet24);
            objet25 = World.CreateProp(ListAvion, new Vector3(-803.8058f, 335.5858f, 209.1936f), new Vector3(0f, 0f, 0f), false, false);
            Aeroport.Add(objet25);
            objet26 = World.CreateProp(ListAvion, new Vector3(-795.0393f, 336.2518f, 209.721f), new Vector3(0f, 0f, 0f), false, false);
            Aeroport.Add(objet26);
            objet27 = World.CreateProp(ListAvion, new Vector3(-784.9208f, 336.4649f, 209.721f), new Vector3(0f, 0f, 0f), false, false);
            Aeroport.Add(objet27);
            objet28 = World.CreateProp(Refrigerateur, new Vector3(-792.9859f, 328.5783f, 205.2325f), new Vector3(0f, 0f, 116.999f), false, false);
            Aeroport.Add(objet28);
            objet29 = World.CreateProp(Liquide, new Vector3(-789.218f, 338.8941f, 206.1286f), new Vector3(0f, 0f, -33.9999f), false, false);
            Aeroport.Add(objet29);
            objet30 = World.CreateProp(TableRangement, new Vector3(-784.6826f, 328.0586f, 208.8071f), new Vector3(0f, 0f, 0f), false, false);
            Aeroport.Add(objet30);
            // Four cones around X -1168 and Y -3167 at Z about 12.95; their yaws of -32, -32, -39
            // and -11 degrees are not uniform.
            objet31 = World.CreateProp(Cone, new Vector3(-1171.939f, -3164.607f, 12.94564f), new Vector3(0f, 0f, -31.9999f), false, false);
            Aeroport.Add(objet31);
            objet32 = World.CreateProp(Cone, new Vector3(-1166.78f, -3168.259f, 12.94681f), new Vector3(0f, 0f, -31.9999f), false, false);
            Aeroport.Add(objet32);
            objet33 = World.CreateProp(Cone, new Vector3(-1164.508f, -3170.267f, 12.94626f), new Vector3(0f, 0f, -38.99987f), false, false);
            Aeroport.Add(objet33);
            objet34 = World.CreateProp(Cone, new Vector3(-1169.11f, -3166.474f, 12.94633f), new Vector3(0f, 0f, -10.99986f), false, false);
            Aeroport.Add(objet34);
            // The blip is made only after every prop exists, and its position comes from
            // FeuAeroport, not from any of the prop coordinates above.
            MarkerIntervention = World.CreateBlip(new Vector3(FeuAeroport.X, FeuAeroport.Y, FeuAeroport.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Marks the Paleto brush fire at FeuDeBroussaillePaleto when InterBroussaillePaleto is set; no
    /// props are spawned.
    /// </summary>
    private void InterventionFeuBroussaillePaleto()
    {
        if (Modeperso == true && statut == 1 && InterBroussaillePaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeBroussaillePaleto.X, FeuDeBroussaillePaleto.Y, FeuDeBroussaillePaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Marks the Paleto shed fire from FeuDeCabanonPaleto, gated on InterCabanonPaleto.
    /// </summary>
    private void InterventionFeuCabanonPaleto()
    {
        if (Modeperso == true && statut == 1 && InterCabanonPaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeCabanonPaleto.X, FeuDeCabanonPaleto.Y, FeuDeCabanonPaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Gated on InterStandCoursePaleto; the blip goes to FeuDeStandCoursePaleto.
    /// </summary>
    private void InterventionFeuStandCoursePaleto()
    {
        if (Modeperso == true && statut == 1 && InterStandCoursePaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeStandCoursePaleto.X, FeuDeStandCoursePaleto.Y, FeuDeStandCoursePaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Uses InterPalettesPaleto and FeuDePalettesPaleto; this is a separate site from the one used
    /// by InterventionPalettes further down.
    /// </summary>
    private void InterventionFeuPalettesPaleto()
    {
        if (Modeperso == true && statut == 1 && InterPalettesPaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDePalettesPaleto.X, FeuDePalettesPaleto.Y, FeuDePalettesPaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Marks FeuDeBatimentGarePaleto once InterBatimentGarePaleto is set along with the shared mode
    /// and status conditions.
    /// </summary>
    private void InterventionFeuBatimentGarePaleto()
    {
        if (Modeperso == true && statut == 1 && InterBatimentGarePaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeBatimentGarePaleto.X, FeuDeBatimentGarePaleto.Y, FeuDeBatimentGarePaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Gated on InterCasseAutoPaleto and placed at FeuDeCasseAutoPaleto.
    /// </summary>
    private void InterventionFeuCasseAutoPaleto()
    {
        if (Modeperso == true && statut == 1 && InterCasseAutoPaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeCasseAutoPaleto.X, FeuDeCasseAutoPaleto.Y, FeuDeCasseAutoPaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Reads FeuDeCotagePaleto under the InterCotagePaleto flag.
    /// </summary>
    private void InterventionFeuDeCotagePaleto()
    {
        if (Modeperso == true && statut == 1 && InterCotagePaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeCotagePaleto.X, FeuDeCotagePaleto.Y, FeuDeCotagePaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Gated on InterGaragePaleto; separate from InterventionGarage, which uses InterGarage and
    /// FeuGarage.
    /// </summary>
    private void InterventionFeuDeGaragePaleto()
    {
        if (Modeperso == true && statut == 1 && InterGaragePaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeGaragePaleto.X, FeuDeGaragePaleto.Y, FeuDeGaragePaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Marks FeuDeGrangePaleto when InterGrangePaleto is set.
    /// </summary>
    private void InterventionFeuDeGrangePaleto()
    {
        if (Modeperso == true && statut == 1 && InterGrangePaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeGrangePaleto.X, FeuDeGrangePaleto.Y, FeuDeGrangePaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Uses InterMaisonPaleto and FeuDeMaisonPaleto.
    /// </summary>
    private void InterventionFeuDeMaisonPaleto()
    {
        if (Modeperso == true && statut == 1 && InterMaisonPaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeMaisonPaleto.X, FeuDeMaisonPaleto.Y, FeuDeMaisonPaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Gated on InterMaterielAgricolPaleto and placed at FeuDeMaterielAgricolPaleto.
    /// </summary>
    private void InterventionFeuDeMaterielAgricolPaleto()
    {
        if (Modeperso == true && statut == 1 && InterMaterielAgricolPaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeMaterielAgricolPaleto.X, FeuDeMaterielAgricolPaleto.Y, FeuDeMaterielAgricolPaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Marks FeuDeScieriePaleto under the InterScieriePaleto flag.
    /// </summary>
    private void InterventionFeuDeScieriePaleto()
    {
        if (Modeperso == true && statut == 1 && InterScieriePaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeScieriePaleto.X, FeuDeScieriePaleto.Y, FeuDeScieriePaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Uses InterStandNourriturePaleto and FeuDeStandNourriturePaleto.
    /// </summary>
    private void InterventionFeuDeStandNourriturePaleto()
    {
        if (Modeperso == true && statut == 1 && InterStandNourriturePaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeStandNourriturePaleto.X, FeuDeStandNourriturePaleto.Y, FeuDeStandNourriturePaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Gated on InterPontonPaleto; the blip position comes from FeuDePontonPaleto.
    /// </summary>
    private void InterventionFeuDePontonPaleto()
    {
        if (Modeperso == true && statut == 1 && InterPontonPaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDePontonPaleto.X, FeuDePontonPaleto.Y, FeuDePontonPaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Separate from InterventionFeuStationService2, since it reads InterStationServicePaleto and
    /// FeuDeStationServicePaleto.
    /// </summary>
    private void InterventionFeuStationServicePaleto()
    {
        if (Modeperso == true && statut == 1 && InterStationServicePaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeStationServicePaleto.X, FeuDeStationServicePaleto.Y, FeuDeStationServicePaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// The flag and position names differ from the method name: the gate reads InterStockBoisPaleto
    /// and the position is FeuDeStockageBoisPaleto.
    /// </summary>
    private void InterventionFeuStockageDeBoisPaleto()
    {
        if (Modeperso == true && statut == 1 && InterStockBoisPaleto == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDeStockageBoisPaleto.X, FeuDeStockageBoisPaleto.Y, FeuDeStockageBoisPaleto.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Marks FeuElementsConstruction when InterElementsConstruction is set.
    /// </summary>
    private void InterventionElementsConstruction()
    {
        if (Modeperso == true && statut == 1 && InterElementsConstruction == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuElementsConstruction.X, FeuElementsConstruction.Y, FeuElementsConstruction.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Gated on InterHotel and placed at FeuHotel.
    /// </summary>
    private void InterventionHotel()
    {
        if (Modeperso == true && statut == 1 && InterHotel == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuHotel.X, FeuHotel.Y, FeuHotel.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Uses InterDivers and FeuDivers, which are distinct from the Divers2 and Divers3 pairs below.
    /// </summary>
    private void InterventionDivers()
    {
        if (Modeperso == true && statut == 1 && InterDivers == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDivers.X, FeuDivers.Y, FeuDivers.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Marks FeuBatimentLac under InterBatimentLac.
    /// </summary>
    private void InterventionBatimentLac()
    {
        if (Modeperso == true && statut == 1 && InterBatimentLac == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuBatimentLac.X, FeuBatimentLac.Y, FeuBatimentLac.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Gated on InterMagasinSandyShores and placed at FeuMagasinSandyShores.
    /// </summary>
    private void InterventionMagasinSandyShores()
    {
        if (Modeperso == true && statut == 1 && InterMagasinSandyShores == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuMagasinSandyShores.X, FeuMagasinSandyShores.Y, FeuMagasinSandyShores.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Uses Inter24Sept and Feu24Sept; these are used as plain names.
    /// </summary>
    private void Intervention24Sept()
    {
        if (Modeperso == true && statut == 1 && Inter24Sept == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(Feu24Sept.X, Feu24Sept.Y, Feu24Sept.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Marks FeuBungalow when InterBungalow is set.
    /// </summary>
    private void InterventionBungalow()
    {
        if (Modeperso == true && statut == 1 && InterBungalow == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuBungalow.X, FeuBungalow.Y, FeuBungalow.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Gated on InterLogement and placed at FeuLogement.
    /// </summary>
    private void InterventionLogement()
    {
        if (Modeperso == true && statut == 1 && InterLogement == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuLogement.X, FeuLogement.Y, FeuLogement.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Second miscellaneous site, using InterDivers2 and FeuDivers2.
    /// </summary>
    private void InterventionDivers2()
    {
        if (Modeperso == true && statut == 1 && InterDivers2 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDivers2.X, FeuDivers2.Y, FeuDivers2.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Uses InterGarage and FeuGarage, not the Paleto garage pair.
    /// </summary>
    private void InterventionGarage()
    {
        if (Modeperso == true && statut == 1 && InterGarage == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuGarage.X, FeuGarage.Y, FeuGarage.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Third miscellaneous site, gated on InterDivers3 and placed at FeuDivers3.
    /// </summary>
    private void InterventionDivers3()
    {
        if (Modeperso == true && statut == 1 && InterDivers3 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDivers3.X, FeuDivers3.Y, FeuDivers3.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Marks FeuPalettes under InterPalettes, separate from the Paleto pallets site.
    /// </summary>
    private void InterventionPalettes()
    {
        if (Modeperso == true && statut == 1 && InterPalettes == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuPalettes.X, FeuPalettes.Y, FeuPalettes.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Gated on InterBarbecue and placed at FeuBarbecue.
    /// </summary>
    private void InterventionBarbecue()
    {
        if (Modeperso == true && statut == 1 && InterBarbecue == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuBarbecue.X, FeuBarbecue.Y, FeuBarbecue.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Uses InterCaravane and FeuCaravane.
    /// </summary>
    private void InterventionCaravane()
    {
        if (Modeperso == true && statut == 1 && InterCaravane == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuCaravane.X, FeuCaravane.Y, FeuCaravane.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Marks FeuGenerateur when InterGenerateur is set. Like every blip method here, each call that
    /// passes the gate makes a new blip and overwrites MarkerIntervention with it.
    /// </summary>
    private void InterventionGenerateur()
    {
        if (Modeperso == true && statut == 1 && InterGenerateur == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuGenerateur.X, FeuGenerateur.Y, FeuGenerateur.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
}
