/*
 * Runs the duty script in both languages through Session and checks its effects on the simulated
 * world. A test sends key names and "wait N" steps with Do, or uses helpers such as SwitchOn,
 * Call, OnScene and GoTo. It then inspects the player's model and position, Host.Entities,
 * Host.Blips, the printed Output and the Screen panel. Each Theory runs once for "UK" and once for
 * "FR", and T(language, uk, fr) picks the expected text. Tests that end with NoError also require
 * that the script raised nothing along the way.
 */
using System.IO;
using System.Linq;
using System.Threading;
using GTA;
using GTA.Math;
using Xunit;
using static Session;

/// <summary>Switch on and off, status keys, calls, on scene, close and return; both scripts.</summary>
public class DutyTests
{
    /// <summary>
    /// Positions are compared through ToString, so two points match when they agree to the two
    /// decimals the expected strings show.
    /// </summary>
    static readonly Vector3 Davis = new Vector3(215.9467f, -1640.538f, 29.61864f);

    [Theory, InlineData("UK"), InlineData("FR")]
    public void SwitchOnAtTheChosenStation(string language)
    {
        Session.Of(language).SwitchOn(station: 1);
        Assert.Equal("(1202.86, -1458.99, 34.79)", Host.Player.Position.ToString());
        Assert.Equal(PedHash.Fireman01SMY, (PedHash)Host.Player.Model.Hash);
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void StatusKeysStepThroughTheCycleWithTheirNotifications(string language)
    {
        var s = Session.Of(language).SwitchOn();
        s.Do("NumPad1");
        Assert.Contains(T(language, "Status update : | AVAILABLE", "Mise à jour du statut : | DISPONIBLE"), s.Output);
        // Going AVAILABLE with NumPad1 must also spawn the fire truck and give the extinguisher.
        Assert.Contains(Host.Entities, e => e is Vehicle && e.ModelName == "Firetruk");
        Assert.Contains("FireExtinguisher", string.Join(" ", Host.Player.Weapons.Names));
        s.OnScene();
        s.Do("NumPad2", "NumPad3", "NumPad4", "NumPad5");
        foreach (string status in language == "UK" ? new[] { "ON ROUTE", "ON SITE", "UNAVAILABLE", "RETURN" } : new[] { "PARTI", "SUR LES LIEUX", "INDISPONIBLE", "RETOUR" })
            Assert.Contains(status, s.Output);
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void ForcedCallIsAnnouncedOnTheMapByVoiceAndInThePanel(string language)
    {
        var s = Session.Of(language).SwitchOn();
        Blip call = s.Call();
        Assert.True(call.IsFlashing);
        // The speech line ends with "(speech/voice-N.wav)", so the path is the text after the last
        // '(', minus the closing ')' and any '\r'.
        string wav = s.Output.Split('\n').Last(l => l.Contains("speech:")).Split('(').Last().TrimEnd(')', '\r');
        Assert.Contains(T(language, "ALERT : ", "Code : "), s.Output);
        // espeak-ng writes the file in its own process, and Speak may return before it finishes.
        // The loop polls up to 100 times at 100 ms, about 10 s, until the file exists and is not
        // empty.
        for (int i = 0; i < 100 && !(File.Exists(wav) && new FileInfo(wav).Length > 0); i++) Thread.Sleep(100);
        // More than 1000 bytes shows that real audio was written, not just a WAV header.
        Assert.True(new FileInfo(wav).Length > 1000);
        string panel = s.Screen();
        Assert.Contains(T(language, "LOCATION : Zone", "LOCALISATION : Zone"), panel);
        Assert.Contains(T(language, "STREET : Street", "RUE : Street"), panel);
        Assert.Contains("Distance : ", panel);
        Assert.DoesNotContain("Distance : ", s.Do("I").Screen());
        Assert.Contains("Distance : ", s.Do("I").Screen());
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void PropsAtTheCallBurnWhenThePlayerArrives(string language)
    {
        var s = Session.Of(language).SwitchOn();
        s.OnScene();
        Assert.Contains(T(language, "subtitle: Press NUMPad 3", "subtitle: Appuyez sur PavNum 3"), s.Output);
        Prop barrel = Host.Entities.OfType<Prop>().Single();
        // Single() requires exactly one prop. In the stub, IsOnFire means a fire lies within 2 m
        // of it.
        Assert.True(barrel.IsOnFire);
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void ClosedCallSendsTheUnitBackToBeAvailableAtTheStation(string language)
    {
        var s = Session.Of(language).SwitchOn();
        Blip call = s.OnScene();
        s.Do("NumPad2", "NumPad3", "NumPad4", "NumPad5", "wait 6000");
        Assert.Contains(T(language, "INTERVENTION DONE", "INTERVENTION TERMINÉE"), s.Output);
        Assert.False(call.Exists());
        // Single() proves the call blip is gone and only the return blip is left, and it must sit
        // on the Davis station.
        Blip station = Host.Blips.Single();
        Assert.Equal(Davis.ToString(), station.Position.ToString());
        // The final 50 ms wait gives the script a tick to remove the station blip and redraw the
        // panel.
        s.GoTo(Davis).Do("NumPad6", "NumPad6", "wait 50");
        Assert.False(station.Exists());
        Assert.Contains(T(language, "text \"AVAILABLE\"", "text \"DISPONIBLE\""), s.Screen());
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void RefusedCallIsDroppedWithoutError(string language)
    {
        var s = Session.Of(language).SwitchOn();
        Blip call = s.Call();
        s.Do("N");
        Assert.Contains(T(language, "notification: Intervention refused", "notification: Intervention refusée"), s.Output);
        Assert.False(call.Exists());
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void SwitchingOffGivesTheOldModelBackAndRemovesEverything(string language)
    {
        var s = Session.Of(language).SwitchOn();
        s.OnScene();
        s.Do("F7");
        Assert.Equal(PedHash.Michael, (PedHash)Host.Player.Model.Hash);
        Assert.Empty(Host.Blips);
        Assert.DoesNotContain(Host.Entities, e => e is Vehicle);
        Assert.Contains(T(language, "subtitle: MOD :DISABLE", "subtitle: MODE DESACTIVE"), s.Output);
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void SwitchingOffBeforeTheFirstStatusKeyIsNoError(string language)
    {
        var s = Session.Of(language).SwitchOn().Do("F7");
        Assert.Equal(PedHash.Michael, (PedHash)Host.Player.Model.Hash);
        s.NoError();
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void OnSiteIsRefusedBeforeReachingTheCall(string language)
    {
        var s = Session.Of(language).SwitchOn();
        s.Call();
        s.Do("NumPad2", "NumPad3");
        Assert.Contains(T(language, "subtitle: You are too far of the intervention area", "subtitle: Vous êtes trop loin de la zone d'intervention"), s.Output);
        Assert.DoesNotContain(T(language, "| ON SITE", "| SUR LES LIEUX"), s.Output);
    }

    [Theory, InlineData("UK"), InlineData("FR")]
    public void ANewSessionAtAnotherStationRollsNoZancudoCall(string language)
    {
        // The first session picks a station with Left, goes available and switches off. The second
        // picks with Right, which the next assert shows is Davis.
        var s = Session.Of(language).Do("F7", "wait 4000", "Left", "Return", "NumPad1", "F7", "wait 100");
        s.Do("F7", "wait 4000", "Right", "Return");
        Assert.Equal(Davis.ToString(), Host.Player.Position.ToString());
        int before = Host.Blips.Count;
        s.Call();
        Assert.Equal(before + 1, Host.Blips.Count);
        // Last() is the blip Call just added, as the count check above proves. A call far to the
        // west of Davis would fail the X check.
        Assert.True(Host.Blips.Last().Position.X > -1000, "call near Davis, not at Fort Zancudo");
        s.NoError();
    }
}
