using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;

namespace JalraBex.IntegrationApp
{
    /// <summary>
    /// The sign-in window: the expense service's address, the user's name and password, and the
    /// accounting system the user works with (Global.Selection). Its last values, and the
    /// QuickBooks Online tickets (ConnKey, SessKey), are kept in ProjectSettings.
    /// </summary>
    public partial class LoginSettins : Form
    {
        /// <summary>
        /// The values of Global.Selection that the program tests, with their names.
        /// </summary>
        private static readonly KeyValuePair<int, string>[] AccountingSystems =
        {
            new KeyValuePair<int, string>(1, "QuickBooks Desktop"),
            new KeyValuePair<int, string>(2, "QuickBooks Online"),
            new KeyValuePair<int, string>(3, "Dynamics NAV / Business Central / Dynamics 365"),
            new KeyValuePair<int, string>(4, "Dynamics GP (web services)"),
            new KeyValuePair<int, string>(5, "Dynamics GP 2013 (web services)"),
            new KeyValuePair<int, string>(6, "Oracle EBS"),
            new KeyValuePair<int, string>(9, "Dynamics NAV (service integration)"),
            new KeyValuePair<int, string>(10, "Dynamics GP (eConnect)"),
            new KeyValuePair<int, string>(11, "Dynamics GP (eConnect, analytical accounting)"),
            new KeyValuePair<int, string>(12, "Dynamics GP (eConnect, AIT)"),
            new KeyValuePair<int, string>(13, "Dynamics SL"),
            new KeyValuePair<int, string>(14, "Sage 300")
        };

        public LoginSettins()
        {
            InitializeComponent();
            cmbAccountingSystem.DisplayMember = "Value";
            cmbAccountingSystem.ValueMember = "Key";
            cmbAccountingSystem.DataSource = AccountingSystems;

            ProjectSettings settings = ProjectSettings.Default;
            txtServiceUrl.Text = string.IsNullOrEmpty(settings.ServiceUrl) ? ConfigurationManager.AppSettings["DefaultServiceUrl"] : settings.ServiceUrl;
            txtUserName.Text = settings.LastUserName;
            if (settings.LastSelection > 0)
                cmbAccountingSystem.SelectedValue = settings.LastSelection;
            txtConnKey.Text = ConnKey;
            txtSessKey.Text = SessKey;
        }

        /// <summary>
        /// The QuickBooks Online connection ticket.
        /// </summary>
        public string ConnKey
        {
            get { return ProjectSettings.Default.ConnKey ?? string.Empty; }
        }

        /// <summary>
        /// The QuickBooks Online session ticket; empty when there is none.
        /// </summary>
        public string SessKey
        {
            get { return ProjectSettings.Default.SessKey ?? string.Empty; }
        }

        private void btnSignIn_Click(object sender, EventArgs e)
        {
            if (SignIn())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Signs in to the expense service with the window's values. An empty field is refused
        /// before any call; a user id of 0 or less from LogOn is a failed sign-in. On success the
        /// session is kept in Global and the values in ProjectSettings.
        /// </summary>
        private bool SignIn()
        {
            lblMessage.Text = string.Empty;
            string url = txtServiceUrl.Text.Trim().TrimEnd('/');
            string userName = txtUserName.Text.Trim();
            string password = txtPassword.Text;
            if (url.Length == 0 || userName.Length == 0 || password.Length == 0)
            {
                lblMessage.Text = "Enter the service address, the user name and the password.";
                return false;
            }

            int userId;
            Global.Urlpath = url;
            GorillaService_Login.Service_LoginClient proxy = ServiceHelper.GetLoginProxy();
            try
            {
                userId = proxy.LogOn(userName, password);
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Sign-in", ex.Message);
                lblMessage.Text = "The expense service could not be reached: " + ex.Message;
                return false;
            }

            if (userId <= 0)
            {
                lblMessage.Text = "The user name or the password is not valid.";
                return false;
            }

            Global.Username = userName;
            Global.UserEmail = userName;
            Global.password = password;
            Global.UserId = userId;
            Global.LogOnMethod = "Password";
            Global.Selection = (int)cmbAccountingSystem.SelectedValue;

            ProjectSettings settings = ProjectSettings.Default;
            settings.ServiceUrl = url;
            settings.LastUserName = userName;
            settings.LastSelection = Global.Selection;
            settings.ConnKey = txtConnKey.Text.Trim();
            settings.SessKey = txtSessKey.Text.Trim();
            settings.Save();
            return true;
        }
    }
}
