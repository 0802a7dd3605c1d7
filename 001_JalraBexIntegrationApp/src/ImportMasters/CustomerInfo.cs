#region References

using Gorilla.CommonLibrary;
using Gorilla.CommonLibrary.ExpenseModule;
using Gorilla.CommonLibrary.MastersModule;
using Gorilla.CommonLibrary.Utilities;
using Gorilla.CommonLibrary.Utilities.eConnect;
using Gorilla.CommonLibrary.Utilities.eConnect.Serialization;
using Gorilla.CommonLibrary.Veracity;
using BrineVia_IntegrationAPP2._0;

#endregion

namespace JalraBex.IntegrationApp.ImportMasters
{
    /// <summary>
    /// One customer record moved between the accounting system and the expense service; every field
    /// is a string, including the enabled flag.
    /// </summary>
    public class CustomerInfo
    {
        public string CustomerName { get; set; }
        public string CustomerERPId { get; set; }
        /// <summary>
        /// Kept as text rather than bool, so its values are whatever the exchanged records carry.
        /// </summary>
        public string IsEnabled { get; set; }
    }
}
