/*
 * Declares, inside the partial upload form, a private delegate type for callbacks that take a
 * control, a property name and a value.
 */
using System;
using System.Windows.Forms;

using nsoftware.InQB;
using nsoftware.SyvaTro;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Oracle.ManagedDataAccess.Client;

using ACCPAC;
using ACCPAC.Advantage;
using ACCPAC.Advantage.Types;

using static JalraBex.IntegrationApp.Globals;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.Data.SqlClient;

namespace JalraBex.IntegrationApp
{
    public partial class UploadProcess : System.Windows.Forms.Form
    {
        #region Control Delegate
        /// <summary>
        /// Any method matching this signature can be wrapped in it and passed to Control.Invoke.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        #endregion
    }
}
