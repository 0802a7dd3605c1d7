// Under Mono, Reset() on settings whose values were never read leaves the saved values in place.
// Reading one value when the settings are made lets the mapping windows' Settings.Reset() clear
// them before they save, as it does on .NET.
namespace JalraBex.IntegrationApp.Properties {
    
    public sealed partial class ProjectSettings {
        
        public ProjectSettings() {
            object loaded = this["UpgradeRequired"];
        }
    }
}
