/*
 * Declares a private context field that every part of this partial class can use.
 */
using System.ServiceModel;

namespace JalraBex.IntegrationApp.Classes
{
	partial class GPeConnectPayablesInvoiceAAUpload
	{
		JalraBex.IntegrationApp.DynamicsGPService2013Legacy.Context context;
	}
}
