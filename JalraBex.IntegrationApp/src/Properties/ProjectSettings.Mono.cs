// Under Mono, Reset() on settings whose values were never read leaves the saved values in place,
// and Save() writes an empty value for every setting that was not assigned (losing its default).
// Reading one value when the settings are made lets the mapping windows' Settings.Reset() clear
// them before they save, and Save() writes each setting's value as it reads, as it does on .NET.
// Mono passes the program's config userSettings on to the user level without their values, so its
// provider reads the coded default there: the program's config values are made the defaults first,
// read from the config file itself (once a SOAP proxy is made, Mono's ConfigurationManager.GetSection
// goes through System.Web, which cannot map a settings section).
namespace JalraBex.IntegrationApp.Properties {
    
    public sealed partial class ProjectSettings {
        
        public ProjectSettings() {
            global::System.Configuration.ClientSettingsSection config = (global::System.Configuration.ClientSettingsSection)global::System.Configuration.ConfigurationManager.OpenExeConfiguration(global::System.Configuration.ConfigurationUserLevel.None).GetSection("userSettings/" + this.GetType().FullName);
            foreach (global::System.Configuration.SettingElement element in config.Settings) {
                this.Properties[element.Name].DefaultValue = element.Value.ValueXml.InnerText;
            }
            object loaded = this["UpgradeRequired"];
        }
        
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                object loaded = this[property.Name];
            }
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
