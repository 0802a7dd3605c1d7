/*
 * Two plain data holders with no logic: one holds three string fields, the other a user id, a
 * label id and three optional flags.
 */
namespace JalraBex.IntegrationApp.Classes
{
    public class Settings
    {
        public string QuickBookField { get; set; }
        public string DisplayField { get; set; }
        public string PropertyField { get; set; }
    }

    class ConfigurationLabelInfo
    {
        public int USRConfigLabelUserId { get; set; }
        public int USRConfigLabelId { get; set; }
        /// <summary>
        /// These three flags are nullable, so each can be null as well as true or false.
        /// </summary>
        public bool? USRIsAddToAmount { get; set; }
        public bool? USRIsMadatory { get; set; }
        public bool? USRIsMultipledByAmount { get; set; }
    }
}
