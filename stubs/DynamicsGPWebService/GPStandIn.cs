// Stand-in for the Dynamics GP web service, a host the program calls over SOAP (document/literal,
// wrapped). It is not the real service: it answers Get<X>ByKey, Get<X>List and Create<X> for the
// kinds its store holds (companies, vendors, GL accounts, customers, projects, payables invoices),
// reading each request into the parameter types of the program's own proxy and writing each reply
// from them. The store is a plain XML file; what is created is saved there and can be read back.
// A key that the store does not hold gets the fault "Business object not found.", as GP sends it;
// so does a document naming one. GetPolicyByOperation answers an empty policy (it keeps none).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GP = JalraBex.IntegrationApp.DynamicsGPService;

namespace DynamicsGPWebService
{
    public class GPStandIn
    {
        const string GPNS = "http://schemas.microsoft.com/dynamics/gp/2006/01";
        const string SoapNS = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string NotFound = "Business object not found.";

        // Store kinds, each kept as the proxy type that holds the most of it.
        static readonly Dictionary<string, Type> Kinds = new Dictionary<string, Type>
        {
            { "Company", typeof(GP.Company) }, { "Vendor", typeof(GP.Vendor) }, { "GLAccount", typeof(GP.GLPostingAccount) },
            { "Customer", typeof(GP.Customer) }, { "Project", typeof(GP.Project) }, { "PayablesInvoice", typeof(GP.PayablesInvoice) },
        };
        static readonly Dictionary<string, string> Aliases = new Dictionary<string, string> { { "GLPostingAccount", "GLAccount" } };
        static readonly Type[] Proxies = { typeof(GP.DynamicsGP), typeof(JalraBex.IntegrationApp.DynamicsGPService2013Legacy.DynamicsGP) };
        static readonly Dictionary<string, XmlSerializer> Serializers = new Dictionary<string, XmlSerializer>();

        readonly string storePath;
        readonly List<KeyValuePair<string, object>> store = new List<KeyValuePair<string, object>>();
        readonly HttpListener listener = new HttpListener();

        public GPStandIn(int port, string storePath)
        {
            this.storePath = storePath;
            var doc = new XmlDocument();
            doc.Load(storePath);
            foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                store.Add(new KeyValuePair<string, object>(e.LocalName, Serializer(Kinds[e.LocalName], e.LocalName, GPNS).Deserialize(new XmlNodeReader(e))));
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { listener.Close(); }

        void Handle(HttpListenerContext ctx)
        {
            var reply = new MemoryStream();
            var w = XmlWriter.Create(reply);
            w.WriteStartElement("soap", "Envelope", SoapNS);
            w.WriteStartElement("soap", "Body", SoapNS);
            try
            {
                var request = new XmlDocument();
                request.Load(ctx.Request.InputStream);
                XmlElement call = request.GetElementsByTagName("Body", SoapNS).OfType<XmlElement>().First().ChildNodes.OfType<XmlElement>().First();
                MethodInfo method = Proxies.Select(p => p.GetMethod(call.LocalName)).FirstOrDefault(m => m != null);
                if (method == null)
                    throw new InvalidOperationException("The GP stand-in does not serve " + call.LocalName + ".");
                object[] args = method.GetParameters().Select(p =>
                {
                    XmlElement e = call.ChildNodes.OfType<XmlElement>().FirstOrDefault(c => string.Equals(c.LocalName, p.Name, StringComparison.OrdinalIgnoreCase));
                    return e == null ? null : Serializer(p.ParameterType, e.LocalName, e.NamespaceURI).Deserialize(new XmlNodeReader(e));
                }).ToArray();
                object result;
                lock (store)
                    result = Call(method, args);
                string ns = method.GetCustomAttribute<SoapDocumentMethodAttribute>().ResponseNamespace;
                w.WriteStartElement(method.Name + "Response", ns);
                if (method.ReturnType != typeof(void))
                    Serializer(method.ReturnType, method.Name + "Result", ns).Serialize(w, result);
                w.WriteEndElement();
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException || (ex is InvalidOperationException && ex.InnerException != null))
                    ex = ex.InnerException;
                ctx.Response.StatusCode = 500;
                w.WriteStartElement("soap", "Fault", SoapNS);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", ex.Message);
                w.WriteElementString("detail", "");
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.Flush();
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = reply.Length;
            reply.Position = 0;
            reply.CopyTo(ctx.Response.OutputStream);
            ctx.Response.Close();
        }

        object Call(MethodInfo method, object[] args)
        {
            // The stand-in keeps no policies: each operation gets an empty one, its defaults.
            if (method.Name == "GetPolicyByOperation")
                return Activator.CreateInstance(method.ReturnType);
            Match m = Regex.Match(method.Name, "^(Get|Create)(\\w+?)(ByKey|List)?$");
            string kind = m.Groups[2].Value;
            if (Aliases.ContainsKey(kind))
                kind = Aliases[kind];
            if (!m.Success || !Kinds.ContainsKey(kind) || (m.Groups[1].Value == "Get") == (m.Groups[3].Value == ""))
                throw new InvalidOperationException("The GP stand-in does not serve " + method.Name + ".");
            IEnumerable<object> items = store.Where(s => s.Key == kind).Select(s => s.Value);
            switch (m.Groups[3].Value)
            {
                case "ByKey":
                    object found = items.FirstOrDefault(i => Id(Prop(i, "Key")) == Id(args[0]));
                    if (found == null)
                        throw new InvalidOperationException(NotFound);
                    return Project(found, method.ReturnType);
                case "List":
                    Type itemType = method.ReturnType.GetElementType();
                    object[] hits = items.Where(i => Matches(i, args[0])).Select(i => Project(i, itemType)).ToArray();
                    Array list = Array.CreateInstance(itemType, hits.Length);
                    Array.Copy(hits, list, hits.Length);
                    return list;
            }
            object doc = Project(args[0], Kinds[kind]);
            // A document naming a vendor, customer, project ... that the store does not hold is refused,
            // and so is one whose lines (distributions ...) name a GL account it does not hold.
            var parts = new[] { doc }.Concat(doc.GetType().GetProperties().Select(p => p.GetValue(doc)).OfType<Array>().SelectMany(a => a.Cast<object>()));
            foreach (object part in parts)
            foreach (PropertyInfo p in part.GetType().GetProperties().Where(p => p.Name != "Key" && p.Name.EndsWith("Key")))
            {
                string refKind = p.Name.Substring(0, p.Name.Length - 3);
                object key = p.GetValue(part);
                if (key != null && Kinds.ContainsKey(refKind) && !store.Any(s => s.Key == refKind && Id(Prop(s.Value, "Key")) == Id(key)))
                    throw new InvalidOperationException(NotFound);
            }
            store.Add(new KeyValuePair<string, object>(kind, doc));
            Save();
            return null;
        }

        // A criteria property names a field of the item ("Name"), its key ("Id") or a key it holds
        // ("VendorId" for VendorKey); each restriction that is set must hold.
        static bool Matches(object item, object criteria)
        {
            if (criteria == null)
                return true;
            foreach (PropertyInfo p in criteria.GetType().GetProperties())
            {
                object r = p.GetValue(criteria);
                if (r == null)
                    continue;
                string name = p.Name;
                object v = item.GetType().GetProperty(name) != null ? Prop(item, name)
                    : name.EndsWith("Id") && item.GetType().GetProperty(name.Substring(0, name.Length - 2) + "Key") != null ? Prop(item, name.Substring(0, name.Length - 2) + "Key")
                    : Prop(item, "Key");
                string value = v == null ? null : v.GetType().GetProperty("Id") != null ? Id(v) : Convert.ToString(v);
                if (Prop(r, "EqualValue") is string eq && value != eq)
                    return false;
                if (Prop(r, "Like") is string like && (value == null || !Regex.IsMatch(value, "^" + Regex.Escape(like).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase)))
                    return false;
                if (Prop(r, "Items") is string[] items && items.Length > 0 && !items.Contains(value))
                    return false;
                if (Prop(r, "From") is string from && string.CompareOrdinal(value, from) < 0)
                    return false;
                if (Prop(r, "To") is string to && string.CompareOrdinal(value, to) > 0)
                    return false;
            }
            return true;
        }

        static object Prop(object o, string name)
        {
            PropertyInfo p = o == null ? null : o.GetType().GetProperty(name);
            return p == null ? null : p.GetValue(o);
        }

        static string Id(object key) { return Convert.ToString(Prop(key, "Id")); }

        // Copies an object into another proxy type of the same XML shape (a summary, the other proxy's
        // type of the same name) through its XML: elements the target lacks are dropped.
        static object Project(object o, Type target)
        {
            if (o == null || target.IsInstanceOfType(o))
                return o;
            return Serializer(target, "item", GPNS).Deserialize(new XmlNodeReader(ToXml(o, "item")));
        }

        static XmlElement ToXml(object o, string root)
        {
            var doc = new XmlDocument();
            using (XmlWriter w = doc.CreateNavigator().AppendChild())
                Serializer(o.GetType(), root, GPNS).Serialize(w, o);
            return doc.DocumentElement;
        }

        static XmlSerializer Serializer(Type type, string root, string ns)
        {
            string id = type.AssemblyQualifiedName + "|" + root + "|" + ns;
            lock (Serializers)
            {
                if (!Serializers.ContainsKey(id))
                    Serializers[id] = new XmlSerializer(type, new XmlRootAttribute(root) { Namespace = ns });
                return Serializers[id];
            }
        }

        void Save()
        {
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("GPStore", GPNS));
            foreach (var s in store)
                doc.DocumentElement.AppendChild(doc.ImportNode(ToXml(s.Value, s.Key), true));
            using (XmlWriter w = XmlWriter.Create(storePath, new XmlWriterSettings { Indent = true }))
                doc.Save(w);
        }
    }
}
