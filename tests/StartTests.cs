using GTA;
using Xunit;

public class StartTests
{
    [Fact]
    public void UKScriptSwitchesOnAsAFiremanAtDavis()
    {
        var s = Session.UK().SwitchOn();
        Assert.Contains("subtitle: Press NUMPad 1 to activate missions", s.Output);
        Assert.Equal(PedHash.Fireman01SMY, (PedHash)Host.Player.Model.Hash);
        Assert.Equal("(215.95, -1640.54, 29.62)", Host.Player.Position.ToString());
        s.NoError();
    }

    [Fact]
    public void FrenchScriptSwitchesOnAsAFiremanAtDavis()
    {
        var s = Session.FR().SwitchOn();
        Assert.Contains("subtitle: Appuyez sur PAVNum 1 pour activer les missions", s.Output);
        Assert.Equal(PedHash.Fireman01SMY, (PedHash)Host.Player.Model.Hash);
        Assert.Equal("(215.95, -1640.54, 29.62)", Host.Player.Position.ToString());
        s.NoError();
    }
}
