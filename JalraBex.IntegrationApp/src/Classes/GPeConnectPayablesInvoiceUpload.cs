namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// The eConnect payables invoice upload (Global.Selection 10) that UploadProcess and
    /// ValidateExpenseReports call by this name: the upload of GPeConnectPayablesInvoiceAAUpload,
    /// whose batches carry analytical accounting lines only when isAnalyticalAccounting is set.
    /// </summary>
    internal class GPeConnectPayablesInvoiceUpload : GPeConnectPayablesInvoiceAAUpload
    {
    }
}
