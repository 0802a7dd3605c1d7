// Stand-in for the NAV / Business Central server: a plain console program that answers the SOAP
// page web services the program calls (Create, Read, ReadMultiple, Update, Delete) from and into
// the store of NavStore.cs.
//
// Start:  mono NAVWebService.exe [port] [data file]   (defaults: appSettings Host, Port, DataFile)
// It listens on http://Host:Port/ and takes any path below it, so the program's page URLs can be
// laid out as in NAV, e.g. http://127.0.0.1:7047/NAV/WS/CRONUS/Page/PurchaseInvoiceSer. The page
// is told by the request's XML namespace (urn:microsoft-dynamics-schemas/page/<page>), as the
// proxies send it. A GET answers "ready" (for waiting on the start). Errors go back as SOAP faults
// (HTTP 500), which the proxies raise as SoapException with the fault string as message.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace NAVWebService
{
    /// <summary>
    /// Serves page web service calls from an HttpListener one request at a time, in a loop that
    /// only logs any exception a request throws. Handle takes the first element of the SOAP body
    /// and reads the page name from its namespace. Run then calls the matching NavStore method.
    /// Strip removes namespaces from the record before the store sees it, and Dress puts the page
    /// namespace back on the reply. A NavException becomes a SOAP fault with status 500, where NAV
    /// also answers a failed call with a SOAP fault.
    /// </summary>
    class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string PageUrn = "urn:microsoft-dynamics-schemas/page/";

        static void Main(string[] args)
        {
            string host = ConfigurationManager.AppSettings["Host"] ?? "127.0.0.1";
            string port = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"] ?? "7047";
            string dataFile = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["DataFile"] ?? "NAVData.xml";
            if (!Path.IsPathRooted(dataFile))
                dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFile);

            var store = new NavStore(dataFile);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + host + ":" + port + "/");
            listener.Start();
            Console.WriteLine("NAV web-service stand-in on http://" + host + ":" + port + "/ with " + dataFile);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context, store);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }

        static void Handle(HttpListenerContext context, NavStore store)
        {
            // Any request other than POST gets the text "ready", unlike NAV, which answers a GET
            // on a page URL with its WSDL.
            if (context.Request.HttpMethod != "POST")
            {
                Reply(context, 200, "text/plain", "ready");
                return;
            }
            XDocument request;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request = XDocument.Load(reader);
            XElement operation = request.Root.Element(Soap + "Body").Elements().First();
            XNamespace ns = operation.Name.Namespace;
            try
            {
                if (!ns.NamespaceName.StartsWith(PageUrn))
                    throw new NavException("The request is not addressed to a page web service.");
                string page = NavStore.PageName(ns.NamespaceName.Substring(PageUrn.Length));
                XElement result = Run(store, page, operation, ns);
                Reply(context, 200, "text/xml; charset=utf-8", Envelope(result).ToString(SaveOptions.DisableFormatting));
                Console.WriteLine(page + " " + operation.Name.LocalName);
            }
            catch (NavException ex)
            {
                var fault = new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", ex.Message));
                Reply(context, 500, "text/xml; charset=utf-8", Envelope(fault).ToString(SaveOptions.DisableFormatting));
                Console.WriteLine("fault: " + ex.Message);
            }
        }

        static XElement Run(NavStore store, string page, XElement operation, XNamespace ns)
        {
            string op = operation.Name.LocalName;
            var result = new XElement(ns + (op + "_Result"));
            var args = operation.Elements().ToList();
            switch (op)
            {
                case "Create":
                case "Update":
                    {
                        // Journal pages take the batch name before the record.
                        XElement entity = args.Last();
                        string batch = args.Count > 1 ? args[0].Value : null;
                        XElement record = op == "Create" ? store.Create(page, Strip(entity), batch) : store.Update(page, Strip(entity));
                        result.Add(Dress(record, ns + entity.Name.LocalName, ns));
                        break;
                    }
                case "Read":
                    {
                        XElement record = store.Read(page, args.ToDictionary(a => a.Name.LocalName, a => a.Value));
                        if (record != null)
                            result.Add(Dress(record, ns + page, ns));
                        break;
                    }
                case "ReadMultiple":
                    {
                        var filters = args.Where(a => a.Name.LocalName == "filter")
                            .Select(f => Tuple.Create((string)f.Elements().FirstOrDefault(e => e.Name.LocalName == "Field"),
                                                      (string)f.Elements().FirstOrDefault(e => e.Name.LocalName == "Criteria") ?? ""))
                            .ToList();
                        string bookmark = (string)args.FirstOrDefault(a => a.Name.LocalName == "bookmarkKey");
                        string size = (string)args.FirstOrDefault(a => a.Name.LocalName == "setSize");
                        var list = new XElement(ns + "ReadMultiple_Result");
                        foreach (XElement record in store.ReadMultiple(page, filters, bookmark, string.IsNullOrEmpty(size) ? 0 : int.Parse(size)))
                            list.Add(Dress(record, ns + page, ns));
                        result.Add(list);
                        break;
                    }
                case "Delete":
                    result.Add(new XElement(ns + "Delete_Result", store.Delete(page, args.First().Value) ? "true" : "false"));
                    break;
                default:
                    throw new NavException("The operation " + op + " is not served by this stand-in.");
            }
            return result;
        }

        /// <summary>The record without namespaces, as the store keeps it.</summary>
        static XElement Strip(XElement element)
        {
            return new XElement(element.Name.LocalName,
                element.Elements().Select(e => e.HasElements ? Strip(e) : new XElement(e.Name.LocalName, e.Value)));
        }

        /// <summary>The stored record under the page's namespace, named as the proxy expects.</summary>
        static XElement Dress(XElement record, XName name, XNamespace ns)
        {
            return new XElement(name, record.Elements().Select(e => e.HasElements
                ? Dress(e, ns + e.Name.LocalName, ns)
                : new XElement(ns + e.Name.LocalName, e.Value)));
        }

        static XElement Envelope(XElement content)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", content));
        }

        static void Reply(HttpListenerContext context, int status, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }
    }
}
