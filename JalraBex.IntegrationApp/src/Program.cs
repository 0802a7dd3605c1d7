using System;
using System.Configuration;
using System.Windows.Forms;
using Microsoft.Identity.Client;

namespace JalraBex.IntegrationApp
{
    static class Program
    {
        /// <summary>
        /// The Microsoft sign-in client that Global.password asks for a silent token when
        /// Global.LogOnMethod is "Microsoft".
        /// </summary>
        public static IPublicClientApplication PublicClientApp { get; } = PublicClientApplicationBuilder
            .Create(ConfigurationManager.AppSettings["ClientId"])
            .WithAuthority(AzureCloudInstance.AzurePublic, ConfigurationManager.AppSettings["Tenant"])
            .WithDefaultRedirectUri()
            .Build();

        /// <summary>
        /// Shows the sign-in window, then the main window once the user has signed in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (LoginSettins login = new LoginSettins())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new FrmMain());
        }
    }
}
