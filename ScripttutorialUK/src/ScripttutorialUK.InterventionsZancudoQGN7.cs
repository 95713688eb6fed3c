/*
 * Places a flashing red map blip on a fire site and runs the end of each call-out. Each
 * Intervention… method stores a new blip at its site in the shared MarkerIntervention, but only
 * when personal mode is on, statut is 1 and its own site flag is set. InterventionTerminée reads
 * that blip's position and calls CréationFeu when the player comes within 50 units. Once statut is
 * 5 and the wait timer expires, it removes the blip, resets the intervention state, posts a feed
 * message and marks the station chosen by CaserneSelection. With no intervention running and
 * statut 5, it calls Rentre when the player nears that station.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

public partial class ScripttutorialUK : Script
{
    //INTERVENTIONS LISTE
    private void InterventionCaissesBois()
    {
        // Three nested gates must all pass: Modeperso true, statut exactly 1 and InterCaissesBois
        // true; with statut at 5, for example, nothing happens. The new blip is assigned to
        // MarkerIntervention, the single field InterventionTerminée later reads and removes, so
        // only the blip from the most recent of these methods is held there.
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterCaissesBois)
                {
                    // The position is rebuilt component by component from FeuCaissesBois into a
                    // fresh Vector3 for World.CreateBlip.
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuCaissesBois.X, FeuCaissesBois.Y, FeuCaissesBois.Z));
                    // The sprite is set through the SET_BLIP_SPRITE native with a numeric id,
                    // whereas the station blip in InterventionTerminée uses the Sprite property;
                    // every intervention method in this file passes this same id.
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    // Flashing and red mark the blip as an active call; the station blip created
                    // when the intervention ends gets the same two settings.
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Same gating and blip setup as InterventionCaissesBois, keyed on InterServeurInfo and placed
    /// at FeuServeurInfo.
    /// </summary>
    private void InterventionServeurInformatique()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterServeurInfo)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuServeurInfo.X, FeuServeurInfo.Y, FeuServeurInfo.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterTourControle; the blip goes to FeuTourControle and replaces whatever
    /// MarkerIntervention held.
    /// </summary>
    private void InterventionTourControle()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterTourControle)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuTourControle.X, FeuTourControle.Y, FeuTourControle.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterStockageMunitions, with the blip at FeuStockageMunitions.
    /// </summary>
    private void InterventionStockageMunitions()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterStockageMunitions)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuStockageMunitions.X, FeuStockageMunitions.Y, FeuStockageMunitions.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterHangar and FeuHangar; InterventionFeuHangarN7 further down uses a separate
    /// flag and position.
    /// </summary>
    private void InterventionHangar()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterHangar)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuHangar.X, FeuHangar.Y, FeuHangar.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Second variant of InterventionStockageMunitions with its own flag InterStockageMunitions2
    /// and position FeuStockageMunitions2, so the two are set independently.
    /// </summary>
    private void InterventionStockageMunitions2()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterStockageMunitions2)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuStockageMunitions2.X, FeuStockageMunitions2.Y, FeuStockageMunitions2.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterElectriqueZancudo; the blip is placed at FeuElectriqueZancudo.
    /// </summary>
    private void InterventionElectriqueZancudo()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterElectriqueZancudo)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuElectriqueZancudo.X, FeuElectriqueZancudo.Y, FeuElectriqueZancudo.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterDiversZancudo; the blip is placed at FeuDiversZancudo.
    /// </summary>
    private void InterventionDiversZancudo()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterDiversZancudo)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuDiversZancudo.X, FeuDiversZancudo.Y, FeuDiversZancudo.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }


    /// <summary>
    /// Keyed on InterCaravaneStudioQG, with the blip at FeuCaravaneStudioQG.
    /// </summary>
    private void InterventionCaravaneStudioQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterCaravaneStudioQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuCaravaneStudioQG.X, FeuCaravaneStudioQG.Y, FeuCaravaneStudioQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterChantierQG, with the blip at FeuChantierQG.
    /// </summary>
    private void InterventionChantierQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterChantierQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuChantierQG.X, FeuChantierQG.Y, FeuChantierQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterDiversQG; the blip goes to FeuDiversQG.
    /// </summary>
    private void InterventionDiversQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterDiversQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuDiversQG.X, FeuDiversQG.Y, FeuDiversQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterLocalePoubelleFeteForaineQG; the blip goes to FeuLocalePoubelleFeteForaineQG.
    /// </summary>
    private void InterventionLocalePoubelleFeteForaineQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterLocalePoubelleFeteForaineQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuLocalePoubelleFeteForaineQG.X, FeuLocalePoubelleFeteForaineQG.Y, FeuLocalePoubelleFeteForaineQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterPearlSeafoodQG, placed at FeuPearlSeafoodQG.
    /// </summary>
    private void InterventionPearlSeafoodQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterPearlSeafoodQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuPearlSeafoodQG.X, FeuPearlSeafoodQG.Y, FeuPearlSeafoodQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterPoubelleMetroQG, placed at FeuPoubelleMetroQG.
    /// </summary>
    private void InterventionPoubelleMetroQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterPoubelleMetroQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuPoubelleMetroQG.X, FeuPoubelleMetroQG.Y, FeuPoubelleMetroQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterPoubelleQG, placed at FeuPoubelleQG; distinct from the metro variant above.
    /// </summary>
    private void InterventionPoubelleQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterPoubelleQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuPoubelleQG.X, FeuPoubelleQG.Y, FeuPoubelleQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterStandFeteForaineQG, placed at FeuStandFeteForaineQG.
    /// </summary>
    private void InterventionStandFeteForaineQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterStandFeteForaineQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuStandFeteForaineQG.X, FeuStandFeteForaineQG.Y, FeuStandFeteForaineQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterStudioDiversQG, placed at FeuStudioDiversQG.
    /// </summary>
    private void InterventionStudioDiversQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterStudioDiversQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuStudioDiversQG.X, FeuStudioDiversQG.Y, FeuStudioDiversQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterStudioQG, placed at FeuStudioQG.
    /// </summary>
    private void InterventionStudioQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterStudioQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuStudioQG.X, FeuStudioQG.Y, FeuStudioQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterTerrasseGolfoQG, placed at FeuTerrasseGolfoQG.
    /// </summary>
    private void InterventionTerrasseGolfoQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterTerrasseGolfoQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuTerrasseGolfoQG.X, FeuTerrasseGolfoQG.Y, FeuTerrasseGolfoQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterTerrasseUPNATOMQG, placed at FeuTerrasseUPNATOMQG.
    /// </summary>
    private void InterventionTerrasseUPNATOMQG()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterTerrasseUPNATOMQG)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuTerrasseUPNATOMQG.X, FeuTerrasseUPNATOMQG.Y, FeuTerrasseUPNATOMQG.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// The flag is InterCaisseBoisN7 (singular) while the position field is FeuCaissesBoisN7
    /// (plural); both names must be kept as written when editing.
    /// </summary>
    private void InterventionCaisseBoisN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterCaisseBoisN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuCaissesBoisN7.X, FeuCaissesBoisN7.Y, FeuCaissesBoisN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterCasseAutoN7, placed at FeuCasseAutoN7. If two of these methods create blips in
    /// turn, the second replaces the first in MarkerIntervention and only that one is removed when
    /// the intervention ends.
    /// </summary>
    private void InterventionCasseAutoN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterCasseAutoN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuCasseAutoN7.X, FeuCasseAutoN7.Y, FeuCasseAutoN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// The flag InterDiversN7 pairs with the position FeuDivers1N7, not with a field named
    /// FeuDiversN7.
    /// </summary>
    private void InterventionDiversN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterDiversN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuDivers1N7.X, FeuDivers1N7.Y, FeuDivers1N7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterDivers2N7, placed at FeuDivers2N7.
    /// </summary>
    private void InterventionDivers2N7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterDivers2N7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuDivers2N7.X, FeuDivers2N7.Y, FeuDivers2N7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterEncombrantsN7, placed at FeuEncombrantsN7.
    /// </summary>
    private void InterventionEncombrantsN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterEncombrantsN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuEncombrantsN7.X, FeuEncombrantsN7.Y, FeuEncombrantsN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// The flag InterFeuCartonsN7 pairs with the position FeuCartonsUsineN7.
    /// </summary>
    private void InterventionFeuCartonsN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuCartonsN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuCartonsUsineN7.X, FeuCartonsUsineN7.Y, FeuCartonsUsineN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterFeuContainersN7, placed at FeuContainersN7.
    /// </summary>
    private void InterventionFeuContainersN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuContainersN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuContainersN7.X, FeuContainersN7.Y, FeuContainersN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterFeuCuveFuelN7, placed at FeuCuveFuelN7.
    /// </summary>
    private void InterventionFeuCuveFuelN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuCuveFuelN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuCuveFuelN7.X, FeuCuveFuelN7.Y, FeuCuveFuelN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// The method name says Taxis, the flag InterFeuDepotTaxiN7 is singular, and the position
    /// FeuDepotTaxisN7 is plural again.
    /// </summary>
    private void InterventionFeuDepotTaxisN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuDepotTaxiN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuDepotTaxisN7.X, FeuDepotTaxisN7.Y, FeuDepotTaxisN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterFeuEmbarcationN7, placed at FeuEmbarcationN7.
    /// </summary>
    private void InterventionFeuEmbarcationN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuEmbarcationN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuEmbarcationN7.X, FeuEmbarcationN7.Y, FeuEmbarcationN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterFeuGenerateurN7, placed at FeuGenerateurN7.
    /// </summary>
    private void InterventionFeuGenerateurN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuGenerateurN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuGenerateurN7.X, FeuGenerateurN7.Y, FeuGenerateurN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterFeuHangarN7, placed at FeuHangarN7; independent of InterventionHangar.
    /// </summary>
    private void InterventionFeuHangarN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuHangarN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuHangarN7.X, FeuHangarN7.Y, FeuHangarN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterFeuMagasinN7, placed at FeuMagasinN7.
    /// </summary>
    private void InterventionFeuMagasinN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuMagasinN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuMagasinN7.X, FeuMagasinN7.Y, FeuMagasinN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterFeuMaisonN7, placed at FeuMaisonN7.
    /// </summary>
    private void InterventionFeuMaisonN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuMaisonN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuMaisonN7.X, FeuMaisonN7.Y, FeuMaisonN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// The flag InterFeuPaletteN7 pairs with the plural position FeuPalettesN7.
    /// </summary>
    private void InterventionFeuPaletteN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuPaletteN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuPalettesN7.X, FeuPalettesN7.Y, FeuPalettesN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// The flag InterFeuPoubelleN7 pairs with the plural position FeuPoubellesN7.
    /// </summary>
    private void InterventionFeuPoubelleN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuPoubelleN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuPoubellesN7.X, FeuPoubellesN7.Y, FeuPoubellesN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// The flag InterStockBoisN7 pairs with the position FeuStockageBoisN7.
    /// </summary>
    private void InterventionStockBoisN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterStockBoisN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuStockageBoisN7.X, FeuStockageBoisN7.Y, FeuStockageBoisN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }

    /// <summary>
    /// Keyed on InterFeuBoutiqueLTDN7, placed at FeuBoutiqueLTDN7.
    /// </summary>
    private void InterventionFeuBoutiqueLTDN7()
    {
        if (Modeperso)
        {
            if (statut == 1)
            {
                if (InterFeuBoutiqueLTDN7)
                {
                    MarkerIntervention = World.CreateBlip(new Vector3(FeuBoutiqueLTDN7.X, FeuBoutiqueLTDN7.Y, FeuBoutiqueLTDN7.Z));
                    Function.Call(Hash.SET_BLIP_SPRITE, MarkerIntervention, 436);
                    MarkerIntervention.IsFlashing = true;
                    MarkerIntervention.Color = BlipColor.Red;
                }
            }
        }
    }


    //INTERVENTION TERMINÉ
    private void InterventionTerminée()
    {
        // Does nothing outside personal mode. Otherwise each call works through three stages:
        // arrival at the fire, the end of the intervention once statut is 5 and the timer has
        // passed, and the return to the selected station once no intervention is running.
        if (Modeperso)
        {
            // The player character's position feeds both distance checks below, the one to the
            // fire blip and the one to the station.
            Vector3 playerPos = Function.Call<Vector3>(Hash.GET_ENTITY_COORDS, Game.Player.Character, 1);
            // The fire position comes from the current MarkerIntervention blip, so it follows
            // whichever Intervention… method last assigned that field; it is read on every call in
            // personal mode, not only while an intervention is running.
            Vector3 FeuPos = Function.Call<Vector3>(Hash.GET_BLIP_COORDS, MarkerIntervention);

            // Arrival test: the player must be strictly under 50 units away, not yet on scene, and
            // an intervention must be running. At 49.9 units CréationFeu is called; at exactly 50
            // it is not. While SurLesLieux stays false, this holds on every call within range, so
            // CréationFeu runs again on each of them.
            if (World.GetDistance(playerPos, FeuPos) < 50 && SurLesLieux == false && InterEnCours == true)
            {
                CréationFeu();
            }

            // End test: the timer must be armed, statut must be 5, an intervention must be
            // running, and Game.GameTime in milliseconds must be past timerAttente. With
            // timerAttente at 120000, a call at GameTime 119999 falls through to the wait message
            // below, while a call at 120001 ends the intervention.
            if (timerActive && statut == 5 && InterEnCours && Game.GameTime > timerAttente)
            {
                // timerActive is true inside this branch, so the toggle sets it false; together
                // with InterEnCours going false below, this keeps the block from running on the
                // next call.
                timerActive = !timerActive;
                // The fire blip is removed before the station blip is created, so only the station
                // stays marked. The fire lists are then emptied and SurLesLieux, InterEnCours and
                // StatutClignoteRouge are reset for the next intervention.
                MarkerIntervention.Remove();
                listeObjetsFeu.Clear();
                nombreFeu.Clear();
                SurLesLieux = false;
                InterEnCours = false;
                StatutClignoteRouge = false;
                // Feed post sequence: begin with the STRING format, add the text, set picture,
                // sender and subject using the CHAR_CALL911 texture, then post as a ticker; these
                // native calls depend on this order.
                Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, "~h~~y~INTERVENTION ~g~DONE");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, "CHAR_CALL911", "CHAR_CALL911", 0, 1, "~h~~b~CENTRAL", "~g~Status update :");
                Function.Call(Hash.END_TEXT_COMMAND_THEFEED_POST_TICKER, false, false);
                // CaserneSelection picks one of seven station positions, 0 through 6; with 2, for
                // example, the blip goes to caserneQuartierGLoc. For any other value, no blip is
                // created here and the lines below act on whatever MarkerCaserne already holds.
                if (CaserneSelection == 0)
                {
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

                // Unlike the fire blips, the station blip gets its sprite through the Sprite
                // property, but it flashes red in the same way.
                MarkerCaserne.Sprite = BlipSprite.Garage2;
                MarkerCaserne.IsFlashing = true;
                MarkerCaserne.Color = BlipColor.Red;

                // GestionGPS is called only after the station blip exists and the fire blip has
                // been removed.
                GestionGPS();
            }

            else if (statut == 5 && InterEnCours && messageDeRentree == false)
            {
                // Reached when statut is 5 and an intervention is running but the end test failed,
                // because timerActive is false or GameTime has not passed timerAttente. Once
                // messageDeRentree is true, this branch is skipped while the flag stays set. The
                // five seconds shown here come from the text and the 5000 ms duration; the real
                // wait is governed by timerAttente.
                UI.ShowSubtitle("Please wait 5 seconds", 5000);
                messageDeRentree = true;
            }

            // Return stage; it runs whenever InterEnCours is false, including on the calls after
            // the end block above has cleared it.
            if (InterEnCours == false)
            {
                // Picks the distance to the station matching CaserneSelection, using the same
                // seven positions as the blip code above; for values outside 0 to 6, caserneDist
                // keeps its previous value.
                if (CaserneSelection == 0)
                {
                    caserneDist = World.GetDistance(playerPos, caserneDavisLoc);
                }
                if (CaserneSelection == 1)
                {
                    caserneDist = World.GetDistance(playerPos, caserneN7Loc);
                } 
                if (CaserneSelection == 2)
                {
                    caserneDist = World.GetDistance(playerPos, caserneQuartierGLoc);
                }
                if (CaserneSelection == 3)
                {
                    caserneDist = World.GetDistance(playerPos, casernePaletoLoc);
                }
                if (CaserneSelection == 4)
                {
                    caserneDist = World.GetDistance(playerPos, caserneAeroportLoc);
                }
                if (CaserneSelection == 5)
                {
                    caserneDist = World.GetDistance(playerPos, caserneSandyShoresLoc);
                }
                if (CaserneSelection == 6)
                {
                    caserneDist = World.GetDistance(playerPos, caserneFortZancudoLoc);
                }
                // At statut 5 the player either goes in or is shown the station as the target.
                // With caserneDist at 30 and RentreCaserne false, Rentre runs; at 80, or at 30
                // with RentreCaserne already true, the else branch runs instead.
                if (statut == 5)
                {
                    if (caserneDist < 50 && RentreCaserne == false)
                    {
                        Rentre();
                    }
                    else
                    {
                        // Re-applies flashing red to the station blip and sets AlaCaserne false on
                        // every call that takes this branch.
                        MarkerCaserne.IsFlashing = true;
                        MarkerCaserne.Color = BlipColor.Red;
                        AlaCaserne = false;
                    }
                }
            }
        }
    }
}
