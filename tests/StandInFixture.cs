// Shared test fixture: hosts the expense service stand-in (stubs/ValdeBexService) in-process on a
// free port of 127.0.0.1 with a fresh copy of its seed data, points Global.Urlpath at it and signs
// in a seed user through the program's own sign-in window, so that Global holds a session.
// Use it with [Collection("stand-in")]; the tests of the collection share one store.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp;
using ValdeBexService;
using Xunit;

public class StandInFixture : IDisposable
{
    public const string UserName = "admin@valdebex.local";
    public const string Password = "Admin#2024";

    public StandInFixture()
    {
        int port = FreePort();
        BaseAddress = "http://127.0.0.1:" + port + "/ValdeBex";

        DataFile = Path.Combine(Path.GetTempPath(), "ValdeBexData-" + Guid.NewGuid().ToString("N") + ".xml");
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValdeBexData.xml"), DataFile);
        Host = new ValdeBexServiceHost();
        Host.Start(BaseAddress, DataFile);

        Global.Urlpath = BaseAddress;
        string message = SignIn(BaseAddress, UserName, Password, 1);
        if (Global.UserId <= 0)
            throw new InvalidOperationException("The seed user could not sign in: " + message);
    }

    /// <summary>A port of 127.0.0.1 that nothing listens on now.</summary>
    public static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public ValdeBexServiceHost Host { get; }

    public Store Store => Host.Store;

    public string BaseAddress { get; }

    public string DataFile { get; }

    /// <summary>Fills the sign-in window, clicks Sign in and returns the message it shows.</summary>
    public static string SignIn(string url, string userName, string password, int selection)
    {
        using (LoginSettins form = new LoginSettins())
        {
            Control<TextBox>(form, "txtServiceUrl").Text = url;
            Control<TextBox>(form, "txtUserName").Text = userName;
            Control<TextBox>(form, "txtPassword").Text = password;
            Control<ComboBox>(form, "cmbAccountingSystem").SelectedValue = selection;
            Label message = Control<Label>(form, "lblMessage");
            form.Show();
            Control<Button>(form, "btnSignIn").PerformClick();
            return message.Text;
        }
    }

    private static T Control<T>(Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    public void Dispose()
    {
        Host.Stop();
        File.Delete(DataFile);
    }
}

[CollectionDefinition("stand-in")]
public class StandInCollection : ICollectionFixture<StandInFixture>
{
}
