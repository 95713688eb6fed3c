/*
 * Requests police, a fire engine or paramedics through the reinforcements menu once the unit is ON
 * SITE, in both languages. The OnScene and Request helpers chain Session steps. The tests then
 * count crews by model in Host.Entities and check their Activity, vehicles and the printed status
 * lines. Other cases cover a full ped pool, a crew reduced to one, a second unit of the same kind,
 * and crews that outlast a call. They also cover a victim removed after the call has ended.
 */
using System.Linq;
using GTA;
using Xunit;
using static Session;

/// <summary>Reinforcements (police, fire engine, paramedics) and victims; both scripts.</summary>
public class ReinforcementTests
{
    /// <summary>On scene (status ON SITE), with a prop 6 m from the call and a bystander by it.</summary>
    static Session OnScene(string language)
    {
        var s = Session.Of(language).SwitchOn();
        // The bystander is placed by the fire and reads as dead, which gives the paramedics a
        // victim.
        s.OnScene(propX: 0, propY: 6, bystander: true);
        return s.Do("NumPad2", "NumPad3");
    }

    /// <summary>Reinforcements menu, that kind chosen, OK, menus closed, then the 8 s the request takes.</summary>
    static Session Request(Session s, string kind = "Police")
    {
        // Menu rows are found by their label in the session language; "Police" is the same word in
        // both languages.
        string l = s.Language;
        s.Do("Multiply").Select(T(l, "Reinforcements menu", "Menu des renforts")).Do("Return");
        string value = kind == "Police" ? kind : kind == "Fire" ? T(l, "Firefighters", "Pompiers") : T(l, "Paramedics", "Ambulance");
        return s.Select(T(l, "Reinforcements", "Renforts")).Choose(value).Select(T(l, "OK", "Ok")).Do("Return", "Back", "Back", "wait 9000");
    }

    /// <summary>
    /// The player is left out, so a player in the Fireman01SMY model is never counted as crew.
    /// </summary>
    static Ped[] Crew(string model) => Host.Entities.OfType<Ped>().Where(p => p.ModelName == model && p != Host.Player).ToArray();

    static void CloseCallAndReturn(Session s) => s.Do("NumPad4", "NumPad5", "wait 6000");

    [Theory, InlineData("UK"), InlineData("FR")]
    public void PoliceArrivesOnSiteAndPatrols(string language)
    {
        var s = Request(OnScene(language));
        Assert.Contains(T(language, "Police IN PROGRESS", "Police EN COURS"), s.Output);
        Assert.Contains(T(language, "Police ON SITE", "Police SUR PLACE"), s.Output);
        Vehicle car = Host.Entities.OfType<Vehicle>().Single(v => v.ModelName == "Police");
        // The police car must arrive with its siren on and four cops patrolling.
        Assert.True(car.SirenActive);
        Ped[] cops = Crew("Cop01SMY");
        Assert.Equal(4, cops.Length);
        Assert.All(cops, c => Assert.Equal("wandering", c.Activity));
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void FireEngineArrivesAndItsCrewSpraysTheFire(string language)
    {
        var s = Request(OnScene(language), "Fire");
        Assert.Contains(T(language, "Fire engine ON SITE", "FPT SUR PLACE"), s.Output);
        Ped[] firemen = Crew("Fireman01SMY");
        Assert.Equal(6, firemen.Length);
        // Host.Fires.Single() requires exactly one fire. At least one fireman's ShootAt line must
        // name that fire's position.
        Assert.Contains(firemen, f => s.Output.Contains("ped shoots: Fireman01SMY " + f.Handle + " at " + Host.Fires.Single().Position));
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void ParamedicsTreatTheDeadVictimWhichIsRemovedAfter25Seconds(string language)
    {
        var s = OnScene(language);
        Ped victim = Crew("a_m_y_bystander").Single();
        Assert.True(victim.IsDead);
        Request(s, "Medic");
        Assert.Contains(T(language, "Paramedics ON SITE", "VSAV SUR PLACE"), s.Output);
        Assert.True(victim.CurrentBlip.Exists());
        Assert.Contains(Crew("Paramedic01SMM"), p => p.Activity == "scenario CODE_HUMAN_MEDIC_KNEEL");
        // 26 s is just past the 25 s after which the treated victim must be removed.
        s.Do("wait 26000");
        Assert.False(victim.Exists());
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void ReinforcementsAreRefusedBeforeBeingOnScene(string language)
    {
        var s = Session.Of(language).SwitchOn();
        s.Call();
        Request(s);
        Assert.Contains(T(language, "subtitle: You must to be ON SITE to call Reinforcements... (Police)", "subtitle: Vous devez être sur les lieux pour demander des renforts... (Police)"), s.Output);
        // Before ON SITE, the reinforcements entry is marked with the Alert badge.
        Assert.Contains("(badge Alert)", s.Do("Multiply").Select(T(language, "Reinforcements menu", "Menu des renforts")).Do("Return").Screen());
        Assert.Empty(Crew("Cop01SMY"));
    }

    [Fact]
    public void APoliceCarWhoseCrewCannotBeMadeIsNoError()
    {
        // With the pool full, the police request still finishes as DONE, with no cops made.
        var s = Request(OnScene("UK").FillPedPool());
        Assert.Contains("Police DONE", s.Output);
        Assert.Empty(Crew("Cop01SMY"));
        s.NoError();
    }

    [Fact]
    public void APoliceCrewOfOneStillDrivesAwayAfterTheCall()
    {
        var s = Request(OnScene("UK"));
        // Setting Health to 0 makes every cop but the first dead.
        foreach (Ped cop in Crew("Cop01SMY").Skip(1)) cop.Health = 0;
        CloseCallAndReturn(s);
        Assert.Contains("subtitle: Police leave places", s.Output);
        // DriveTo sets "driving" only when the ped sits in the vehicle, so the surviving cop must
        // be aboard.
        Assert.Equal("driving", Crew("Cop01SMY").Single().Activity);
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void ASecondUnitOfTheSameKindIsRefused(string language)
    {
        // The second police request is refused, and the crew stays at the first unit's four.
        var s = Request(Request(OnScene(language)));
        Assert.Contains(T(language, "Police REFUSED", "Police REFUSÉE"), s.Output);
        Assert.Equal(4, Crew("Cop01SMY").Length);
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void CrewsDriveAwayAfterEachCallAndAreRemovedAtTheStation(string language)
    {
        var s = OnScene(language);
        Request(Request(s, "Fire"), "Medic");
        for (int call = 1; call <= 2; call++)
        {
            CloseCallAndReturn(s);
            // Each closed call must add exactly one leave message per kind, so the count equals
            // the call number.
            Assert.Equal(call, s.Output.Split('\n').Count(l => l.Contains(T(language, "subtitle: Firefigthers leave places", "subtitle: Pompiers quittent les lieux"))));
            Assert.Equal(call, s.Output.Split('\n').Count(l => l.Contains(T(language, "subtitle: Paramedics leave places", "subtitle: Ambulanciers quittent les lieux"))));
            // Leaving crews must be seated before the unit returns to the station.
            Assert.All(Crew("Paramedic01SMM").Concat(Crew("Fireman01SMY")), p => Assert.True(p.IsInVehicle()));
            // The last blip is the station. Reaching it and pressing NumPad6 twice must remove
            // both crews.
            s.GoTo(Host.Blips.Last().Position).Do("NumPad6", "NumPad6");
            Assert.Empty(Crew("Fireman01SMY"));
            Assert.Empty(Crew("Paramedic01SMM"));
            if (call == 1)
            {
                s.OnScene(propX: 0, propY: 6);
                // The second round requests the units in the opposite order to the first.
                Request(Request(s.Do("NumPad2", "NumPad3"), "Medic"), "Fire");
            }
        }
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void ParamedicsPatrolASecondCallOnceTheFirstCallsVictimsAreGone(string language)
    {
        var s = Request(OnScene(language), "Medic");
        Assert.Contains(Crew("Paramedic01SMM"), p => p.Activity == "scenario CODE_HUMAN_MEDIC_KNEEL");
        CloseCallAndReturn(s);
        s.GoTo(Host.Blips.Last().Position).Do("NumPad6", "NumPad6");
        Assert.Empty(Crew("a_m_y_bystander"));
        s.OnScene(propX: 0, propY: 6);
        // This call has no bystander, so after the 10 s wait the paramedics must be patrolling
        // rather than treating anyone.
        Request(s.Do("NumPad2", "NumPad3"), "Medic").Do("wait 10000");
        Assert.All(Crew("Paramedic01SMM"), p => Assert.Equal("wandering", p.Activity));
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void AVictimTreatedAfterTheCallEndedIsNoErrorAtTheStation(string language)
    {
        var s = Request(OnScene(language), "Medic");
        CloseCallAndReturn(s);
        Ped victim = Crew("a_m_y_bystander").Single();
        s.Do("wait 25000");
        Assert.False(victim.Exists());
        s.GoTo(Host.Blips.Last().Position).Do("NumPad6", "NumPad6");
        // Two lines end with the AVAILABLE update, the second from the return at the station, so a
        // victim removed after the call neither blocks nor repeats it.
        Assert.Equal(2, s.Output.Split('\n').Count(l => l.EndsWith(T(language, "Status update : | AVAILABLE", "Mise à jour du statut : | DISPONIBLE"))));
        s.NoError();
    }
}
