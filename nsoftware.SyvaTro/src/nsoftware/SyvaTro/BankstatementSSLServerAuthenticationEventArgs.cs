/*
 * Carries a server certificate's encoded bytes, subject, issuer and status to an event handler,
 * which may set Accept, false by default, to pass its decision back.
 */
namespace nsoftware.SyvaTro {
	using System;

	public class BankstatementSSLServerAuthenticationEventArgs : EventArgs {
		internal string Charset = null;
		internal byte[] _CertEncodedB = null;
		public byte[] CertEncodedB {
			get { return _CertEncodedB; }
		}
		/// <summary>
		/// Recomputed on each read from CertEncodedB and Charset through ibo40p.Qk.P; nothing is
		/// cached.
		/// </summary>
		public string CertEncoded {
			get { return ibo40p.Qk.P(CertEncodedB, Charset); }
		}
		internal string _CertSubject = null;
		public string CertSubject {
			get { return _CertSubject; }
		}
		internal string _CertIssuer = null;
		public string CertIssuer {
			get { return _CertIssuer; }
		}
		internal string _Status = null;
		public string Status {
			get { return _Status; }
		}
		internal bool _Accept = false;
		public bool Accept {
			get { return _Accept; }
			set { _Accept = value; }
		}
	}
}
