namespace JalraBex.IntegrationApp.ImportMasters
{
    /// <summary>
    /// The Great Plains values of Global.Selection (the sign-in window's list) that the
    /// expense type window tests.
    /// </summary>
    public enum ERPSystem
    {
        GreatPlains = 4,
        GreatPlainsRest = 5,
        GreatPlains2016 = 10,
        GreatPlains2018 = 11
    }

    /// <summary>
    /// The NAV, Great Plains and SL values of Global.Selection that the project window tests.
    /// </summary>
    public enum QuickBooksSettings
    {
        NAVPort2017 = 3,
        NAVPort2017_64x = 9,
        GPPort2017 = 4,
        GPPort2017_64x = 5,
        GPPort2018_0_1_64x = 10,
        GPPort2018_2_64x = 11,
        Timesheet_SageCRE15_4 = 13
    }
}
