// Stand-in for the Sage 300 host program: its sign-on users and companies kept in one XML file,
// which the ACCPAC.Advantage stand-in (Advantage.cs) reads and writes in place of a running
// Sage 300 system.
//
// Where the file is: the appSettings key "Sage300CompanyFile" of the running program's config
// (a relative path is taken from the program's folder); without the key it is
// "Sage300Company.xml" beside the program. The seed of this folder is copied there at build time.
//
// Format (XmlSerializer of SageData below):
//   <Sage300>
//     <Users><User Id="ADMIN" Password="ADMIN" /></Users>
//     <Company Id="SAMLTD" Name="..">
//       <Vendors><Vendor>1200</Vendor></Vendors>  <Accounts><Account>6000-100</Account></Accounts>
//       <Batch Number="1" Description=".." Date="yyyy-MM-dd">
//         <Invoice Entry="1" Vendor=".." Document=".." Type="1 invoice|3 credit note"
//           Description=".." DocumentDate=".." PostingDate=".." Total="..">
//           <Line Number="1" Account=".." Amount=".." Description=".." />
//         </Invoice>
//       </Batch>
//     </Company>
//   </Sage300>
// Ids, vendors and accounts compare without regard to case; amounts use the invariant culture.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Sage300StandIn
{
    [XmlRoot("Sage300")]
    public class SageData
    {
        [XmlArrayItem("User")] public List<SageUser> Users = new List<SageUser>();
        [XmlElement("Company")] public List<SageCompany> Companies = new List<SageCompany>();

        public SageCompany Company(string id)
        {
            return Companies.FirstOrDefault(c => Same(c.Id, id));
        }

        public static bool Same(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }

    public class SageUser
    {
        [XmlAttribute] public string Id;
        [XmlAttribute] public string Password;
    }

    public class SageCompany
    {
        [XmlAttribute] public string Id;
        [XmlAttribute] public string Name;
        [XmlArrayItem("Vendor")] public List<string> Vendors = new List<string>();
        [XmlArrayItem("Account")] public List<string> Accounts = new List<string>();
        [XmlElement("Batch")] public List<APBatch> Batches = new List<APBatch>();
    }

    public class APBatch
    {
        [XmlAttribute] public int Number;
        [XmlAttribute] public string Description;
        [XmlAttribute] public string Date;
        [XmlElement("Invoice")] public List<APInvoice> Invoices = new List<APInvoice>();
    }

    public class APInvoice
    {
        [XmlAttribute] public int Entry;
        [XmlAttribute] public string Vendor;
        [XmlAttribute] public string Document;
        [XmlAttribute] public string Type;
        [XmlAttribute] public string Description;
        [XmlAttribute] public string DocumentDate;
        [XmlAttribute] public string PostingDate;
        [XmlAttribute] public string Total;
        [XmlElement("Line")] public List<APLine> Lines = new List<APLine>();
    }

    public class APLine
    {
        [XmlAttribute] public int Number;
        [XmlAttribute] public string Account;
        [XmlAttribute] public string Amount;
        [XmlAttribute] public string Description;
    }

    /// <summary>Opens the system file, lets one change be made to it and writes it back.</summary>
    public static class CompanyFile
    {
        public const string SettingName = "Sage300CompanyFile";
        static readonly object gate = new object();
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(SageData));

        public static string Path
        {
            get
            {
                string path = ConfigurationManager.AppSettings[SettingName];
                if (string.IsNullOrEmpty(path))
                    path = "Sage300Company.xml";
                return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            }
        }

        public static SageData Load()
        {
            using (FileStream stream = File.OpenRead(Path))
                return (SageData)serializer.Deserialize(stream);
        }

        /// <summary>Reads the system, runs change on it and saves it, one caller at a time.</summary>
        public static T Change<T>(Func<SageData, T> change)
        {
            lock (gate)
            {
                SageData data = Load();
                T result = change(data);
                string temp = Path + ".tmp";
                using (FileStream stream = File.Create(temp))
                    serializer.Serialize(stream, data);
                File.Copy(temp, Path, true);
                File.Delete(temp);
                return result;
            }
        }
    }
}
