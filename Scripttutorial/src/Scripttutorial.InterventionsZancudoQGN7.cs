/*
 * Raises fire-call markers on the map and carries each call through to the return to the station.
 * Every Intervention method checks the same gates, Modeperso true, statut equal to 1 and its own
 * call flag, then puts a flashing red blip at that call's fire position into the shared
 * MarkerIntervention field. InterventionTerminée reads that blip to detect arrival and start the
 * fire. Once statut is 5 and the timer has run out, it removes the blip, clears the fire lists,
 * resets the call flags and marks the chosen station. In the same pass it measures the distance to
 * that station and calls Rentre within 50 units.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class Scripttutorial : Script
{

    /// <summary>
    /// Marks the wooden-crates call at FeuCaissesBois. Nothing happens unless statut is exactly 1,
    /// so any other status value leaves MarkerIntervention untouched.
    /// </summary>
    private void InterventionCaissesBois()
    {
        if (Modeperso == true && statut == 1 && InterCaissesBois == true)
        {
            // A new Vector3 is built from the X, Y and Z of the stored position. The blip is
            // assigned to MarkerIntervention, replacing whatever blip reference that field held;
            // InterventionTerminée reads its coordinates and later removes it.
            MarkerIntervention = World.CreateBlip(new Vector3(FeuCaissesBois.X, FeuCaissesBois.Y, FeuCaissesBois.Z));
            // The sprite is set through the native with the raw id 436 rather than a BlipSprite
            // value. The same id and the red flashing style are repeated in every method below, so
            // a change of look has to be made in each one.
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Same pattern for the server call: gated on InterServeurInfo and drawn at FeuServeurInfo.
    /// </summary>
    private void InterventionServeurInformatique()
    {
        if (Modeperso == true && statut == 1 && InterServeurInfo == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuServeurInfo.X, FeuServeurInfo.Y, FeuServeurInfo.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Control-tower call, gated on InterTourControle, with the blip at FeuTourControle.
    /// </summary>
    private void InterventionTourControle()
    {
        if (Modeperso == true && statut == 1 && InterTourControle == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuTourControle.X, FeuTourControle.Y, FeuTourControle.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// First ammunition-storage call. InterStockageMunitions and FeuStockageMunitions belong to it
    /// and are separate from the second one below.
    /// </summary>
    private void InterventionStockageMunitions()
    {
        if (Modeperso == true && statut == 1 && InterStockageMunitions == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuStockageMunitions.X, FeuStockageMunitions.Y, FeuStockageMunitions.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Hangar call, gated on InterHangar, with the blip at FeuHangar.
    /// </summary>
    private void InterventionHangar()
    {
        if (Modeperso == true && statut == 1 && InterHangar == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuHangar.X, FeuHangar.Y, FeuHangar.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Second ammunition-storage call, with its own flag InterStockageMunitions2 and position
    /// FeuStockageMunitions2.
    /// </summary>
    private void InterventionStockageMunitions2()
    {
        if (Modeperso == true && statut == 1 && InterStockageMunitions2 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuStockageMunitions2.X, FeuStockageMunitions2.Y, FeuStockageMunitions2.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Electrical call, gated on InterElectriqueZancudo, with the blip at FeuElectriqueZancudo.
    /// </summary>
    private void InterventionElectriqueZancudo()
    {
        if (Modeperso == true && statut == 1 && InterElectriqueZancudo == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuElectriqueZancudo.X, FeuElectriqueZancudo.Y, FeuElectriqueZancudo.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Pairs InterDiversZancudo with FeuDiversZancudo.
    /// </summary>
    private void InterventionDiversZancudo()
    {
        if (Modeperso == true && statut == 1 && InterDiversZancudo == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDiversZancudo.X, FeuDiversZancudo.Y, FeuDiversZancudo.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// From here the calls use the QG-suffixed flags and positions, while the gate and the blip
    /// style are unchanged. This one pairs InterCaravaneStudioQG with FeuCaravaneStudioQG.
    /// </summary>
    private void InterventionCaravaneStudioQG()
    {
        if (Modeperso == true && statut == 1 && InterCaravaneStudioQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuCaravaneStudioQG.X, FeuCaravaneStudioQG.Y, FeuCaravaneStudioQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterChantierQG with FeuChantierQG.
    /// </summary>
    private void InterventionChantierQG()
    {
        if (Modeperso == true && statut == 1 && InterChantierQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuChantierQG.X, FeuChantierQG.Y, FeuChantierQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterDiversQG with FeuDiversQG.
    /// </summary>
    private void InterventionDiversQG()
    {
        if (Modeperso == true && statut == 1 && InterDiversQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDiversQG.X, FeuDiversQG.Y, FeuDiversQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterLocalePoubelleFeteForaineQG with FeuLocalePoubelleFeteForaineQG.
    /// </summary>
    private void InterventionLocalePoubelleFeteForaineQG()
    {
        if (Modeperso == true && statut == 1 && InterLocalePoubelleFeteForaineQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuLocalePoubelleFeteForaineQG.X, FeuLocalePoubelleFeteForaineQG.Y, FeuLocalePoubelleFeteForaineQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterPearlSeafoodQG with FeuPearlSeafoodQG.
    /// </summary>
    private void InterventionPearlSeafoodQG()
    {
        if (Modeperso == true && statut == 1 && InterPearlSeafoodQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuPearlSeafoodQG.X, FeuPearlSeafoodQG.Y, FeuPearlSeafoodQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterPoubelleMetroQG with FeuPoubelleMetroQG.
    /// </summary>
    private void InterventionPoubelleMetroQG()
    {
        if (Modeperso == true && statut == 1 && InterPoubelleMetroQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuPoubelleMetroQG.X, FeuPoubelleMetroQG.Y, FeuPoubelleMetroQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterPoubelleQG with FeuPoubelleQG.
    /// </summary>
    private void InterventionPoubelleQG()
    {
        if (Modeperso == true && statut == 1 && InterPoubelleQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuPoubelleQG.X, FeuPoubelleQG.Y, FeuPoubelleQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterStandFeteForaineQG with FeuStandFeteForaineQG.
    /// </summary>
    private void InterventionStandFeteForaineQG()
    {
        if (Modeperso == true && statut == 1 && InterStandFeteForaineQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuStandFeteForaineQG.X, FeuStandFeteForaineQG.Y, FeuStandFeteForaineQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterStudioDiversQG with FeuStudioDiversQG.
    /// </summary>
    private void InterventionStudioDiversQG()
    {
        if (Modeperso == true && statut == 1 && InterStudioDiversQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuStudioDiversQG.X, FeuStudioDiversQG.Y, FeuStudioDiversQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterStudioQG with FeuStudioQG.
    /// </summary>
    private void InterventionStudioQG()
    {
        if (Modeperso == true && statut == 1 && InterStudioQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuStudioQG.X, FeuStudioQG.Y, FeuStudioQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterTerrasseGolfoQG with FeuTerrasseGolfoQG.
    /// </summary>
    private void InterventionTerrasseGolfoQG()
    {
        if (Modeperso == true && statut == 1 && InterTerrasseGolfoQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuTerrasseGolfoQG.X, FeuTerrasseGolfoQG.Y, FeuTerrasseGolfoQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterTerrasseUPNATOMQG with FeuTerrasseUPNATOMQG.
    /// </summary>
    private void InterventionTerrasseUPNATOMQG()
    {
        if (Modeperso == true && statut == 1 && InterTerrasseUPNATOMQG == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuTerrasseUPNATOMQG.X, FeuTerrasseUPNATOMQG.Y, FeuTerrasseUPNATOMQG.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// The N7-suffixed calls start here, and their flag and position names do not always match, so
    /// check both when adding or editing one. This one tests InterCaisseBoisN7 but places the blip
    /// at FeuCaissesBoisN7.
    /// </summary>
    private void InterventionCaisseBoisN7()
    {
        if (Modeperso == true && statut == 1 && InterCaisseBoisN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuCaissesBoisN7.X, FeuCaissesBoisN7.Y, FeuCaissesBoisN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterCasseAutoN7 with FeuCasseAutoN7.
    /// </summary>
    private void InterventionCasseAutoN7()
    {
        if (Modeperso == true && statut == 1 && InterCasseAutoN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuCasseAutoN7.X, FeuCasseAutoN7.Y, FeuCasseAutoN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// The flag InterDiversN7 leads to the position FeuDivers1N7.
    /// </summary>
    private void InterventionDiversN7()
    {
        if (Modeperso == true && statut == 1 && InterDiversN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDivers1N7.X, FeuDivers1N7.Y, FeuDivers1N7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterDivers2N7 with FeuDivers2N7, the second miscellaneous spot.
    /// </summary>
    private void InterventionDivers2N7()
    {
        if (Modeperso == true && statut == 1 && InterDivers2N7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDivers2N7.X, FeuDivers2N7.Y, FeuDivers2N7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterEncombrantsN7 with FeuEncombrantsN7.
    /// </summary>
    private void InterventionEncombrantsN7()
    {
        if (Modeperso == true && statut == 1 && InterEncombrantsN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuEncombrantsN7.X, FeuEncombrantsN7.Y, FeuEncombrantsN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// The flag InterFeuCartonsN7 places the blip at FeuCartonsUsineN7.
    /// </summary>
    private void InterventionFeuCartonsN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuCartonsN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuCartonsUsineN7.X, FeuCartonsUsineN7.Y, FeuCartonsUsineN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterFeuContainersN7 with FeuContainersN7.
    /// </summary>
    private void InterventionFeuContainersN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuContainersN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuContainersN7.X, FeuContainersN7.Y, FeuContainersN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterFeuCuveFuelN7 with FeuCuveFuelN7.
    /// </summary>
    private void InterventionFeuCuveFuelN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuCuveFuelN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuCuveFuelN7.X, FeuCuveFuelN7.Y, FeuCuveFuelN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// The method name says Taxis, but the flag tested is InterFeuDepotTaxiN7; the blip goes to
    /// FeuDepotTaxisN7.
    /// </summary>
    private void InterventionFeuDepotTaxisN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuDepotTaxiN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuDepotTaxisN7.X, FeuDepotTaxisN7.Y, FeuDepotTaxisN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterFeuEmbarcationN7 with FeuEmbarcationN7.
    /// </summary>
    private void InterventionFeuEmbarcationN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuEmbarcationN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuEmbarcationN7.X, FeuEmbarcationN7.Y, FeuEmbarcationN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterFeuGenerateurN7 with FeuGenerateurN7.
    /// </summary>
    private void InterventionFeuGenerateurN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuGenerateurN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuGenerateurN7.X, FeuGenerateurN7.Y, FeuGenerateurN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterFeuHangarN7 with FeuHangarN7, distinct from the earlier InterHangar call.
    /// </summary>
    private void InterventionFeuHangarN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuHangarN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuHangarN7.X, FeuHangarN7.Y, FeuHangarN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterFeuMagasinN7 with FeuMagasinN7.
    /// </summary>
    private void InterventionFeuMagasinN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuMagasinN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuMagasinN7.X, FeuMagasinN7.Y, FeuMagasinN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// Pairs InterFeuMaisonN7 with FeuMaisonN7.
    /// </summary>
    private void InterventionFeuMaisonN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuMaisonN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuMaisonN7.X, FeuMaisonN7.Y, FeuMaisonN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// The flag InterFeuPaletteN7 places the blip at FeuPalettesN7.
    /// </summary>
    private void InterventionFeuPaletteN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuPaletteN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuPalettesN7.X, FeuPalettesN7.Y, FeuPalettesN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// The flag InterFeuPoubelleN7 places the blip at FeuPoubellesN7.
    /// </summary>
    private void InterventionFeuPoubelleN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuPoubelleN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuPoubellesN7.X, FeuPoubellesN7.Y, FeuPoubellesN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }
    /// <summary>
    /// The flag InterStockBoisN7 places the blip at FeuStockageBoisN7.
    /// </summary>
    private void InterventionStockBoisN7()
    {
        if (Modeperso == true && statut == 1 && InterStockBoisN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuStockageBoisN7.X, FeuStockageBoisN7.Y, FeuStockageBoisN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Pairs InterFeuBoutiqueLTDN7 with FeuBoutiqueLTDN7, under the same gate as all the others.
    /// </summary>
    private void InterventionFeuBoutiqueLTDN7()
    {
        if (Modeperso == true && statut == 1 && InterFeuBoutiqueLTDN7 == true)
        {
            MarkerIntervention = World.CreateBlip(new Vector3(FeuBoutiqueLTDN7.X, FeuBoutiqueLTDN7.Y, FeuBoutiqueLTDN7.Z));
            Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
            MarkerIntervention.IsFlashing = true;
            MarkerIntervention.Color = BlipColor.Red;
        }
    }

    /// <summary>
    /// Runs the arrival, wrap-up and return steps of a call. Each step is guarded by flags, so
    /// repeated passes only act once the state has moved on. Nothing at all happens while Modeperso
    /// is false.
    /// </summary>
    private void InterventionTerminée()
    {
        if (Modeperso == true)
        {
            // Both positions are read fresh on each pass: the player character's world
            // coordinates, and those of the current MarkerIntervention blip, which serve as the
            // fire location.
            Vector3 position = Function.Call<Vector3>(Hash.GET_ENTITY_COORDS, Game.Player.Character, true);
            Vector3 FeuPos = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention);

            //-------------SI on est à moins de 50 mètres---les premiers messages sur les actions des pompiers sont envoyés et la création du feu se lance.
            if (World.GetDistance(position, FeuPos) < 50 && SurLesLieux == false && InterEnCours == true)
            {
                // Arrival means a distance under 50 units while InterEnCours is true. For example,
                // at 30 units CréationFeu runs, but at exactly 50 it does not. The SurLesLieux
                // guard keeps it from running again once that flag is true.
                CréationFeu();
            }

            //TOUJOURS ON ATTEND LES 5 SECONDES AVANT DE SE RETROUVER AU STATUT "DISPONIBLE A LA CASERNE"
            if (timerActive && statut == 5 && InterEnCours == true && Game.GameTime > timerAttente)
            {
                // The outer condition requires timerActive to be true, so this toggle always sets
                // it to false, which keeps the block from running twice. timerAttente is compared
                // as an absolute Game.GameTime value in milliseconds: with timerAttente at 120000,
                // the block first runs on a pass where GameTime reads 120001 or more.
                timerActive = !timerActive; //--On désactive le timer
                MarkerIntervention.Remove(); //--Enlever le Marker
                // Both collections are emptied in place rather than replaced, so any other
                // reference to the same list objects also sees them empty.
                listeObjetsFeu.Clear(); //--On supprime le feu
                nombreFeu.Clear(); //--On supprime le nombre de feu
                SurLesLieux = false; //--on remet pour la prochaine fois
                // Clearing InterEnCours takes effect immediately: the return block further down
                // runs in this same pass. The arrival and wait checks above stay idle until
                // InterEnCours is true again.
                InterEnCours = false; //--On met l'appel en attente
                StatutClignoteRouge = false;

                //===MESSAGE de fin de call CODIS
                Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                // The notification is built in three native steps: the text entry type, then the
                // message with its colour and style codes, then the sender picture, title and
                // subtitle. _DRAW_NOTIFICATION below shows it.
                Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, "~h~~y~INTERVENTION ~g~TERMINÉE"); //message à envoyer en jeu
                Function.Call(Hash._SET_NOTIFICATION_MESSAGE, "CHAR_CALL911", "CHAR_CALL911", false, 1, "~h~~b~CODIS LS", "~g~Mise à jour du statut :");

                Function.Call(Hash._DRAW_NOTIFICATION, false, false);

                //ON CRÉE UN MARQUEUR POUR LA CASERNE CHOISIE
                if (CaserneSelection == 0)
                {
                    // CaserneSelection picks one of seven station positions, 0 to 6. A value
                    // outside that range creates no blip here, so the lines after this chain act
                    // on whatever MarkerCaserne held before.
                    MarkerCaserne = World.CreateBlip(new Vector3(caserneDavisLoc.X, caserneDavisLoc.Y, caserneDavisLoc.Z));
                }
                if (CaserneSelection == 1)
                {
                    MarkerCaserne = World.CreateBlip(new Vector3(caserneN7Loc.X, caserneN7Loc.Y, caserneN7Loc.Z));
                }
                if (CaserneSelection == 2)
                {
                    MarkerCaserne = World.CreateBlip(new Vector3(caserneQuartierGLoc.X, caserneQuartierGLoc.Y, caserneQuartierGLoc.Z));
                }
                if (CaserneSelection == 3)
                {
                    MarkerCaserne = World.CreateBlip(new Vector3(casernePaletoLoc.X, casernePaletoLoc.Y, casernePaletoLoc.Z));
                }
                if (CaserneSelection == 4)
                {
                    MarkerCaserne = World.CreateBlip(new Vector3(caserneAeroportLoc.X, caserneAeroportLoc.Y, caserneAeroportLoc.Z));
                }
                if (CaserneSelection == 5)
                {
                    MarkerCaserne = World.CreateBlip(new Vector3(caserneSandyShoresLoc.X, caserneSandyShoresLoc.Y, caserneSandyShoresLoc.Z));
                }
                if (CaserneSelection == 6)
                {
                    MarkerCaserne = World.CreateBlip(new Vector3(caserneFortZancudoLoc.X, caserneFortZancudoLoc.Y, caserneFortZancudoLoc.Z));
                }

                // Sprite, flashing and red colour are set once for whichever station blip the
                // chain above created.
                MarkerCaserne.Sprite = BlipSprite.Garage2;
                MarkerCaserne.IsFlashing = true; //--Le marker clignote
                MarkerCaserne.Color = BlipColor.Red;

                // GestionGPS is called last, after the station blip exists and has its final look.
                GestionGPS();
            }
            // on prévient qu'il faut attendre les 5 secondes (informations rajoutés pour que le joueur ne crois pas que le script fonctionne pas...)
            else if (statut == 5 && InterEnCours == true && !messageDeRentree)
            {
                // Reached only when the timer branch above did not fire, for example while
                // GameTime has not yet passed timerAttente. messageDeRentree is set right after,
                // so the 5000 ms subtitle is shown once rather than on every pass.
                UI.ShowSubtitle("Veuillez attendre 5 secondes", 5000);
                messageDeRentree = true;
            }

            // GESTION DE LA FIN D'INTERVENTION ET LA RENTRÉE....
            if (InterEnCours == false)
            { //on détermine la distance de la caserne selon celle qui a été choisie...
                // The same seven-way choice picks the station used for the distance. For a
                // CaserneSelection outside 0 to 6, caserneDist keeps its previous value.
                if (CaserneSelection == 0)
                {
                    caserneDist = World.GetDistance(position, caserneDavisLoc);
                }
                if (CaserneSelection == 1)
                {
                    caserneDist = World.GetDistance(position, caserneN7Loc);
                }
                if (CaserneSelection == 2)
                {
                    caserneDist = World.GetDistance(position, caserneQuartierGLoc);
                }
                if (CaserneSelection == 3)
                {
                    caserneDist = World.GetDistance(position, casernePaletoLoc);
                }
                if (CaserneSelection == 4)
                {
                    caserneDist = World.GetDistance(position, caserneAeroportLoc);
                }
                if (CaserneSelection == 5)
                {
                    caserneDist = World.GetDistance(position, caserneSandyShoresLoc);
                }
                if (CaserneSelection == 6)
                {
                    caserneDist = World.GetDistance(position, caserneFortZancudoLoc);
                }
                //fin de la vérification

                //on procéde à la rentrée ou pas
                if (statut == 5) // pour pas déclarer continuellement les commandes
                {
                    if (caserneDist < 50 && RentreCaserne == false)
                    {                        
                        // Rentre runs only when the player is under 50 units from the station and
                        // RentreCaserne is false. For example, at 30 units with RentreCaserne
                        // false, the return is triggered.
                        Rentre();
                    }

                    else //on remet le marqueur de la caserne en clignotant
                    {
                        // This branch covers both a player 50 units or more away and one within
                        // range whose RentreCaserne is already true. In either case the station
                        // blip is set back to flashing red and AlaCaserne is cleared.
                        MarkerCaserne.IsFlashing = true;
                        MarkerCaserne.Color = BlipColor.Red;
                        AlaCaserne = false; //--Préviens les .... que l'on est plus à la caserne
                    }
                }
            }
        }
    }

}
