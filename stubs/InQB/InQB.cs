// Replacement of the nsoftware.InQB QuickBooks component (not served by any registry): only the
// classes and members that the program calls, written from its call sites. Instead of talking to
// a running QuickBooks, each lookup and Add works on the stand-in company of CompanyFile.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using QuickBooksStandIn;

namespace nsoftware.InQB
{
    public class InQBException : Exception
    {
        public InQBException(int code, string message) : base(message) { Code = code; }

        public int Code { get; }
    }

    // The program's files name these values in several spellings; each spelling maps to one value.
    public enum BillableStatus
    {
        bsEmpty, bsBillable, bsNotBillable,
        None = bsEmpty, Billable = bsBillable, NotBillable = bsNotBillable, billableNotBillable = bsNotBillable
    }

    public enum JournalLineTypes
    {
        journalLineDebit, journalLineCredit,
        AT_DEBIT = journalLineDebit, AT_CREDIT = journalLineCredit
    }

    /// <summary>What every object shares: the connection to the company.</summary>
    public abstract class QBObject
    {
        /// <summary>
        /// The stub never reads QBConnectionString. Every object works on the one company file that
        /// CompanyFile.Path names, whatever this string holds.
        /// </summary>
        public string QBConnectionString { get; set; } = "";

        /// <summary>Checks that the company can be opened; each call reads and writes it afresh.</summary>
        public void OpenQBConnection() { CompanyFile.Load(); }

        /// <summary>
        /// This body is empty because the stub holds nothing open: each lookup and each Add loads
        /// and saves the company file itself. In InQB, CloseQBConnection ends the connection to
        /// QuickBooks that OpenQBConnection opened.
        /// </summary>
        public void CloseQBConnection() { }

        internal static string Text(BillableStatus status)
        {
            return status == BillableStatus.bsBillable ? "Billable" : status == BillableStatus.bsNotBillable ? "NotBillable" : "";
        }

        internal static void RequireOptional(List<string> names, string what, string name)
        {
            if (!string.IsNullOrEmpty(name))
                CompanyFile.Require(CompanyData.Has(names, name), what, name);
        }

        internal static void AddTransaction(CompanyData company, QBTransaction txn)
        {
            txn.TxnId = company.Transactions.Count == 0 ? 1 : company.Transactions.Max(t => t.TxnId) + 1;
            company.Transactions.Add(txn);
        }
    }

    public class Vendor : QBObject
    {
        public string VendorName { get; set; } = "";

        public void GetByName(string name)
        {
            CompanyData company = CompanyFile.Load();
            string found = company.Vendors.FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (found == null)
                throw new InQBException(702, "Vendor \"" + name + "\" was not found.");
            VendorName = found;
        }

        public void Add()
        {
            // Add appends the name without checking whether the company already holds it, so
            // adding the same vendor twice gives two entries here. QuickBooks refuses a name that
            // is already in use.
            CompanyFile.Change(c => { c.Vendors.Add(VendorName); return 0; });
        }
    }

    public class Customer : QBObject
    {
        public string CustomerName { get; set; } = "";
        public string ParentName { get; set; } = "";

        /// <summary>Looks a customer or job up by its full name ("Parent:Job").</summary>
        public void GetByName(string name)
        {
            CompanyData company = CompanyFile.Load();
            string found = company.Customers.FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (found == null)
                throw new InQBException(702, "Customer \"" + name + "\" was not found.");
            int colon = found.LastIndexOf(':');
            ParentName = colon < 0 ? "" : found.Substring(0, colon);
            CustomerName = found.Substring(colon + 1);
        }

        /// <summary>Adds a customer, or with ParentName a job under that customer.</summary>
        public void Add()
        {
            CompanyFile.Change(c =>
            {
                RequireOptional(c.Customers, "Customer", ParentName);
                c.Customers.Add(string.IsNullOrEmpty(ParentName) ? CustomerName : ParentName + ":" + CustomerName);
                return 0;
            });
        }
    }

    public class ExpenseLine
    {
        public string AccountName { get; set; } = "";
        public string Amount { get; set; } = "";
        public string Memo { get; set; } = "";
        public string ClassName { get; set; } = "";
        public string CustomerName { get; set; } = "";
        public BillableStatus BillableStatus { get; set; }
    }

    public class StandardItem
    {
        public string ItemName { get; set; } = "";
        public string Description { get; set; } = "";
        public string Quantity { get; set; } = "";
        public string Cost { get; set; } = "";
        public string Amount { get; set; } = "";
        public string ClassName { get; set; } = "";
        public string CustomerName { get; set; } = "";
        public BillableStatus BillableStatus { get; set; }
    }

    public class JournalLine
    {
        public string AccountName { get; set; } = "";
        public string Amount { get; set; } = "";
        public string Memo { get; set; } = "";
        public string EntityName { get; set; } = "";
        public string ClassName { get; set; } = "";
        public JournalLineTypes LineType { get; set; }
        public BillableStatus BillableStatus { get; set; }
    }

    /// <summary>A bill or card transaction: header fields with expense lines and item lines.</summary>
    public abstract class PurchaseTransaction : QBObject
    {
        public string RefNumber { get; set; } = "";
        public string TransactionDate { get; set; } = "";
        public string Memo { get; set; } = "";
        public List<ExpenseLine> Expenses { get; } = new List<ExpenseLine>();
        public List<StandardItem> LineItems { get; } = new List<StandardItem>();

        public virtual void Reset()
        {
            RefNumber = TransactionDate = Memo = "";
            Expenses.Clear();
            LineItems.Clear();
        }

        /// <summary>Checks every name of the lines against the company and stores the transaction.</summary>
        internal void Store(CompanyData company, QBTransaction txn)
        {
            txn.RefNumber = RefNumber;
            txn.TransactionDate = TransactionDate;
            txn.Memo = Memo;
            foreach (ExpenseLine line in Expenses)
            {
                CompanyFile.Require(CompanyData.Has(company.Accounts, line.AccountName), "Account", line.AccountName);
                RequireOptional(company.Classes, "Class", line.ClassName);
                RequireOptional(company.Customers, "Customer", line.CustomerName);
                txn.Lines.Add(new QBLine { Kind = "Expense", Account = line.AccountName, Amount = line.Amount, Memo = line.Memo, Class = line.ClassName, Customer = line.CustomerName, Billable = Text(line.BillableStatus) });
            }
            foreach (StandardItem line in LineItems)
            {
                CompanyFile.Require(CompanyData.Has(company.Items, line.ItemName), "Item", line.ItemName);
                RequireOptional(company.Classes, "Class", line.ClassName);
                RequireOptional(company.Customers, "Customer", line.CustomerName);
                txn.Lines.Add(new QBLine { Kind = "Item", Item = line.ItemName, Amount = line.Amount, Memo = line.Description, Class = line.ClassName, Customer = line.CustomerName, Billable = Text(line.BillableStatus), Quantity = line.Quantity, Cost = line.Cost });
            }
            AddTransaction(company, txn);
        }
    }

    public class Bill : PurchaseTransaction
    {
        public string VendorName { get; set; } = "";
        /// <summary>The payables account; left empty, the company's default one.</summary>
        public string APAccountName { get; set; } = "";
        public string DueDate { get; set; } = "";

        public override void Reset()
        {
            base.Reset();
            VendorName = APAccountName = DueDate = "";
        }

        public void Add()
        {
            CompanyFile.Change(c =>
            {
                CompanyFile.Require(CompanyData.Has(c.Vendors, VendorName), "Vendor", VendorName);
                RequireOptional(c.Accounts, "Account", APAccountName);
                Store(c, new QBTransaction { Type = "Bill", Name = VendorName, Account = APAccountName, DueDate = DueDate });
                return 0;
            });
        }
    }

    /// <summary>A credit card transaction: the card account, the payee and the lines.</summary>
    public abstract class CardTransaction : PurchaseTransaction
    {
        public string AccountName { get; set; } = "";
        public string PayeeName { get; set; } = "";

        public override void Reset()
        {
            base.Reset();
            AccountName = PayeeName = "";
        }

        protected void Add(string type)
        {
            CompanyFile.Change(c =>
            {
                CompanyFile.Require(CompanyData.Has(c.Accounts, AccountName), "Account", AccountName);
                if (!string.IsNullOrEmpty(PayeeName))
                    CompanyFile.Require(c.HasEntity(PayeeName), "Entity", PayeeName);
                Store(c, new QBTransaction { Type = type, Name = PayeeName, Account = AccountName });
                return 0;
            });
        }
    }

    public class Cccharge : CardTransaction
    {
        public void Add() { Add("CreditCardCharge"); }
    }

    public class Cccredit : CardTransaction
    {
        public void Add() { Add("CreditCardCredit"); }
    }

    public class Journalentry : QBObject
    {
        public string RefNumber { get; set; } = "";
        public string TransactionDate { get; set; } = "";
        public List<JournalLine> JournalLines { get; } = new List<JournalLine>();

        public void Reset()
        {
            RefNumber = TransactionDate = "";
            JournalLines.Clear();
        }

        public void Add()
        {
            CompanyFile.Change(c =>
            {
                QBTransaction txn = new QBTransaction { Type = "JournalEntry", RefNumber = RefNumber, TransactionDate = TransactionDate };
                foreach (JournalLine line in JournalLines)
                {
                    CompanyFile.Require(CompanyData.Has(c.Accounts, line.AccountName), "Account", line.AccountName);
                    if (!string.IsNullOrEmpty(line.EntityName))
                        CompanyFile.Require(c.HasEntity(line.EntityName), "Entity", line.EntityName);
                    RequireOptional(c.Classes, "Class", line.ClassName);
                    txn.Lines.Add(new QBLine { Kind = line.LineType == JournalLineTypes.journalLineCredit ? "Credit" : "Debit", Account = line.AccountName, Amount = line.Amount, Memo = line.Memo, Entity = line.EntityName, Class = line.ClassName, Billable = Text(line.BillableStatus) });
                }
                AddTransaction(c, txn);
                return 0;
            });
        }
    }
}
