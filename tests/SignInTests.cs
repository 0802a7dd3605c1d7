// Sign-in: the program's sign-in window against the running expense service stand-in.
using JalraBex.IntegrationApp;
using Xunit;

/// <summary>
/// Drives the program's sign-in form through StandInFixture.SignIn against the in-process service
/// and checks the session values it leaves in Global.
/// </summary>
[Collection("stand-in")]
public class SignInTests
{
    private readonly StandInFixture standIn;

    public SignInTests(StandInFixture standIn)
    {
        this.standIn = standIn;
    }

    [Fact]
    public void SignInSetsTheSession()
    {
        // Clearing these first shows that this sign-in set them, not the fixture's.
        Global.UserId = 0;
        Global.Username = null;

        StandInFixture.SignIn(standIn.BaseAddress, StandInFixture.UserName, StandInFixture.Password, 3);

        Assert.Equal(1, Global.UserId);
        Assert.Equal(StandInFixture.UserName, Global.Username);
        Assert.Equal(StandInFixture.Password, Global.password);
        Assert.Equal(standIn.BaseAddress, Global.Urlpath);
        // The selection chosen in the form ends up in Global.Selection.
        Assert.Equal(3, Global.Selection);
    }

    [Fact]
    public void WrongPasswordIsRefused()
    {
        // The current id is kept to show that a refused sign-in leaves the session unchanged.
        int userId = Global.UserId;

        string message = StandInFixture.SignIn(standIn.BaseAddress, "john.smith@valdebex.local", "wrong", 1);

        Assert.Contains("not valid", message);
        Assert.Equal(userId, Global.UserId);
        Assert.Equal(StandInFixture.UserName, Global.Username);
    }

    [Fact]
    public void EmptyPasswordIsRefusedBeforeAnyCall()
    {
        string message = StandInFixture.SignIn("http://127.0.0.1:9/nowhere", StandInFixture.UserName, "", 1);

        Assert.NotEmpty(message);
        // An unchanged Urlpath shows that the form refused the empty password without storing the
        // new address.
        Assert.Equal(standIn.BaseAddress, Global.Urlpath);
    }
}
