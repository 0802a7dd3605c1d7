namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// A company of an expense report and the connection string of its database, as the
    /// validation of inter-company reports groups them.
    /// </summary>
    public class CompanyConnection<TCompany, TConnection>
    {
        public TCompany CompanyId { get; private set; }
        public TConnection ConnectionString { get; private set; }

        public CompanyConnection(TCompany companyId, TConnection connectionString)
        {
            CompanyId = companyId;
            ConnectionString = connectionString;
        }
    }
}
