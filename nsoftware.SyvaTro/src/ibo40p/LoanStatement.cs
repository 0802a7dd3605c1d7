// Inner object of Loanstatement (written for the build from what Loanstatement calls): the loan
// account to ask for, and what a loan statement response gives.
namespace ibo40p
{
	internal class LoanStatement : OfxClient
	{
		static readonly string[] AccountTypes = { "AUTO", "CONSUMER", "MORTGAGE", "COMMERCIAL", "STUDENT", "MILITARY", "SMB", "CONSTR", "HOMEEQUITY" };

		string accountId = "", startDate = "", endDate = "";
		int accountType;
		string currencyCode = "", availableBalance = "", availableBalanceDate = "", principalBalance = "", principalBalanceDate = "";
		string principalLtd = "", principalYtd = "";
		ObjectList transactions = new ObjectList(), closings = new ObjectList();

		public LoanStatement(object parent, object context) : base(parent, context)
		{
		}

		public string fC() { return accountId; }
		public new void fI(string value) { accountId = value ?? ""; }
		public int fr() { return accountType; }
		public void fN(int value) { accountType = value; }
		public new string fZ() { return endDate; }
		public new void fL(string value) { endDate = value ?? ""; }
		public new string Qg() { return startDate; }
		public new void fD(string value) { startDate = value ?? ""; }
		public new string Qk() { return currencyCode; }
		public new string Qm() { return availableBalance; }
		public string QH() { return availableBalanceDate; }
		public new string Qf() { return principalBalance; }
		public string QY() { return principalBalanceDate; }
		public new string QP() { return principalLtd; }
		public new string QQ() { return principalYtd; }
		public ObjectList Qx() { return transactions; }
		public new ObjectList Qs() { return closings; }

		protected internal override void Clear()
		{
			currencyCode = availableBalance = availableBalanceDate = principalBalance = principalBalanceDate = principalLtd = principalYtd = "";
			transactions = new ObjectList();
			closings = new ObjectList();
		}

		protected internal override void ResetFields()
		{
			accountId = startDate = endDate = "";
			accountType = 0;
		}

		protected internal override void Read(OfxElement response)
		{
			OfxElement statement, closingInfo;
			Statement(response, "LOANMSGSRSV1", "LOANSTMTRS", "LOANSTMTENDRS", out statement, out closingInfo);
			OfxElement account = (statement ?? closingInfo).Child("LOANACCTFROM");
			if (account != null)
			{
				accountId = account.Text("LOANACCTID");
				int type = System.Array.FindIndex(AccountTypes, t => ibo40p.fs.U(t, account.Text("LOANACCTTYPE")));
				if (type >= 0) accountType = type;
			}
			if (statement != null)
			{
				currencyCode = statement.Text("CURDEF");
				OfxElement list = statement.Child("LOANTRANLIST");
				if (list != null)
				{
					startDate = OfxReader.Date(list.Text("DTSTART"));
					endDate = OfxReader.Date(list.Text("DTEND"));
					transactions = list.List("LOANTRANLIST", "DTSTART", "DTEND");
				}
				principalBalance = Balance(statement, "PRINBAL", out principalBalanceDate);
				availableBalance = Balance(statement, "AVAILBAL", out availableBalanceDate);
				principalLtd = statement.Text("PRINLTD");
				principalYtd = statement.Text("PRINYTD");
			}
			if (closingInfo != null)
				foreach (OfxElement item in closingInfo.Children)
					if (ibo40p.fs.U(item.Name, "LOANCLOSING")) closings.I(item);
		}

		OfxElement AccountFrom()
		{
			if (accountId.Length == 0) throw new ft(612, "No AccountId is set.");
			return Agg("LOANACCTFROM", Field("LOANACCTID", accountId), Field("LOANACCTTYPE", AccountTypes[accountType]));
		}

		/// <summary>Asks the institution for the loan statement between StartDate and EndDate.</summary>
		public new void QA()
		{
			OfxElement include = Agg("INCTRAN", Field("DTSTART", OfxReader.ToOfx(startDate)), Field("DTEND", OfxReader.ToOfx(endDate)), Field("INCLUDE", "Y"));
			SendTransaction("LOANMSGSRQV1", "LOANSTMTTRNRQ",
				Agg("LOANSTMTRQ", AccountFrom(), include, ((OfxClient)this).QA() ? Field("INCTRANIMG", "Y") : null));
		}

		/// <summary>Asks the institution for the loan's closing information between StartDate and EndDate.</summary>
		public void QI()
		{
			SendTransaction("LOANMSGSRQV1", "LOANSTMTENDTRNRQ",
				Agg("LOANSTMTENDRQ", AccountFrom(), Field("DTSTART", OfxReader.ToOfx(startDate)), Field("DTEND", OfxReader.ToOfx(endDate))));
		}
	}
}
