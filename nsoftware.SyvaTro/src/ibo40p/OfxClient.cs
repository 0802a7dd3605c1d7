// Base of the OFX components' inner objects (written for the build from what the components call):
// the financial institution and sign-on settings, the OFX request and response, reading and
// writing OFX data files, and sending a request to the institution over HTTP (HttpClient).
// Its accessors keep the short names the components call; subclasses reuse some of those names
// for their own fields, which is why the components cast to OfxClient for these.
namespace ibo40p
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;

	internal class OfxClient : HttpClient
	{
		string fiUrl = "", fiId = "", fiOrganization = "", imageFileName = "", accessKey = "";
		string appId = "", appVersion = "", password = "", user = "", version = "102";
		bool includeImages;
		string request = "", response = "";
		int transactionId;

		/// <summary>The parsed response, or null before one is read.</summary>
		protected internal OfxElement ofx;

		public OfxClient(object parent, object context) : base(parent, context)
		{
			// Requests go through the platform's HTTP client, which also handles TLS; replies are
			// asked for uncompressed, since that client path keeps the body as it arrives.
			this.fC(true);
			this.fD(false);
		}

		public string fZ() { return fiUrl; }
		public void fI(string value) { fiUrl = value ?? ""; }
		public string Qk() { return fiId; }
		public void fL(string value) { fiId = value ?? ""; }
		public string Qg() { return fiOrganization; }
		public new void fN(string value) { fiOrganization = value ?? ""; }
		public string QB() { return imageFileName; }
		public void Qx(string value) { imageFileName = value ?? ""; }
		public bool QA() { return includeImages; }
		public void Qs(bool value) { includeImages = value; }
		public string Qs() { return accessKey; }
		public void QP(string value) { accessKey = value ?? ""; }
		public string QO() { return appId; }
		public void fD(string value) { appId = value ?? ""; }
		public string Qf() { return appVersion; }
		public void fU(string value) { appVersion = value ?? ""; }
		public string Qm() { return password; }
		public new void fr(string value) { password = value ?? ""; }
		public string QP() { return user; }
		public new void fE(string value) { user = value ?? ""; }
		public string QQ() { return version; }
		public new void fJ(string value) { version = value ?? ""; }
		public string QE() { return request; }
		public string QJ() { return response; }

		/// <summary>Sets the response text and reads it, as if it had come from the institution.</summary>
		public void Qt(string value)
		{
			response = value ?? "";
			ofx = null;
			Clear();
			if (response.Length == 0) return;
			OfxElement read = OfxReader.Parse(response);
			CheckStatus(read.Child("SIGNONMSGSRSV1"));
			ofx = read;
			Read(read);
		}

		/// <summary>Clears what the last response gave (fields and lists of the subclass).</summary>
		protected internal virtual void Clear() { }

		/// <summary>Takes the subclass's fields and lists from a response.</summary>
		protected internal virtual void Read(OfxElement response) { }

		/// <summary>
		/// Raises the error a response reports: the first STATUS below the element whose SEVERITY is
		/// ERROR becomes an error with its CODE and MESSAGE.
		/// </summary>
		protected internal static void CheckStatus(OfxElement element)
		{
			OfxElement status = element == null ? null : element.Find("STATUS");
			if (status == null || !ibo40p.fs.U(status.Text("SEVERITY"), "ERROR")) return;
			int code;
			int.TryParse(status.Text("CODE"), out code);
			string message = status.Text("MESSAGE");
			throw new ft(code, "The server reported error " + status.Text("CODE") + (message.Length > 0 ? ": " + message : "."));
		}

		/// <summary>
		/// The statement and the closing information in a response's message set, after the set's
		/// status is checked; error 611 when it holds neither.
		/// </summary>
		protected internal static void Statement(OfxElement response, string set, string statementRs, string closingRs, out OfxElement statement, out OfxElement closingInfo)
		{
			OfxElement messages = response.Child(set);
			CheckStatus(messages);
			statement = messages == null ? null : messages.Find(statementRs);
			closingInfo = messages == null ? null : messages.Find(closingRs);
			if (statement == null && closingInfo == null)
				throw new ft(611, "The OFX data holds no " + statementRs + " statement.");
		}

		/// <summary>The BALAMT of a balance aggregate of the statement, and its DTASOF as a date.</summary>
		protected internal static string Balance(OfxElement statement, string name, out string date)
		{
			OfxElement balance = statement.Child(name);
			date = balance == null ? "" : OfxReader.Date(balance.Text("DTASOF"));
			return balance == null ? "" : balance.Text("BALAMT");
		}

		/// <summary>Reads an OFX data file (OFX 1.x SGML or 2.x XML; QBO files are OFX).</summary>
		public void QU(string fileName)
		{
			Qt(OfxReader.ReadFile(fileName));
		}

		/// <summary>Writes the current response to an OFX data file.</summary>
		public void QD(string fileName)
		{
			if (response.Length == 0) throw new ft(607, "There is no OFX response to write.");
			try
			{
				File.WriteAllText(fileName, response, Encoding.GetEncoding(28591));
			}
			catch (Exception ex)
			{
				throw new ft(ex, 608, "Cannot write OFX data file " + fileName + ": " + ex.Message);
			}
		}

		/// <summary>Resets every setting to its default and forgets request and response.</summary>
		public void fU()
		{
			fiUrl = fiId = fiOrganization = imageFileName = accessKey = appId = appVersion = password = user = "";
			version = "102";
			includeImages = false;
			request = response = "";
			ofx = null;
			Clear();
			ResetFields();
		}

		/// <summary>Resets the subclass's own settings.</summary>
		protected internal virtual void ResetFields() { }

		/// <summary>
		/// Downloads a transaction or statement image. A reference of type FORMURL (or any reference
		/// that is a URL) is fetched with GET; the bytes are saved to ImageFileName when it is set.
		/// </summary>
		public byte[] kO(string imageRef, string imageRefType)
		{
			if (string.IsNullOrEmpty(imageRef)) throw new ft(609, "No image reference given.");
			if (!ibo40p.fs.U(imageRefType, "FORMURL") && imageRef.IndexOf("://", StringComparison.Ordinal) < 0)
				throw new ft(609, "Image reference type " + imageRefType + " is not a URL this component can fetch.");
			this.OL(imageRef);
			byte[] image = this.fD();
			if (imageFileName.Length > 0) File.WriteAllBytes(imageFileName, image);
			return image;
		}

		// Building requests: an aggregate is written with its end tag; a field is written only when
		// it has a value, with an end tag in OFX 2.x (XML) and without one in OFX 1.x (SGML).
		protected internal static OfxElement Agg(string name, params OfxElement[] children)
		{
			OfxElement element = new OfxElement(name);
			foreach (OfxElement child in children)
				if (child != null) element.Children.Add(child);
			return element;
		}

		protected internal static OfxElement Field(string name, string value)
		{
			if (string.IsNullOrEmpty(value)) return null;
			OfxElement field = new OfxElement(name);
			field.Value = value;
			return field;
		}

		bool IsXml()
		{
			int number;
			return int.TryParse(version, out number) && number >= 200;
		}

		/// <summary>A new transaction id for a request's TRNUID.</summary>
		protected internal string NextTransactionId()
		{
			return DateTime.Now.ToString("yyyyMMddHHmmss") + (++transactionId).ToString("0000");
		}

		/// <summary>The full OFX request: header, sign-on and the given message sets.</summary>
		protected internal string Request(params OfxElement[] messageSets)
		{
			bool xml = IsXml();
			StringBuilder text = new StringBuilder();
			if (xml)
			{
				text.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\r\n");
				text.Append("<?OFX OFXHEADER=\"200\" VERSION=\"" + version + "\" SECURITY=\"NONE\" OLDFILEUID=\"NONE\" NEWFILEUID=\"NONE\"?>\r\n");
			}
			else
			{
				text.Append("OFXHEADER:100\r\nDATA:OFXSGML\r\nVERSION:" + version + "\r\nSECURITY:NONE\r\nENCODING:USASCII\r\nCHARSET:1252\r\nCOMPRESSION:NONE\r\nOLDFILEUID:NONE\r\nNEWFILEUID:NONE\r\n\r\n");
			}
			OfxElement signOn = Agg("SIGNONMSGSRQV1", Agg("SONRQ",
				Field("DTCLIENT", OfxReader.Now()), Field("USERID", user), Field("USERPASS", password),
				Field("LANGUAGE", "ENG"),
				fiOrganization.Length > 0 || fiId.Length > 0 ? Agg("FI", Field("ORG", fiOrganization), Field("FID", fiId)) : null,
				Field("APPID", appId), Field("APPVER", appVersion), Field("ACCESSKEY", accessKey)));
			List<OfxElement> all = new List<OfxElement> { signOn };
			all.AddRange(messageSets);
			text.Append(Agg("OFX", all.ToArray()).ToText(xml));
			return text.ToString();
		}

		/// <summary>Sends one transaction of a message set: the request in its wrapper, with a new TRNUID.</summary>
		protected internal void SendTransaction(string set, string wrapper, OfxElement request)
		{
			Send(Request(Agg(set, Agg(wrapper, Field("TRNUID", NextTransactionId()), request))));
		}

		/// <summary>Posts a request to FIUrl and reads the institution's response.</summary>
		protected internal void Send(string ofxRequest)
		{
			if (fiUrl.Length == 0) throw new ft(610, "No FIUrl is set: the institution's OFX address is needed to send a request.");
			request = ofxRequest;
			((HttpClient)this).fN("application/x-ofx");
			((HttpClient)this).fI(IsXml() ? Encoding.UTF8.GetBytes(request) : ibo40p.fs.kP(request));
			this.OJ(fiUrl);
			Qt(OfxReader.Decode(this.fD()));
		}
	}
}
