// Inner object of Bankstatement (written for the build from what Bankstatement calls): the account
// to ask for, and what a bank statement response gives (account, balances, transactions, closing
// information). CreditCardStatement, below, reads credit card statements the same way.
namespace ibo40p
{
	internal class BankStatement : OfxClient
	{
		static readonly string[] AccountTypes = { "CHECKING", "SAVINGS", "MONEYMRKT", "CREDITLINE" };

		// Names of the aggregates of this kind of statement.
		protected string requestSet = "BANKMSGSRQV1", responseSet = "BANKMSGSRSV1", statementRq = "STMTRQ", statementRs = "STMTRS";
		protected string closingRq = "STMTENDRQ", closingRs = "STMTENDRS", closing = "CLOSING", accountFrom = "BANKACCTFROM";

		string accountId = "", bankId = "", startDate = "", endDate = "";
		int accountType;
		string availableBalance = "", availableBalanceDate = "", currencyCode = "", ledgerBalance = "", ledgerBalanceDate = "";
		ObjectList transactions = new ObjectList(), closings = new ObjectList();

		public BankStatement(object parent, object context) : base(parent, context)
		{
		}

		public new string fZ() { return accountId; }
		public new void fI(string value) { accountId = value ?? ""; }
		public int fC() { return accountType; }
		public void fN(int value) { accountType = value; }
		public new string Qg() { return bankId; }
		public new void fL(string value) { bankId = value ?? ""; }
		public new string Qk() { return endDate; }
		public new void fD(string value) { endDate = value ?? ""; }
		public new string QO() { return startDate; }
		public new void fU(string value) { startDate = value ?? ""; }
		public new string QP() { return availableBalance; }
		public string QY() { return availableBalanceDate; }
		public new string Qf() { return currencyCode; }
		public new string QQ() { return ledgerBalance; }
		public new string Qm() { return ledgerBalanceDate; }
		public ObjectList QH() { return transactions; }
		public ObjectList Qx() { return closings; }

		protected internal override void Clear()
		{
			availableBalance = availableBalanceDate = currencyCode = ledgerBalance = ledgerBalanceDate = "";
			transactions = new ObjectList();
			closings = new ObjectList();
		}

		protected internal override void ResetFields()
		{
			accountId = bankId = startDate = endDate = "";
			accountType = 0;
		}

		/// <summary>
		/// Takes the statement (and any closing information) from a response. The account and the
		/// statement's dates are taken too, so they describe the data read.
		/// </summary>
		protected internal override void Read(OfxElement response)
		{
			OfxElement statement, closingInfo;
			Statement(response, responseSet, statementRs, closingRs, out statement, out closingInfo);
			ReadAccount((statement ?? closingInfo).Child(accountFrom));
			if (statement != null)
			{
				currencyCode = statement.Text("CURDEF");
				OfxElement list = statement.Child("BANKTRANLIST");
				if (list != null)
				{
					startDate = OfxReader.Date(list.Text("DTSTART"));
					endDate = OfxReader.Date(list.Text("DTEND"));
					transactions = list.List("BANKTRANLIST", "DTSTART", "DTEND");
				}
				ledgerBalance = Balance(statement, "LEDGERBAL", out ledgerBalanceDate);
				availableBalance = Balance(statement, "AVAILBAL", out availableBalanceDate);
			}
			if (closingInfo != null)
				foreach (OfxElement item in closingInfo.Children)
					if (ibo40p.fs.U(item.Name, closing)) closings.I(item);
		}

		void ReadAccount(OfxElement account)
		{
			if (account == null) return;
			accountId = account.Text("ACCTID");
			if (account.Find("BANKID") != null) bankId = account.Text("BANKID");
			int type = System.Array.FindIndex(AccountTypes, t => ibo40p.fs.U(t, account.Text("ACCTTYPE")));
			if (type >= 0) accountType = type;
		}

		OfxElement AccountFrom()
		{
			if (accountId.Length == 0) throw new ft(612, "No AccountId is set.");
			bool bank = accountFrom == "BANKACCTFROM";
			return Agg(accountFrom, bank ? Field("BANKID", bankId) : null, Field("ACCTID", accountId),
				bank ? Field("ACCTTYPE", AccountTypes[accountType]) : null);
		}

		/// <summary>Asks the institution for the statement of the account between StartDate and EndDate.</summary>
		public void Qv()
		{
			OfxElement include = Agg("INCTRAN", Field("DTSTART", OfxReader.ToOfx(startDate)), Field("DTEND", OfxReader.ToOfx(endDate)), Field("INCLUDE", "Y"));
			SendTransaction(requestSet, statementRq.Replace("RQ", "TRNRQ"),
				Agg(statementRq, AccountFrom(), include, ((OfxClient)this).QA() ? Field("INCTRANIMG", "Y") : null));
		}

		/// <summary>Asks the institution for the account's closing information between StartDate and EndDate.</summary>
		public new void QA()
		{
			SendTransaction(requestSet, closingRq.Replace("RQ", "TRNRQ"),
				Agg(closingRq, AccountFrom(), Field("DTSTART", OfxReader.ToOfx(startDate)), Field("DTEND", OfxReader.ToOfx(endDate))));
		}
	}

	/// <summary>Inner object of Ccstatement: a credit card statement, read like a bank statement.</summary>
	internal class CreditCardStatement : BankStatement
	{
		public CreditCardStatement(object parent, object context) : base(parent, context)
		{
			requestSet = "CREDITCARDMSGSRQV1";
			responseSet = "CREDITCARDMSGSRSV1";
			statementRq = "CCSTMTRQ";
			statementRs = "CCSTMTRS";
			closingRq = "CCSTMTENDRQ";
			closingRs = "CCSTMTENDRS";
			closing = "CCCLOSING";
			accountFrom = "CCACCTFROM";
		}
	}
}
