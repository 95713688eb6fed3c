/*
 * Drives the equipment and configuration menus and the cone keys in both languages. Multiply opens
 * the menu, and Up, Down, Left, Return and Back move through it. Results are read from the player
 * ped, Game.ThermalVision, the call blip and the props in Host.Entities.
 */
using System.Linq;
using GTA;
using Xunit;
using static Session;

/// <summary>Equipment menu, configuration menu (GPS, teammates) and cones; both scripts.</summary>
public class MenuTests
{
    [Theory, InlineData("UK"), InlineData("FR")]
    public void EquipmentCheckboxesPutOnHelmetAirBottleAndThermalCamera(string language)
    {
        // Return, Down, Return, Down, Return ticks three equipment boxes in turn: helmet, air
        // bottle (component 8 set to 2) and thermal camera.
        var s = Session.Of(language).SwitchOn().Do("NumPad1", "Multiply", "Return", "Down", "Return", "Down", "Return");
        Assert.True(Host.Player.HasHelmet);
        Assert.Equal(2, Host.Player.Components[8]);
        Assert.True(Game.ThermalVision);
        Assert.Contains(T(language, "[x] Helmets (badge Clothes)", "[x] Casques (badge Clothes)"), s.Screen());
        // Going back up two rows and unticking all three must remove the component entry, not just
        // reset its value.
        s.Do("Up", "Up", "Return", "Down", "Return", "Down", "Return");
        Assert.False(Host.Player.HasHelmet);
        Assert.Empty(Host.Player.Components);
        Assert.False(Game.ThermalVision);
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void GpsCheckboxPutsARouteOnTheCall(string language)
    {
        var s = Session.Of(language).SwitchOn();
        Blip call = s.Call();
        Assert.False(call.ShowRoute);
        // Four Downs and Return reach the configuration menu, where the next Return ticks GPS.
        s.Do("Multiply", "Down", "Down", "Down", "Down", "Return", "Return");
        Assert.Contains(T(language, "subtitle: GPS status : ENABLE", "subtitle: Etat du GPS : Activé"), s.Output);
        Assert.True(call.ShowRoute);
    }

    [Theory, InlineData("UK", "Activate GPS=false", "Activate GPS=true"), InlineData("FR", "Activer GPS=false", "Activer GPS=true")]
    public void GpsSetInTheIniSurvivesAnotherCheckbox(string language, string line, string changedTo)
    {
        // The route is on with no menu step, so the ini line alone turns GPS on.
        var s = Session.WithIni(language, line, changedTo).SwitchOn();
        Blip call = s.Call();
        Assert.True(call.ShowRoute);
        // Ticking the helmet box must not reset the GPS setting read from the ini.
        s.Do("Multiply", "Return");
        Assert.True(Host.Player.HasHelmet);
        Assert.True(call.ShowRoute);
    }

    /// <summary>Configuration menu: 2 teammates, OK, menus closed.</summary>
    static Session TwoTeammates(Session s) =>
        s.Do("Multiply", "Down", "Down", "Down", "Down", "Return", "Down", "Left", "Left", "Left", "Down", "Return", "Back", "Back", "wait 20");

    [Theory, InlineData("UK"), InlineData("FR")]
    public void TeammatesSpawnEquippedAndSprayTheFireOnScene(string language)
    {
        // Teammates need the AVAILABLE status, so NumPad1 comes first; without it the request is
        // refused, as the test below shows.
        var s = TwoTeammates(Session.Of(language).SwitchOn().Do("NumPad1"));
        Ped[] team = Host.Entities.OfType<Ped>().Where(p => p != Host.Player).ToArray();
        Assert.Equal(2, team.Length);
        Assert.All(team, p => Assert.True(p.HasHelmet && p.Weapons.Names.Contains("FireExtinguisher") && p.CurrentBlip.Color == BlipColor.Green));
        Assert.Contains(T(language, "Number of teammates : 2", "Nombre de coéquipiers : 2"), s.Screen());
        s.OnScene();
        // The 100 ms wait gives the script ticks to task the team. ShootAt marks a ped's activity
        // as "spraying at".
        s.Do("wait 100");
        Assert.Contains(team, p => p.Activity.StartsWith("spraying at"));
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void TeammatesThatCannotBeMadeAreNoError(string language)
    {
        // With the ped pool full, CreatePed returns null. No teammate may appear, and the script
        // must not fail on the nulls.
        var s = TwoTeammates(Session.Of(language).SwitchOn().Do("NumPad1").FillPedPool());
        Assert.DoesNotContain(Host.Entities, e => e.ModelName == "Fireman01SMY" && e != Host.Player);
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void TeammatesAreRefusedWhenNotAvailable(string language)
    {
        var s = Session.Of(language).SwitchOn().Do("Multiply", "Down", "Down", "Down", "Down", "Return", "Down", "Down", "Return");
        Assert.Contains(T(language, "subtitle: You must to be in status << available >> to have teammates", "subtitle: Vous devez être en statut disponible pour avoir une équipe"), s.Output);
        Assert.Equal(new[] { Host.Player }, Host.Entities.OfType<Ped>());
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void ConesAreAddedUpToTenAndRemovedLastFirstOrAll(string language)
    {
        var s = Session.Of(language).SwitchOn().Do("M", "M");
        Prop[] cones = Host.Entities.OfType<Prop>().ToArray();
        Assert.Equal(2, cones.Length);
        // The first cone lies 1 m further along Y than Davis: -1640.538 + 1 = -1639.538, which
        // prints as -1639.54.
        Assert.Equal("(215.95, -1639.54, 29.62)", cones[0].Position.ToString());
        // O removes only the last cone placed, and L then removes all that remain.
        s.Do("O");
        Assert.True(cones[0].Exists());
        Assert.False(cones[1].Exists());
        s.Do("L");
        Assert.Empty(Host.Entities.OfType<Prop>());
        s.Do("O");
        Assert.Contains(T(language, "subtitle: No cones to remove", "subtitle: Aucun cônes à supprimer"), s.Output);
        // Eleven presses starting from no cones leave 10 props and the "too large" message, so the
        // cap is 10.
        s.Do(Enumerable.Repeat("M", 11).ToArray());
        Assert.Equal(10, Host.Entities.OfType<Prop>().Count());
        Assert.Contains(T(language, "subtitle: Number of cones too large", "subtitle: Nombre de cones trop important"), s.Output);
    }
}
