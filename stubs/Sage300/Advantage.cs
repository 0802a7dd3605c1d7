// Stand-in for the Sage 300 .NET API (ACCPAC.Advantage), which no registry serves: the session,
// database link, view and field members that the program calls, in the shape of the real API.
// Instead of a running Sage 300, sign-on and the Accounts Payable invoice views work on the
// stand-in system file of CompanyFile.cs: AP0020 (invoice batches), AP0021 (invoice entries,
// composed with their batch) and AP0022 (invoice details, composed with their entry). A batch is
// written when it is created, an entry with its details when the entry is inserted.
// Failures throw COMException and leave their message in Session.Errors, as Sage does: a wrong
// sign-on, an unknown company, view or field, a vendor or G/L account the company lacks, or a
// document number the vendor already has.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using ACCPAC.Advantage.Types;
using Sage300StandIn;

namespace ACCPAC.Advantage.Types
{
    public enum ErrorPriority { Message, Warning, Error, SevereError, Security }
}

namespace ACCPAC.Advantage
{
    public enum DBLinkType { Company, System }

    [Flags]
    public enum DBLinkFlags { ReadOnly = 0, ReadWrite = 1 }

    public enum ViewRecordCreate { NoInsert, Insert, DelayKey }

    public class Error
    {
        internal Error(string message, ErrorPriority priority) { Message = message; Priority = priority; }

        public string Message { get; }
        public ErrorPriority Priority { get; }
    }

    public class ErrorCollection : IEnumerable<Error>
    {
        readonly List<Error> errors = new List<Error>();

        public int Count { get { return errors.Count; } }
        public Error this[int index] { get { return errors[index]; } }
        public void Clear() { errors.Clear(); }
        internal void Put(string message, ErrorPriority priority) { errors.Add(new Error(message, priority)); }
        public IEnumerator<Error> GetEnumerator() { return errors.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return errors.GetEnumerator(); }
    }

    public class Session : IDisposable
    {
        bool initialized;

        public ErrorCollection Errors { get; } = new ErrorCollection();
        public bool IsOpened { get; private set; }
        public string CompanyID { get; private set; }
        public DateTime SessionDate { get; private set; }

        public void Init(string objectHandle, string appID, string programName, string appVersion)
        {
            if (string.IsNullOrEmpty(appID) || string.IsNullOrEmpty(programName))
                throw Fail("The session needs an application and a program name.");
            initialized = true;
        }

        public void Open(string userID, string password, string databaseID, DateTime sessionDate, int flags)
        {
            if (!initialized)
                throw Fail("The session is not initialized.");
            SageData data = CompanyFile.Load();
            if (!data.Users.Any(u => SageData.Same(u.Id, userID) && SageData.Same(u.Password, password)))
                throw Fail("Invalid sign-on: user ID or password for " + userID + " is incorrect.");
            if (data.Company(databaseID) == null)
                throw Fail("Company " + databaseID + " does not exist.");
            CompanyID = databaseID.Trim();
            SessionDate = sessionDate;
            IsOpened = true;
        }

        /// <summary>
        /// The link type is ignored, so a System link reaches the same company data here; Sage 300
        /// opens the system database for a System link.
        /// </summary>
        public DBLink OpenDBLink(DBLinkType type, DBLinkFlags flags)
        {
            if (!IsOpened)
                throw Fail("The session is not open.");
            return new DBLink(this, (flags & DBLinkFlags.ReadWrite) != 0);
        }

        internal COMException Fail(string message)
        {
            Errors.Put(message, ErrorPriority.Error);
            return new COMException(message);
        }

        public void Dispose() { IsOpened = false; }
    }

    public class DBLink : IDisposable
    {
        internal DBLink(Session session, bool readWrite) { Session = session; ReadWrite = readWrite; }

        internal Session Session { get; }
        internal bool ReadWrite { get; }

        public View OpenView(string viewID) { return new View(this, viewID); }

        /// <summary>
        /// Disposing a link does nothing here, while in Sage 300 it closes the link.
        /// </summary>
        public void Dispose() { }
    }

    public class View : IDisposable
    {
        /// <summary>
        /// Only the three Accounts Payable invoice views listed here open, each with only the
        /// fields listed for it, and any other view ID throws; Sage 300 opens the views of its
        /// installed applications with all their fields.
        /// </summary>
        static readonly Dictionary<string, string[]> viewFields = new Dictionary<string, string[]>
        {
            { "AP0020", new[] { "CNTBTCH", "BTCHDESC", "DATEBTCH" } },
            { "AP0021", new[] { "CNTBTCH", "CNTITEM", "IDVEND", "IDINVC", "TEXTTRX", "INVCDESC", "DATEINVC", "DATEBUS" } },
            { "AP0022", new[] { "CNTLINE", "IDGLACCT", "AMTDIST", "TEXTDESC" } },
        };

        readonly DBLink link;
        View[] composed = new View[0];
        // The details inserted into an entry (AP0021) that is not yet inserted itself.
        readonly List<APLine> details = new List<APLine>();

        internal View(DBLink link, string viewID)
        {
            this.link = link;
            if (viewID == null || !viewFields.ContainsKey(viewID))
                throw link.Session.Fail("View " + viewID + " cannot be opened.");
            ViewID = viewID;
            Fields = new ViewFields(this, viewFields[viewID]);
        }

        public string ViewID { get; }
        public ViewFields Fields { get; }

        public void Compose(View[] views) { composed = views ?? new View[0]; }

        public void RecordCreate(ViewRecordCreate create)
        {
            Fields.Clear();
            details.Clear();
            if (ViewID == "AP0020" && create == ViewRecordCreate.Insert)
            {
                RequireWrite();
                int number = CompanyFile.Change(data =>
                {
                    SageCompany company = data.Company(link.Session.CompanyID);
                    APBatch batch = new APBatch { Number = company.Batches.Count == 0 ? 1 : company.Batches.Max(b => b.Number) + 1, Date = Text(link.Session.SessionDate) };
                    company.Batches.Add(batch);
                    return batch.Number;
                });
                Fields.FieldByName("CNTBTCH").Value = number;
            }
        }

        /// <summary>Writes the batch's description and date (AP0020).</summary>
        public void Update()
        {
            RequireWrite();
            // Only the batch view can be updated in this stub; in Sage 300 Update writes the
            // current record of any view that allows it.
            if (ViewID != "AP0020")
                throw link.Session.Fail("View " + ViewID + " has no record to update.");
            int number = Convert.ToInt32(Fields.FieldByName("CNTBTCH").Value);
            CompanyFile.Change(data =>
            {
                APBatch batch = Batch(data, number);
                batch.Description = Text(Fields.FieldByName("BTCHDESC").Value);
                if (Fields.FieldByName("DATEBTCH").Value != null)
                    batch.Date = Text(Fields.FieldByName("DATEBTCH").Value);
                return batch;
            });
        }

        public void Insert()
        {
            RequireWrite();
            if (ViewID == "AP0022")
            {
                Check("IDGLACCT");
                View entry = Composed("AP0021");
                entry.details.Add(new APLine
                {
                    Number = entry.details.Count + 1,
                    Account = Text(Fields.FieldByName("IDGLACCT").Value),
                    Amount = Amount(Fields.FieldByName("AMTDIST").Value).ToString(CultureInfo.InvariantCulture),
                    Description = Text(Fields.FieldByName("TEXTDESC").Value),
                });
                Fields.FieldByName("CNTLINE").Value = entry.details.Count;
            }
            else if (ViewID == "AP0021")
            {
                Check("IDVEND");
                int number = Convert.ToInt32(Composed("AP0020").Fields.FieldByName("CNTBTCH").Value);
                string vendor = Text(Fields.FieldByName("IDVEND").Value);
                string document = Text(Fields.FieldByName("IDINVC").Value);
                int entry = CompanyFile.Change(data =>
                {
                    APBatch batch = Batch(data, number);
                    if (data.Company(link.Session.CompanyID).Batches.SelectMany(b => b.Invoices).Any(i => SageData.Same(i.Vendor, vendor) && SageData.Same(i.Document, document)))
                        throw link.Session.Fail("Document number " + document + " already exists for vendor " + vendor + ".");
                    APInvoice invoice = new APInvoice
                    {
                        Entry = batch.Invoices.Count + 1,
                        Vendor = vendor,
                        Document = document,
                        Type = Text(Fields.FieldByName("TEXTTRX").Value ?? 1),
                        Description = Text(Fields.FieldByName("INVCDESC").Value),
                        DocumentDate = Text(Fields.FieldByName("DATEINVC").Value ?? link.Session.SessionDate),
                        PostingDate = Text(Fields.FieldByName("DATEBUS").Value ?? link.Session.SessionDate),
                        Total = details.Sum(d => decimal.Parse(d.Amount, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture),
                        Lines = details.ToList(),
                    };
                    batch.Invoices.Add(invoice);
                    return invoice.Entry;
                });
                Fields.FieldByName("CNTITEM").Value = entry;
                details.Clear();
            }
            else
                throw link.Session.Fail("View " + ViewID + " creates its records with RecordCreate.");
        }

        /// <summary>Drops the record being built, with the details of an entry.</summary>
        public void Cancel()
        {
            Fields.Clear();
            details.Clear();
        }

        /// <summary>Looks a vendor or G/L account up in the session's company.</summary>
        internal void Check(string field)
        {
            string value = Text(Fields.FieldByName(field).Value);
            SageCompany company = CompanyFile.Load().Company(link.Session.CompanyID);
            if (field == "IDVEND" && !company.Vendors.Any(v => SageData.Same(v, value)))
                throw link.Session.Fail("Vendor " + value + " does not exist.");
            if (field == "IDGLACCT" && !company.Accounts.Any(a => SageData.Same(a, value)))
                throw link.Session.Fail("Account " + value + " does not exist.");
        }

        View Composed(string viewID)
        {
            View view = composed.FirstOrDefault(v => v != null && v.ViewID == viewID);
            if (view == null)
                throw link.Session.Fail("View " + ViewID + " is not composed with " + viewID + ".");
            return view;
        }

        APBatch Batch(SageData data, int number)
        {
            APBatch batch = data.Company(link.Session.CompanyID).Batches.FirstOrDefault(b => b.Number == number);
            if (batch == null)
                throw link.Session.Fail("Batch " + number + " does not exist.");
            return batch;
        }

        void RequireWrite()
        {
            if (!link.ReadWrite)
                throw link.Session.Fail("The database link is read-only.");
        }

        static decimal Amount(object value)
        {
            return value == null ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        internal static string Text(object value)
        {
            if (value is DateTime date)
                return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        internal Session Session { get { return link.Session; } }

        /// <summary>
        /// Disposing a view does nothing here, while in Sage 300 it closes the view.
        /// </summary>
        public void Dispose() { }
    }

    public class ViewFields
    {
        readonly View view;
        readonly Dictionary<string, ViewField> fields;

        internal ViewFields(View view, string[] names)
        {
            this.view = view;
            fields = names.ToDictionary(n => n, n => new ViewField(view, n), StringComparer.OrdinalIgnoreCase);
        }

        public ViewField FieldByName(string name)
        {
            ViewField field;
            if (name == null || !fields.TryGetValue(name, out field))
                throw view.Session.Fail("Field " + name + " is not in view " + view.ViewID + ".");
            return field;
        }

        internal void Clear()
        {
            foreach (ViewField field in fields.Values)
                field.Value = null;
        }
    }

    public class ViewField
    {
        readonly View view;

        internal ViewField(View view, string name) { this.view = view; Name = name; }

        public string Name { get; }
        public object Value { get; internal set; }

        /// <summary>With verify, a vendor or G/L account is looked up at once.</summary>
        public void SetValue(object value, bool verify)
        {
            Value = value;
            // With verify, only vendor and G/L account fields are looked up here, and any other
            // field is stored unchecked; Sage 300 validates each field it sets with verify.
            if (verify)
                view.Check(Name);
        }
    }
}
