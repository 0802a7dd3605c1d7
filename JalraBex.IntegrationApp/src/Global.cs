/*
 * Holds session state in static fields that the rest of the program shares: connection string,
 * selection, user identity, service base URL and password. It also has small helpers for checking
 * an email address, centring a control and finding the log folder. The password getter depends on
 * LogOnMethod. When that is "Microsoft", it refreshes the stored value from an MSAL token acquired
 * silently through Program.PublicClientApp, so that client must already exist with a cached
 * account. Urlpath must be set before ServiceHelper builds any proxy, because every endpoint
 * address starts with it.
 */
using Microsoft.Identity.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JalraBex.IntegrationApp
{
    public static class Global
    {
        private static string connectionString;
        private static int selection;
        private static string username;
        private static string userEmail;
        private static string urlpath;
        private static int userId;
        private static string Password;
        /// <summary>
        /// Scopes requested when the password getter acquires a token silently.
        /// </summary>
        private static readonly string[] scopes = new string[] { "user.read" };
        public static string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public static int Selection
        {
            get { return selection; }
            set { selection = value; }
        }

        public static string Username
        {
            get { return username; }
            set { username = value; }
        }
        public static string UserEmail
        {
            get { return userEmail; }
            set { userEmail = value; }
        }

        public static string Urlpath
        {
            get { return urlpath; }
            set { urlpath = value; }
        }

        public static int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        public static string password
        {
            get
            {
                // A null or empty LogOnMethod, like any method other than "Microsoft", returns the
                // stored value unchanged.
                if (string.IsNullOrEmpty(LogOnMethod))
                    return Password;
                else if (LogOnMethod == "Microsoft")
                {
                    AuthenticationResult authResult = null;
                    // Blocks on the asynchronous MSAL calls with Result; the first cached account
                    // is used, and null is passed on when none is cached.
                    IEnumerable<IAccount> accounts = Program.PublicClientApp.GetAccountsAsync().Result;
                    IAccount firstAccount = accounts.FirstOrDefault();

                    try
                    {
                        authResult = Program.PublicClientApp.AcquireTokenSilent(scopes, firstAccount).ExecuteAsync().Result;
                        // The stored password becomes the literal "Microsoft" followed by the ID
                        // token, so each read can replace it with a newer token.
                        Password = "Microsoft" + authResult.IdToken.ToString();
                    }
                    catch (MsalUiRequiredException)
                    {
                    }
                    // When MSAL reports that user interaction is needed, the exception is
                    // swallowed and the last stored value, possibly null, is returned.
                    return Password;
                }
                else
                {
                    return Password;
                }
            }

            set { Password = value; }
        }
        public static string LogOnMethod { get; set; }

        public static bool IsValidEmailAddress(string EmailAddress)
        {
            Regex ValidateEmail = new Regex(@"^[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
            if (ValidateEmail.IsMatch(EmailAddress))
            {
                return true;
            }
            else { return false; }
        }

        public static int Set_Control(int Displaywidth, int ControlWidth)
        {
            // The result is half the width difference, truncated toward zero: a control of 801 and
            // a display of 600 give 201 / 2 = 100. A display wider than the control gives a
            // negative offset.
            int ControlExtraWidth = ControlWidth - Displaywidth;
            int leftalign = ControlExtraWidth / 2;

            return leftalign;
        }

        public static string GetDefaultLogDirectoryPath()
        {
            try
            {
                string localPath = Application.StartupPath;
                // A setting other than DEFAULT, compared without regard to case, becomes the
                // directory. A missing setting or DEFAULT keeps the startup folder, and then no
                // folder or file is created.
                if (ConfigurationManager.AppSettings["DefaultLogDirectory"] != null && ConfigurationManager.AppSettings["DefaultLogDirectory"].ToString().ToUpper() != "DEFAULT")
                {
                    localPath = ConfigurationManager.AppSettings["DefaultLogDirectory"].ToString();

                    if (!Directory.Exists(localPath))
                    {
                        Directory.CreateDirectory(localPath);
                    }

                    // Each log file is created empty only when it is missing, so existing logs
                    // keep their content.
                    string logPath = localPath + "\\IntegrationAppLogs.log";
                    if (!File.Exists(logPath))
                    {
                        File.Create(logPath).Dispose();
                    }

                    string LogCopyPath = localPath + "\\IntegrationAppLogsCopy.log";
                    if (!File.Exists(LogCopyPath))
                    {
                        File.Create(LogCopyPath).Dispose();
                    }

                }

                return localPath;
            }

            catch (Exception)
            {
                throw;
            }
        }
    }
}
