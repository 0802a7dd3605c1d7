// Store of the NAV / Business Central stand-in (see Program.cs): the tables behind the pages the
// program calls, kept in one XML file that is read at start and written after every change.
//
// File format:
//   <NAVData NextKey="1">
//     <Table Name="Vendor">
//       <Record><Key>Vendor;1</Key><No>V0001</No><Name>..</Name>...</Record>
//     </Table>
//     ...
//   </NAVData>
// A record holds one element per field, named as the page fields (Buy_from_Vendor_No, ...);
// lines of a document are kept inside it as the page sends them (PurchLines/Purch_Invoice_Line).
// Tables: Vendor, Customer, Job, JobTask, Resource, NoSeriesLine, PurchaseHeader, GenJournalLine,
// JobJournalLine. The pages are views of them (Pages below), so a vendor created through
// VendorCardSer is the one a purchase invoice is checked against.
//
// What it does as the server would: Create gives each record a Key; a purchase invoice gets its No
// from the number series P-INV and its lines a Line_No; journal lines are kept under their batch
// (Journal_Batch_Name) with a Line_No. A record whose vendor, job or resource is not in the store is
// refused ("The Vendor does not exist. ..."), as is a second record with the same primary key.
// Read finds the record whose fields equal the arguments (No, Series_Code); none gives an empty
// answer. ReadMultiple takes the page filter syntax: a|b, <>, >, >=, <, <=, a..b, * and ? patterns,
// a leading @ for case-blind; dates in a filter are month/day/year. Update overwrites the fields
// sent for the record of the Key; Delete removes the record of the Key.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace NAVWebService
{
    class NavException : Exception
    {
        public NavException(string message) : base(message) { }
    }

    class NavStore
    {
        /// <summary>Page (web service) name to table.</summary>
        static readonly Dictionary<string, string> Pages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "PurchaseInvoiceSer", "PurchaseHeader" }, { "PurchaseInvoiceSer2017", "PurchaseHeader" }, { "PurchaseInvoice", "PurchaseHeader" },
            { "VendorCardSer", "Vendor" }, { "NoSeriesLinesSer", "NoSeriesLine" },
            { "GLEntry", "GenJournalLine" }, { "JobJournal", "JobJournalLine" },
            { "CustomerList", "Customer" }, { "CustomerList2017", "Customer" },
            { "JobCard", "Job" }, { "JobCard2017", "Job" }, { "JobList", "Job" }, { "JobList2017", "Job" },
            { "JobTaskLines", "JobTask" }, { "JobTaskLines2017", "JobTask" },
        };

        /// <summary>Primary key fields of each table.</summary>
        static readonly Dictionary<string, string[]> PrimaryKeys = new Dictionary<string, string[]>
        {
            { "Vendor", new[] { "No" } }, { "Customer", new[] { "No" } }, { "Job", new[] { "No" } }, { "Resource", new[] { "No" } },
            { "JobTask", new[] { "Job_No", "Job_Task_No" } }, { "NoSeriesLine", new[] { "Series_Code" } },
            { "PurchaseHeader", new[] { "No" } },
            { "GenJournalLine", new[] { "Journal_Batch_Name", "Line_No" } }, { "JobJournalLine", new[] { "Journal_Batch_Name", "Line_No" } },
        };

        /// <summary>Fields that must name a record of another table: table, field, option field, option, related table.</summary>
        static readonly string[][] Relations =
        {
            new[] { "PurchaseHeader", "Buy_from_Vendor_No", null, null, "Vendor" },
            new[] { "GenJournalLine", "Account_No", "Account_Type", "Vendor", "Vendor" },
            new[] { "GenJournalLine", "Bal_Account_No", "Bal_Account_Type", "Vendor", "Vendor" },
            new[] { "JobJournalLine", "Job_No", null, null, "Job" },
            new[] { "JobJournalLine", "No", "Type", "Resource", "Resource" },
        };

        static readonly CultureInfo US = new CultureInfo("en-US");

        readonly string path;
        readonly XDocument data;

        public NavStore(string path)
        {
            this.path = path;
            data = System.IO.File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("NAVData", new XAttribute("NextKey", 1)));
        }

        /// <summary>The page name as published (proper case) for the lower-case name of a page namespace.</summary>
        public static string PageName(string name)
        {
            string page = Pages.Keys.FirstOrDefault(p => string.Equals(p, name, StringComparison.OrdinalIgnoreCase));
            if (page == null)
                throw new NavException("The page " + name + " is not published on this server.");
            return page;
        }

        public XElement Create(string page, XElement entity, string batch)
        {
            string table = Pages[page];
            var record = new XElement("Record", entity.Elements().Where(e => e.Name.LocalName != "Key" && (e.HasElements || e.Value != "")));
            Check(table, record);
            if (batch != null || table.EndsWith("JournalLine"))
            {
                batch = batch ?? (string)record.Element("CurrentJnlBatchName") ?? "";
                int last = Records(table).Where(r => (string)r.Element("Journal_Batch_Name") == batch).Select(r => (int)r.Element("Line_No")).DefaultIfEmpty(0).Max();
                Set(record, "Journal_Batch_Name", batch);
                Set(record, "Line_No", (last + 10000).ToString());
            }
            if (table == "PurchaseHeader")
            {
                if (string.IsNullOrEmpty((string)record.Element("No")))
                    Set(record, "No", NextNo("P-INV"));
                foreach (XElement lines in record.Elements().Where(e => e.HasElements).ToList())
                {
                    int lineNo = 0;
                    foreach (XElement line in lines.Elements())
                    {
                        lineNo += 10000;
                        Set(line, "Key", NewKey(table + "Line"));
                        Set(line, "Document_No", (string)record.Element("No"));
                        Set(line, "Line_No", lineNo.ToString());
                    }
                }
            }
            if (Find(table, PrimaryKeys[table].ToDictionary(k => k, k => (string)record.Element(k) ?? "")) != null)
                throw new NavException("The " + table + " already exists. Identification fields and values: " + KeyText(table, record));
            record.AddFirst(new XElement("Key", NewKey(table)));
            Table(table).Add(record);
            Save();
            return record;
        }

        public XElement Update(string page, XElement entity)
        {
            string table = Pages[page];
            string key = (string)entity.Element("Key");
            XElement record = Records(table).FirstOrDefault(r => (string)r.Element("Key") == key);
            if (record == null)
                throw new NavException("The " + table + " record with Key " + key + " does not exist.");
            foreach (XElement field in entity.Elements().Where(e => e.Name.LocalName != "Key"))
            {
                if (field.HasElements)
                {
                    record.Element(field.Name)?.Remove();
                    record.Add(field);
                }
                else
                    Set(record, field.Name.LocalName, field.Value);
            }
            Check(table, record);
            Save();
            return record;
        }

        public XElement Read(string page, Dictionary<string, string> fields)
        {
            return Find(Pages[page], fields);
        }

        public IEnumerable<XElement> ReadMultiple(string page, List<Tuple<string, string>> filters, string bookmarkKey, int setSize)
        {
            IEnumerable<XElement> records = Records(Pages[page]);
            if (!string.IsNullOrEmpty(bookmarkKey))
                records = records.SkipWhile(r => (string)r.Element("Key") != bookmarkKey).Skip(1);
            records = records.Where(r => filters.All(f => Matches((string)r.Element(f.Item1) ?? "", f.Item2)));
            return setSize > 0 ? records.Take(setSize).ToList() : records.ToList();
        }

        public bool Delete(string page, string key)
        {
            XElement record = Records(Pages[page]).FirstOrDefault(r => (string)r.Element("Key") == key);
            if (record == null)
                throw new NavException("The record with Key " + key + " does not exist.");
            record.Remove();
            Save();
            return true;
        }

        void Check(string table, XElement record)
        {
            foreach (string[] rel in Relations.Where(r => r[0] == table))
            {
                string value = (string)record.Element(rel[1]);
                if (string.IsNullOrEmpty(value))
                    continue;
                // An option field left out of the request holds its first option.
                if (rel[2] != null && ((string)record.Element(rel[2]) ?? FirstOption(rel[2])) != rel[3])
                    continue;
                if (Find(rel[4], new Dictionary<string, string> { { "No", value } }) == null)
                    throw new NavException("The " + rel[4] + " does not exist. Identification fields and values: No='" + value + "'");
            }
        }

        static string FirstOption(string field)
        {
            return field == "Type" ? "Resource" : "G_L_Account";
        }

        /// <summary>The next number of a number series: the last used number with its last digits counted up.</summary>
        string NextNo(string seriesCode)
        {
            XElement line = Find("NoSeriesLine", new Dictionary<string, string> { { "Series_Code", seriesCode } });
            if (line == null)
                throw new NavException("The No. Series does not exist. Identification fields and values: Code='" + seriesCode + "'");
            string last = (string)line.Element("Last_No_Used");
            if (string.IsNullOrEmpty(last))
                last = (string)line.Element("Starting_No");
            else
            {
                Match digits = Regex.Match(last, @"\d+(?=\D*$)");
                string next = (long.Parse(digits.Value) + 1).ToString().PadLeft(digits.Length, '0');
                last = last.Substring(0, digits.Index) + next + last.Substring(digits.Index + digits.Length);
            }
            Set(line, "Last_No_Used", last);
            Set(line, "Last_Date_Used", DateTime.Today.ToString("yyyy-MM-dd"));
            return last;
        }

        XElement Find(string table, Dictionary<string, string> fields)
        {
            return Records(table).FirstOrDefault(r => fields.All(f => ((string)r.Element(f.Key) ?? "") == f.Value));
        }

        string KeyText(string table, XElement record)
        {
            return string.Join(",", PrimaryKeys[table].Select(k => k + "='" + (string)record.Element(k) + "'"));
        }

        string NewKey(string table)
        {
            int next = (int)data.Root.Attribute("NextKey");
            data.Root.SetAttributeValue("NextKey", next + 1);
            return table + ";" + next;
        }

        XElement Table(string name)
        {
            XElement table = data.Root.Elements("Table").FirstOrDefault(t => (string)t.Attribute("Name") == name);
            if (table == null)
            {
                table = new XElement("Table", new XAttribute("Name", name));
                data.Root.Add(table);
            }
            return table;
        }

        IEnumerable<XElement> Records(string table)
        {
            return Table(table).Elements("Record");
        }

        static void Set(XElement record, string field, string value)
        {
            XElement element = record.Element(field);
            if (element == null)
                record.Add(new XElement(field, value));
            else
                element.Value = value;
        }

        void Save()
        {
            data.Save(path);
        }

        /// <summary>Whether a field value passes a page filter criteria.</summary>
        static bool Matches(string value, string criteria)
        {
            if (criteria == "")
                return true;
            foreach (string alternative in criteria.Split('|'))
            {
                string c = alternative;
                int range = c.IndexOf("..", StringComparison.Ordinal);
                bool match;
                if (range >= 0)
                {
                    string from = c.Substring(0, range), to = c.Substring(range + 2);
                    match = (from == "" || Compare(value, from) >= 0) && (to == "" || Compare(value, to) <= 0);
                }
                else if (c.StartsWith(">="))
                    match = Compare(value, c.Substring(2)) >= 0;
                else if (c.StartsWith("<="))
                    match = Compare(value, c.Substring(2)) <= 0;
                else if (c.StartsWith("<>"))
                    match = Compare(value, c.Substring(2)) != 0;
                else if (c.StartsWith(">"))
                    match = Compare(value, c.Substring(1)) > 0;
                else if (c.StartsWith("<"))
                    match = Compare(value, c.Substring(1)) < 0;
                else
                {
                    bool caseBlind = c.StartsWith("@");
                    if (caseBlind)
                        c = c.Substring(1);
                    if (c.IndexOfAny(new[] { '*', '?' }) >= 0)
                        match = Regex.IsMatch(value, "^" + Regex.Escape(c).Replace(@"\*", ".*").Replace(@"\?", ".") + "$",
                            caseBlind ? RegexOptions.IgnoreCase : RegexOptions.None);
                    else
                        match = caseBlind ? string.Equals(value, c, StringComparison.OrdinalIgnoreCase) : Compare(value, c) == 0;
                }
                if (match)
                    return true;
            }
            return false;
        }

        /// <summary>Compares as numbers or dates when both sides are such, else as text.</summary>
        static int Compare(string value, string criteria)
        {
            decimal a, b;
            DateTime x, y;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out a) && decimal.TryParse(criteria, NumberStyles.Number, CultureInfo.InvariantCulture, out b))
                return a.CompareTo(b);
            if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out x) && DateTime.TryParse(criteria, US, DateTimeStyles.None, out y))
                return x.Date.CompareTo(y.Date);
            return string.CompareOrdinal(value, criteria);
        }
    }
}
