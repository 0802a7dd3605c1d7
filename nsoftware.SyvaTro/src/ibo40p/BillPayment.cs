// Inner object of Billpayment (written for the build from what Billpayment calls): the payee and
// payment to send, the bill payment requests, and payee and payment synchronization.
namespace ibo40p
{
	/// <summary>A payee (the OFX PAYEE aggregate, with its PAYEELSTID and PAYACCT when known).</summary>
	internal class PayeeElement : OfxElement
	{
		internal PayeeElement(OfxElement source) : base("PAYEE")
		{
			if (source != null) Children.AddRange(source.Children);
		}
	}

	/// <summary>A payment (the OFX PMTINFO aggregate, with its SRVRTID and status when known).</summary>
	internal class PaymentElement : OfxElement
	{
		internal PaymentElement(OfxElement source) : base("PMTINFO")
		{
			if (source != null) Children.AddRange(source.Children);
		}
	}

	internal class BillPayment : OfxClient
	{
		PayeeElement payee;
		PaymentElement payment;
		bool lostSync;
		ObjectList payees = new ObjectList(), payments = new ObjectList();

		public BillPayment(object parent, object context) : base(parent, context)
		{
		}

		public PayeeElement fr() { return payee; }
		public void fI(PayeeElement value) { payee = value; }
		public PaymentElement fC() { return payment; }
		public void fN(PaymentElement value) { payment = value; }
		public new ObjectList QQ() { return payees; }
		public new ObjectList Qf() { return payments; }
		public new bool QO() { return lostSync; }

		protected internal override void Clear()
		{
			payees = new ObjectList();
			payments = new ObjectList();
		}

		protected internal override void ResetFields()
		{
			payee = null;
			payment = null;
			lostSync = false;
		}

		protected internal override void Read(OfxElement response)
		{
			CheckStatus(response.Child("BILLPAYMSGSRSV1"));
		}

		OfxElement Payee()
		{
			if (payee == null) throw new ft(613, "No Payee is set.");
			OfxElement copy = Agg("PAYEE");
			foreach (OfxElement child in payee.Children)
				if (!ibo40p.fs.U(child.Name, "PAYEELSTID") && !ibo40p.fs.U(child.Name, "PAYACCT")) copy.Children.Add(child);
			return copy;
		}

		OfxElement Payment()
		{
			if (payment == null) throw new ft(614, "No Payment is set.");
			OfxElement copy = Agg("PMTINFO");
			foreach (OfxElement child in payment.Children)
				if (!ibo40p.fs.U(child.Name, "SRVRTID") && !ibo40p.fs.U(child.Name, "PMTPRCSTS")) copy.Children.Add(child);
			return copy;
		}

		static OfxElement Required(string name, string value)
		{
			if (string.IsNullOrEmpty(value)) throw new ft(615, "No " + name + " given.");
			return Field(name, value);
		}

		/// <summary>Sends one bill payment transaction and returns its response aggregate.</summary>
		OfxElement Transaction(string wrapper, OfxElement body, string responseName)
		{
			SendTransaction("BILLPAYMSGSRQV1", wrapper, body);
			OfxElement found = ofx.Find(responseName);
			if (found == null) throw new ft(616, "The response holds no " + responseName + ".");
			return found;
		}

		/// <summary>Keeps what a payee response returns (list id, account, payee) as the current payee.</summary>
		void TakePayee(OfxElement rs)
		{
			PayeeElement result = new PayeeElement(rs.Child("PAYEE"));
			if (rs.Child("PAYEELSTID") != null) result.Children.Add(rs.Child("PAYEELSTID"));
			if (rs.Child("PAYACCT") != null) result.Children.Add(rs.Child("PAYACCT"));
			payee = result;
		}

		void TakePayment(OfxElement rs)
		{
			PaymentElement result = new PaymentElement(rs.Child("PMTINFO"));
			if (rs.Child("SRVRTID") != null) result.Children.Add(rs.Child("SRVRTID"));
			if (rs.Child("PMTPRCSTS") != null) result.Children.Add(rs.Child("PMTPRCSTS"));
			payment = result;
		}

		/// <summary>AddPayee.</summary>
		public void Qt()
		{
			TakePayee(Transaction("PAYEETRNRQ", Agg("PAYEERQ", Payee()), "PAYEERS"));
		}

		/// <summary>ModifyPayee.</summary>
		public void fC(string payeeListId)
		{
			TakePayee(Transaction("PAYEETRNRQ", Agg("PAYEEMODRQ", Required("PAYEELSTID", payeeListId), Payee()), "PAYEEMODRS"));
		}

		/// <summary>DeletePayee.</summary>
		public new void fZ(string payeeListId)
		{
			Transaction("PAYEETRNRQ", Agg("PAYEEDELRQ", Required("PAYEELSTID", payeeListId)), "PAYEEDELRS");
		}

		/// <summary>PayBill.</summary>
		public void QW()
		{
			TakePayment(Transaction("PMTTRNRQ", Agg("PMTRQ", Payment()), "PMTRS"));
		}

		/// <summary>ModifyPayment.</summary>
		public new void fJ(string paymentId)
		{
			TakePayment(Transaction("PMTTRNRQ", Agg("PMTMODRQ", Required("SRVRTID", paymentId), Payment()), "PMTMODRS"));
		}

		/// <summary>CancelPayment.</summary>
		public new void fE(string paymentId)
		{
			Transaction("PMTTRNRQ", Agg("PMTCANCRQ", Required("SRVRTID", paymentId)), "PMTCANCRS");
		}

		/// <summary>GetStatus: the payment's current processing status becomes part of Payment.</summary>
		public new void fr(string paymentId)
		{
			OfxElement rs = Transaction("PMTINQTRNRQ", Agg("PMTINQRQ", Required("SRVRTID", paymentId)), "PMTINQRS");
			PaymentElement result = new PaymentElement(payment);
			result.Children.RemoveAll(c => ibo40p.fs.U(c.Name, "PMTPRCSTS") || ibo40p.fs.U(c.Name, "SRVRTID"));
			result.Children.Add(Field("SRVRTID", paymentId));
			if (rs.Child("PMTPRCSTS") != null) result.Children.Add(rs.Child("PMTPRCSTS"));
			payment = result;
		}

		/// <summary>The change a synchronized response stands for: PAYEERS is ADD, PAYEEMODRS MOD, PMTCANCRS CANC.</summary>
		static string TxType(string responseName, string prefix)
		{
			string type = responseName.Substring(prefix.Length, responseName.Length - prefix.Length - 2);
			return type.Length == 0 ? "ADD" : type;
		}

		/// <summary>SynchronizePayees: returns the new token; each payee change is raised and listed.</summary>
		public string Qk(string token)
		{
			Send(Request(Agg("BILLPAYMSGSRQV1", Agg("PAYEESYNCRQ", Field("TOKEN", string.IsNullOrEmpty(token) ? "0" : token), Field("REJECTIFMISSING", "N")))));
			OfxElement sync = ofx.Find("PAYEESYNCRS");
			if (sync == null) throw new ft(616, "The response holds no PAYEESYNCRS.");
			lostSync = ibo40p.fs.U(sync.Text("LOSTSYNC"), "Y");
			Bs events = component as Bs;
			foreach (OfxElement trn in sync.Children)
			{
				if (!ibo40p.fs.U(trn.Name, "PAYEETRNRS")) continue;
				OfxElement rs = trn.Child("PAYEERS") ?? trn.Child("PAYEEMODRS") ?? trn.Child("PAYEEDELRS");
				if (rs == null) continue;
				PayeeElement item = new PayeeElement(rs.Child("PAYEE"));
				payees.I(item);
				if (events != null)
					events.FireSyncPayees(item.ToString(), TxType(rs.Name, "PAYEE"),
						rs.Text("PAYEEID"), rs.Text("IDSCOPE"), rs.Text("PAYEELSTID"), rs.Text("PAYACCT"), item.Text("NAME"),
						item.Text("ADDR1"), item.Text("ADDR2"), item.Text("ADDR3"), item.Text("CITY"), item.Text("STATE"),
						item.Text("POSTALCODE"), item.Text("COUNTRY"), item.Text("PHONE"));
			}
			return sync.Text("TOKEN");
		}

		/// <summary>SynchronizePayments: returns the new token; each payment change is raised and listed.</summary>
		public string Qg(string token)
		{
			OfxElement from = payment == null ? null : payment.Child("BANKACCTFROM");
			if (from == null) throw new ft(614, "No Payment with a BANKACCTFROM is set to name the account to synchronize.");
			Send(Request(Agg("BILLPAYMSGSRQV1", Agg("PMTSYNCRQ", Field("TOKEN", string.IsNullOrEmpty(token) ? "0" : token), Field("REJECTIFMISSING", "N"), from))));
			OfxElement sync = ofx.Find("PMTSYNCRS");
			if (sync == null) throw new ft(616, "The response holds no PMTSYNCRS.");
			lostSync = ibo40p.fs.U(sync.Text("LOSTSYNC"), "Y");
			Bs events = component as Bs;
			foreach (OfxElement trn in sync.Children)
			{
				if (!ibo40p.fs.U(trn.Name, "PMTTRNRS")) continue;
				OfxElement rs = trn.Child("PMTRS") ?? trn.Child("PMTMODRS") ?? trn.Child("PMTCANCRS");
				if (rs == null) continue;
				PaymentElement item = new PaymentElement(rs.Child("PMTINFO"));
				payments.I(item);
				OfxElement payeeElement = item.Child("PAYEE");
				if (events != null)
					events.FireSyncPayments(item.ToString(), TxType(rs.Name, "PMT"),
						rs.Text("SRVRTID"), item.Text("PAYEEID"), item.Text("PAYEELSTID"), item.Text("PAYACCT"),
						payeeElement == null ? "" : payeeElement.ToString(), item.Text("TRNAMT"), item.Child("BANKACCTFROM") == null ? "" : item.Child("BANKACCTFROM").Text("ACCTID"),
						rs.Text("PMTPRCCODE"), OfxReader.Date(item.Text("DTDUE")));
			}
			return sync.Text("TOKEN");
		}
	}
}
