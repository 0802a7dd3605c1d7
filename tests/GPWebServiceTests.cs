// Dynamics GP web-service proxies: a list read through the program's own proxy from the GP
// web-service stand-in (stubs/DynamicsGPWebService), on a copy of its seed store.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DynamicsGPWebService;
using Xunit;
using GP = JalraBex.IntegrationApp.DynamicsGPService;

public class GPWebServiceTests
{
    [Fact]
    public void VendorListComesBackThroughTheProxy()
    {
        string store = Path.GetTempFileName();
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gpstore.xml"), store, true);
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var host = new GPStandIn(port, store);
        host.Start();
        try
        {
            var gp = new GP.DynamicsGP { Url = "http://127.0.0.1:" + port + "/DynamicsGPWebServices/DynamicsGPService.asmx" };
            var criteria = new GP.VendorCriteria { Id = new GP.LikeRestrictionOfString { Like = "V-%" } };
            GP.VendorSummary[] vendors = gp.GetVendorList(criteria, new GP.Context { OrganizationKey = new GP.CompanyKey { Id = 1 } });
            Assert.Equal(new[] { "V-1001 Alex Turner", "V-1002 Maria Lopez" }, vendors.Select(v => v.Key.Id + " " + v.Name));
        }
        finally
        {
            host.Stop();
            File.Delete(store);
        }
    }
}
