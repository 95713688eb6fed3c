/*
 * Checks how each script's startup follows its ini, in UK and French: each test loads the script
 * through Session, from the game folder or a temporary copy with one ini line edited or the ini
 * deleted, then reads the printed output and the player.
 */
using GTA;
using Xunit;

public class StartTests
{
    [Theory, InlineData("UK", "Press NUMPad 1 to activate missions"), InlineData("FR", "Appuyez sur PAVNum 1 pour activer les missions")]
    public void EachScriptReadingItsIniSwitchesOnAsAFiremanAtDavis(string language, string subtitle)
    {
        var s = Session.Of(language).SwitchOn();
        Assert.Contains("subtitle: " + subtitle, s.Output);
        Assert.Equal(PedHash.Fireman01SMY, (PedHash)Host.Player.Model.Hash);
        Assert.Equal("(215.95, -1640.54, 29.62)", Host.Player.Position.ToString());
        s.NoError();
    }

    [Theory, InlineData("UK", "On/Off mod=F7", "On/Off mod=F8"), InlineData("FR", "Marche/Arret du mode=F7", "Marche/Arret du mode=F8")]
    public void TheOnOffKeyComesFromTheIni(string language, string line, string changedTo)
    {
        var s = Session.WithIni(language, line, changedTo).Do("F7", "wait 4000");
        // With the key moved to F8, F7 must do nothing, so no fade may be printed before F8 and
        // Return switch the script on.
        Assert.DoesNotContain("fade", s.Output);
        s.Do("F8", "wait 4000", "Return");
        Assert.Equal(PedHash.Fireman01SMY, (PedHash)Host.Player.Model.Hash);
    }

    [Theory, InlineData("UK", "Error: The file configurationUK.ini did not load."), InlineData("FR", "Erreur: configuration.ini ne s'est pas chargé.")]
    public void AMissingIniGivesTheScriptsErrorSubtitle(string language, string subtitle)
    {
        // A null change deletes the copy's ini, so the error subtitle is printed on load, before
        // any key press.
        var s = Session.WithIni(language, null, null);
        Assert.Contains("subtitle: " + subtitle, s.Output);
        s.NoError();
    }

    [Theory, InlineData("UK", "Number of teammates=5"), InlineData("FR", "Nombre de Coequipiers=5")]
    public void ABrokenValueGivesTheScriptsErrorSubtitle(string language, string line)
    {
        // For example "Number of teammates=5" becomes "Number of teammates=five"; only the error
        // prefix is checked, not the whole message.
        var s = Session.WithIni(language, line, line.Replace("5", "five"));
        Assert.Contains("subtitle: " + (language == "UK" ? "Error:" : "Erreur:"), s.Output);
    }
}
