// Stand-in for the QuickBooks host program: a plain company kept in one XML file, which the
// nsoftware.InQB replacement (InQB.cs) reads and writes in place of a running QuickBooks.
//
// Where the file is: the appSettings key "QuickBooksCompanyFile" of the running program's
// config (a relative path is taken from the program's folder); without the key it is
// "QuickBooksCompany.xml" beside the program. The seed company of this folder is copied there
// at build time.
//
// Format (XmlSerializer of CompanyData below):
//   <Company>
//     <Accounts><Account>Travel</Account>...</Accounts>
//     <Vendors><Vendor>..</Vendor></Vendors>  <Customers><Customer>Parent:Job</Customer></Customers>
//     <Employees><Employee>..</Employee></Employees>  <Items><Item>..</Item></Items>
//     <Classes><Class>..</Class></Classes>  <OtherNames><Name>..</Name></OtherNames>
//     <Transactions>
//       <Transaction TxnId="1" Type="Bill|CreditCardCharge|CreditCardCredit|JournalEntry"
//         RefNumber=".." TransactionDate=".." DueDate=".." Memo=".." Name=".." Account="..">
//         <Line Kind="Expense|Item|Debit|Credit" Account=".." Item=".." Amount=".." Memo=".."
//           Class=".." Customer=".." Entity=".." Billable=".." Quantity=".." Cost=".." />
//       </Transaction>
//     </Transactions>
//   </Company>
// Customers and jobs are kept by full name ("Parent:Job"). Names compare without regard to case.
// Errors come back as InQBException: 600 the company file cannot be opened, 702 a name looked up
// is not in the company, 3140 a transaction or list entry refers to a name the company lacks.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using nsoftware.InQB;

namespace QuickBooksStandIn
{
    [XmlRoot("Company")]
    public class CompanyData
    {
        [XmlArrayItem("Account")] public List<string> Accounts = new List<string>();
        [XmlArrayItem("Vendor")] public List<string> Vendors = new List<string>();
        [XmlArrayItem("Customer")] public List<string> Customers = new List<string>();
        [XmlArrayItem("Employee")] public List<string> Employees = new List<string>();
        [XmlArrayItem("Item")] public List<string> Items = new List<string>();
        [XmlArrayItem("Class")] public List<string> Classes = new List<string>();
        [XmlArrayItem("Name")] public List<string> OtherNames = new List<string>();
        [XmlArrayItem("Transaction")] public List<QBTransaction> Transactions = new List<QBTransaction>();

        public static bool Has(List<string> names, string name)
        {
            return names.Any(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A name any transaction may carry: vendor, customer or job, employee or other name.</summary>
        public bool HasEntity(string name)
        {
            return Has(Vendors, name) || Has(Customers, name) || Has(Employees, name) || Has(OtherNames, name);
        }
    }

    public class QBTransaction
    {
        [XmlAttribute] public int TxnId;
        [XmlAttribute] public string Type;
        [XmlAttribute] public string RefNumber;
        [XmlAttribute] public string TransactionDate;
        [XmlAttribute] public string DueDate;
        [XmlAttribute] public string Memo;
        /// <summary>The vendor of a bill or the payee of a card charge or credit.</summary>
        [XmlAttribute] public string Name;
        /// <summary>The payables account of a bill or the card account of a charge or credit.</summary>
        [XmlAttribute] public string Account;
        [XmlElement("Line")] public List<QBLine> Lines = new List<QBLine>();
    }

    public class QBLine
    {
        [XmlAttribute] public string Kind;
        [XmlAttribute] public string Account;
        [XmlAttribute] public string Item;
        [XmlAttribute] public string Amount;
        [XmlAttribute] public string Memo;
        [XmlAttribute] public string Class;
        [XmlAttribute] public string Customer;
        [XmlAttribute] public string Entity;
        [XmlAttribute] public string Billable;
        [XmlAttribute] public string Quantity;
        [XmlAttribute] public string Cost;
    }

    /// <summary>Opens the company file, lets one change be made to it and writes it back.</summary>
    public static class CompanyFile
    {
        public const string SettingName = "QuickBooksCompanyFile";
        static readonly object gate = new object();
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(CompanyData));

        public static string Path
        {
            get
            {
                string path = ConfigurationManager.AppSettings[SettingName];
                if (string.IsNullOrEmpty(path))
                    path = "QuickBooksCompany.xml";
                return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            }
        }

        public static CompanyData Load()
        {
            try
            {
                using (FileStream stream = File.OpenRead(Path))
                    return (CompanyData)serializer.Deserialize(stream);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException)
            {
                throw new InQBException(600, "Could not open the company file " + Path + ": " + ex.Message);
            }
        }

        /// <summary>Reads the company, runs change on it and saves it, one caller at a time.</summary>
        public static T Change<T>(Func<CompanyData, T> change)
        {
            lock (gate)
            {
                CompanyData company = Load();
                T result = change(company);
                string temp = Path + ".tmp";
                using (FileStream stream = File.Create(temp))
                    serializer.Serialize(stream, company);
                File.Copy(temp, Path, true);
                File.Delete(temp);
                return result;
            }
        }

        public static void Require(bool found, string what, string name)
        {
            if (!found)
                throw new InQBException(3140, "There is an invalid reference to QuickBooks " + what + " \"" + name + "\" in the company.");
        }
    }
}
