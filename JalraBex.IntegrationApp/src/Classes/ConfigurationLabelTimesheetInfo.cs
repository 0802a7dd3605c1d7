namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Holds one timesheet label setting as a key and value, with an optional id and enabled flag.
    /// </summary>
    class ConfigurationLabelTimesheetInfo
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Config Label Id
        /// </summary>
        public int? ConfigLabelId
        {
            // Nullable, so an unset id stays null rather than reading as zero.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Configuration Label Key
        /// </summary>
        public string ConfigurationLabelKey
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Configuration Label Value
        /// </summary>
        public string ConfigurationLabelValue
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets IsEnabled
        /// </summary>
        public bool? IsEnabled
        {
            // Nullable, so unknown is kept apart from false.
            get;
            set;
        }
        #endregion

    }
}
