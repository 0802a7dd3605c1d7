// Inner object of Invstatement (written for the build from what Invstatement calls): the brokerage
// account and what to include in a request, and what an investment statement response gives.
namespace ibo40p
{
	internal class InvestmentStatement : OfxClient
	{
		/// <summary>
		/// These are request settings. ResetFields restores these defaults: empty text and every
		/// Include flag true.
		/// </summary>
		string accountId = "", brokerId = "", asOfDate = "", startDate = "", endDate = "";
		bool includeBalances = true, includeOpenOrders = true, includePositions = true, includeTransactions = true;
		/// <summary>
		/// These are response fields. Clear empties them before each response is read.
		/// </summary>
		string availableCash = "", buyingPower = "", currencyCode = "", marginBalance = "", marketingInfo = "", shortBalance = "", statementDate = "";
		ObjectList balances = new ObjectList(), closings = new ObjectList(), openOrders = new ObjectList(), positions = new ObjectList(), securities = new ObjectList(), transactions = new ObjectList();

		public InvestmentStatement(object parent, object context) : base(parent, context)
		{
		}

		/// <summary>
		/// Several accessors reuse OfxClient names with new and hide the base members. A caller
		/// that wants the base setting must cast to OfxClient.
		/// </summary>
		public string fr() { return accountId; }
		public new void fI(string value) { accountId = value ?? ""; }
		public string fC() { return brokerId; }
		public new void fN(string value) { brokerId = value ?? ""; }
		public string QY() { return asOfDate; }
		public new void fE(string value) { asOfDate = value ?? ""; }
		public new string QP() { return startDate; }
		public new void fD(string value) { startDate = value ?? ""; }
		public new string Qm() { return endDate; }
		public new void fL(string value) { endDate = value ?? ""; }
		public new bool QO() { return includeBalances; }
		public new void fC(bool value) { includeBalances = value; }
		public new bool Qk() { return includeOpenOrders; }
		public void fr(bool value) { includeOpenOrders = value; }
		public new bool Qg() { return includePositions; }
		public void fJ(bool value) { includePositions = value; }
		public new bool fZ() { return includeTransactions; }
		public new void fU(bool value) { includeTransactions = value; }
		public new string QB() { return availableCash; }
		public string QI() { return buyingPower; }
		public new string QQ() { return currencyCode; }
		public string Qv() { return marginBalance; }
		public new string Qf() { return marketingInfo; }
		public new string QA() { return shortBalance; }
		public string QH() { return statementDate; }
		public ObjectList QN() { return balances; }
		public ObjectList Qx() { return closings; }
		public ObjectList Qt() { return openOrders; }
		public ObjectList QW() { return positions; }
		public ObjectList QL() { return securities; }
		public new ObjectList Qs() { return transactions; }

		protected internal override void Clear()
		{
			availableCash = buyingPower = currencyCode = marginBalance = marketingInfo = shortBalance = statementDate = "";
			// Fresh lists are made instead of emptying the old ones. A list handed out earlier
			// still refers to the previous response's items.
			balances = new ObjectList();
			closings = new ObjectList();
			openOrders = new ObjectList();
			positions = new ObjectList();
			securities = new ObjectList();
			transactions = new ObjectList();
		}

		protected internal override void ResetFields()
		{
			accountId = brokerId = asOfDate = startDate = endDate = "";
			includeBalances = includeOpenOrders = includePositions = includeTransactions = true;
		}

		protected internal override void Read(OfxElement response)
		{
			OfxElement statement, closingInfo;
			Statement(response, "INVSTMTMSGSRSV1", "INVSTMTRS", "INVSTMTENDRS", out statement, out closingInfo);
			// Statement has already raised 611 when both are null, so one of them is always set
			// here. The statement is preferred for the account.
			OfxElement account = (statement ?? closingInfo).Child("INVACCTFROM");
			if (account != null)
			{
				accountId = account.Text("ACCTID");
				brokerId = account.Text("BROKERID");
			}
			if (statement != null)
			{
				statementDate = OfxReader.Date(statement.Child("DTASOF")?.Value);
				currencyCode = statement.Text("CURDEF");
				marketingInfo = statement.Text("MKTGINFO");
				OfxElement list = statement.Child("INVTRANLIST");
				if (list != null)
				{
					// StartDate and EndDate are overwritten with the range the response covers. A
					// later request asks for that range unless they are set again.
					startDate = OfxReader.Date(list.Text("DTSTART"));
					endDate = OfxReader.Date(list.Text("DTEND"));
					// DTSTART and DTEND are children of the list itself. They are left out so only
					// transactions remain.
					transactions = list.List("INVTRANLIST", "DTSTART", "DTEND");
				}
				positions = statement.List("INVPOSLIST");
				openOrders = statement.List("INVOOLIST");
				OfxElement balance = statement.Child("INVBAL");
				if (balance != null)
				{
					availableCash = balance.Text("AVAILCASH");
					marginBalance = balance.Text("MARGINBALANCE");
					shortBalance = balance.Text("SHORTBALANCE");
					buyingPower = balance.Text("BUYPOWER");
					balances = balance.List("BALLIST");
				}
			}
			// The closings field is not replaced here. Clear made it a new list, and only
			// INVCLOSING children of the closing information are taken.
			if (closingInfo != null)
				foreach (OfxElement item in closingInfo.Children)
					if (ibo40p.fs.U(item.Name, "INVCLOSING")) closings.I(item);
			OfxElement securityList = response.Child("SECLISTMSGSRSV1");
			// The security list sits in its own message set beside the statement's, so it is read
			// from the response root.
			if (securityList != null) securities = securityList.List("SECLIST");
		}

		static string YesNo(bool value) { return value ? "Y" : "N"; }

		OfxElement AccountFrom()
		{
			// An empty AccountId gives error 612. BrokerId may be empty, in which case Field
			// leaves BROKERID out.
			if (accountId.Length == 0) throw new ft(612, "No AccountId is set.");
			return Agg("INVACCTFROM", Field("BROKERID", brokerId), Field("ACCTID", accountId));
		}

		/// <summary>Asks the broker for the statement, with the parts the Include settings select.</summary>
		public void Qr()
		{
			// Empty dates are left out of INCTRAN and INCPOS, and an unreadable date raises 606
			// before anything is sent. The cast is needed because this class's own QA returns
			// shortBalance.
			SendTransaction("INVSTMTMSGSRQV1", "INVSTMTTRNRQ",
				Agg("INVSTMTRQ", AccountFrom(),
					Agg("INCTRAN", Field("DTSTART", OfxReader.ToOfx(startDate)), Field("DTEND", OfxReader.ToOfx(endDate)), Field("INCLUDE", YesNo(includeTransactions))),
					Field("INCOO", YesNo(includeOpenOrders)),
					Agg("INCPOS", Field("DTASOF", OfxReader.ToOfx(asOfDate)), Field("INCLUDE", YesNo(includePositions))),
					Field("INCBAL", YesNo(includeBalances)),
					((OfxClient)this).QA() ? Field("INCTRANIMG", "Y") : null));
		}

		/// <summary>Asks the broker for the account's closing information between StartDate and EndDate.</summary>
		public void QC()
		{
			SendTransaction("INVSTMTMSGSRQV1", "INVSTMTENDTRNRQ",
				Agg("INVSTMTENDRQ", AccountFrom(), Field("DTSTART", OfxReader.ToOfx(startDate)), Field("DTEND", OfxReader.ToOfx(endDate))));
		}
	}
}
