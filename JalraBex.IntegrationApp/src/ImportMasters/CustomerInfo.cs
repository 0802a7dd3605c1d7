/*
 * Plain data holder for a customer's name, ERP id and enabled flag, all strings.
 */
#region References


#endregion

namespace JalraBex.IntegrationApp.ImportMasters
{
    public class CustomerInfo
    {
        public string CustomerName { get; set; }
        public string CustomerERPId { get; set; }
        /// <summary>
        /// Enabled flag is stored as text, not a bool; nothing here parses it.
        /// </summary>
        public string IsEnabled { get; set; }
    }
}
