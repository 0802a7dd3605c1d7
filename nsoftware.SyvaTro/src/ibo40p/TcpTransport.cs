// The TCP transport under the HTTP client HttpClient (written for the build from what HttpClient and the OFX classes
// call): connection, TLS, sending, a receive pump that hands data to P() line by line or in blocks,
// upload sources, download to a local file, progress counters, firewall and certificate settings.
namespace ibo40p
{
	using System;
	using System.IO;
	using System.Net.Security;
	using System.Net.Sockets;
	using System.Security.Cryptography.X509Certificates;

	internal class TcpTransport : InnerObjectBase
	{
		/// <summary>How received data is cut: kt sets the block length (0 means any), kB marks a reply being read.</summary>
		internal sealed class Receive
		{
			internal int length;
			internal bool busy;
			internal void kt(int value) { length = value; }
			internal void kB(bool value) { busy = value; }
		}

		/// <summary>Bytes done against an expected total (g), as a percentage.</summary>
		internal sealed class Progress
		{
			internal long g;
			internal int OD(long done) { return g <= 0 ? 0 : (int)Math.Min(100, done * 100 / g); }
		}

		/// <summary>Header text to bytes.</summary>
		internal sealed class Encoder
		{
			internal byte[] L(string text) { return fs.kP(text); }
		}

		protected internal int vt = 80;
		protected internal FirewallSettings nt = new FirewallSettings();
		protected internal string pm = "";
		protected internal bool pl = true;
		protected internal string np = "";
		protected internal int vq = 0;
		protected internal ReadOnlyStream vl;
		protected internal string vm = "";
		protected internal bool og;
		protected internal long vr;
		protected internal Progress[] vs = { new Progress(), new Progress() };
		protected internal Receive no = new Receive();
		protected internal Encoder ko = new Encoder();
		protected internal string pj = "";

		string remoteHost = "";
		int remotePort;
		int sslMode = 3;
		bool chunked;
		bool ipv6;
		bool acceptData;
		bool lineMode = true;
		byte[] eol = fH.ke;
		int inBufferSize = 65536;
		int outBufferSize = 65536;
		TcpClient client;
		Stream connection;
		MemoryStream received = new MemoryStream();
		string localFileName = "";
		FileStream localFile;
		CertificateSetting acceptCert, clientCert, serverCert;

		public TcpTransport(object parent, object context) : base(parent, context)
		{
		}

		public void kJ(string host) { remoteHost = host ?? ""; }
		public void kE(int port) { remotePort = port; }
		public void kx(int mode) { sslMode = mode; }
		public int kt() { return sslMode; }
		public void kC(bool value) { chunked = value; }
		public void kQ(bool value) { ipv6 = value; }
		public void kZ(bool value) { acceptData = value; }
		public bool OQ() { return acceptData; }
		public void kP(bool value) { lineMode = value; }
		public void Og(byte[] value) { eol = value; }
		public void Ox(int size) { inBufferSize = size; }
		public void Os(int size) { outBufferSize = size; }
		public int OY() { return inBufferSize; }
		public bool Of() { return connection != null; }

		/// <summary>Service name for Negotiate; none is configured.</summary>
		public new string kx() { return ""; }

		public FirewallSettings kJ() { return nt; }
		public void kN(FirewallSettings value) { nt = value; }
		public CertificateSetting kA() { return acceptCert; }
		public void kB(CertificateSetting value) { acceptCert = value; }
		public CertificateSetting kk() { return clientCert; }
		public void kg(CertificateSetting value) { clientCert = value; }
		public new CertificateSetting kN() { return serverCert; }

		/// <summary>Connects to the host and port set with kJ/kE, with TLS when the mode is 1.</summary>
		public void OJ()
		{
			if (nt != null && nt.C() != 0)
				throw new ft(118, "Firewall connections are not supported by this transport.");
			if (remoteHost.Length == 0) throw new ft(152, "No remote host specified.");
			TcpClient tcp = new TcpClient(ipv6 ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork);
			tcp.ReceiveBufferSize = inBufferSize;
			tcp.SendBufferSize = outBufferSize;
			try
			{
				IAsyncResult pending = tcp.BeginConnect(remoteHost.Trim('[', ']'), remotePort, null, null);
				if (!pending.AsyncWaitHandle.WaitOne(Math.Max(1, TimeoutSeconds()) * 1000))
					throw new ft(301, "Timeout connecting to " + remoteHost + ":" + remotePort + ".");
				tcp.EndConnect(pending);
				Stream stream = tcp.GetStream();
				if (sslMode == 1)
				{
					SslStream ssl = new SslStream(stream, false, CheckServerCertificate);
					X509CertificateCollection certs = new X509CertificateCollection();
					if (clientCert != null) certs.Add(clientCert.cert);
					ssl.AuthenticateAsClient(remoteHost, certs, System.Security.Authentication.SslProtocols.Tls12, false);
					serverCert = new CertificateSetting(ssl.RemoteCertificate);
					stream = ssl;
				}
				client = tcp;
				connection = stream;
				received.SetLength(0);
			}
			catch (ft)
			{
				tcp.Close();
				throw;
			}
			catch (Exception ex)
			{
				tcp.Close();
				throw new ft(ex, 301, "Cannot connect to " + remoteHost + ":" + remotePort + ": " + ex.Message);
			}
		}

		bool CheckServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
		{
			if (errors == SslPolicyErrors.None) return true;
			return acceptCert != null && acceptCert.cert != null && certificate != null && acceptCert.cert.Equals(certificate);
		}

		int TimeoutSeconds() { return ((InnerObjectBase)this).kx(); }

		/// <summary>Closes the connection.</summary>
		public void H(bool graceful, bool raise)
		{
			if (connection != null)
			{
				try { connection.Close(); } catch (Exception) { }
				client.Close();
			}
			connection = null;
			client = null;
		}

		public void kr(bool graceful) { H(graceful, false); }

		public override void kB() { H(true, false); }

		public void s(byte[] data, int kind)
		{
			if (connection == null) throw new ft(107, "Not connected.");
			try
			{
				connection.Write(data, 0, data.Length);
			}
			catch (Exception ex)
			{
				H(false, false);
				throw new ft(ex, 302, "Cannot send data: " + ex.Message);
			}
			this.m(kind, data);
		}

		public void B(string text, int kind) { s(fs.kP(text), kind); }
		public void f(byte[] buffer, int offset, int count, int kind) { s(fs.k(buffer, offset, count), kind); }

		/// <summary>Reads one line (without its end) straight from the connection.</summary>
		public string kU()
		{
			for (;;)
			{
				byte[] line = TakeLine();
				if (line != null) return pj = fs.kf(line);
				if (!ReadMore()) throw new ft(303, "Connection closed before a full line was received.");
			}
		}

		/// <summary>
		/// Hands buffered data to P: whole lines in line mode, otherwise blocks of at most the set
		/// length. With nothing to hand on, waits for more data up to the timeout.
		/// </summary>
		protected override void Pump()
		{
			if (connection == null) return;
			if (acceptData && Deliver()) return;
			if (!ReadMore())
			{
				// The peer closed: what is left is delivered, then the connection is dropped.
				while (acceptData && Deliver()) { }
				H(false, false);
			}
		}

		bool Deliver()
		{
			if (lineMode)
			{
				byte[] line = TakeLine();
				if (line == null) return false;
				this.P(line, true);
				return true;
			}
			if (received.Length == 0) return false;
			int count = (int)received.Length;
			if (no.length > 0) count = Math.Min(count, no.length);
			byte[] all = received.ToArray();
			Keep(all, count);
			this.P(fs.k(all, 0, count), false);
			return true;
		}

		byte[] TakeLine()
		{
			byte[] all = received.ToArray();
			int at = IndexOf(all, eol.Length == 0 ? fH.ke : eol);
			if (at < 0) return null;
			Keep(all, at + (eol.Length == 0 ? 2 : eol.Length));
			return fs.k(all, 0, at);
		}

		void Keep(byte[] all, int consumed)
		{
			received.SetLength(0);
			received.Write(all, consumed, all.Length - consumed);
		}

		static int IndexOf(byte[] data, byte[] pattern)
		{
			for (int i = 0; i + pattern.Length <= data.Length; i++)
			{
				int j = 0;
				while (j < pattern.Length && data[i + j] == pattern[j]) j++;
				if (j == pattern.Length) return i;
			}
			return -1;
		}

		bool ReadMore()
		{
			if (connection == null) return false;
			byte[] buffer = new byte[inBufferSize];
			int read;
			try
			{
				client.ReceiveTimeout = Math.Max(1, TimeoutSeconds()) * 1000;
				read = connection.Read(buffer, 0, buffer.Length);
			}
			catch (IOException ex)
			{
				H(false, false);
				throw new ft(ex, 301, "Timeout or error while receiving data: " + ex.Message);
			}
			if (read <= 0) return false;
			long end = received.Length;
			received.Position = end;
			received.Write(buffer, 0, read);
			return true;
		}

		// Upload sources: the stream vl (closed afterwards when og), or the file vm.
		public long Or()
		{
			if (vl != null) return vl.Length;
			if (!string.IsNullOrEmpty(vm) && File.Exists(vm)) return new FileInfo(vm).Length;
			return 0;
		}

		public void kP()
		{
			if (og && vl != null) vl.N();
			vl = null;
		}

		public void OU()
		{
			vr = 0;
			vs[0].g = 0;
			vs[1].g = 0;
		}

		// Download to a local file: OU names it, OJ(offset) opens it, Q writes, OC closes.
		public string OD() { return localFileName; }
		public void OU(string fileName) { localFileName = fileName ?? ""; }
		public bool OE() { return localFileName.Length > 0; }

		public void OJ(long offset)
		{
			OC();
			try
			{
				localFile = new FileStream(localFileName, offset > 0 ? FileMode.OpenOrCreate : FileMode.Create, FileAccess.Write);
				localFile.Position = offset;
			}
			catch (Exception ex)
			{
				throw new ft(ex, 304, "Cannot open local file " + localFileName + ": " + ex.Message);
			}
		}

		public void Q(byte[] buffer, int offset, int count, byte[] unused)
		{
			if (localFile == null) OJ(0);
			localFile.Write(buffer, offset, count);
		}

		public void OC()
		{
			if (localFile != null) localFile.Close();
			localFile = null;
		}

		/// <summary>Reports an error met while data is handled, to the running operation.</summary>
		public void OU(ft error)
		{
			if (kp == null) L(error);
		}

		/// <summary>NTLM and Negotiate tokens need the platform's security support, not present here.</summary>
		public string H(string scheme, string user, string password, string target, string token)
		{
			throw new ft(160, scheme + " authentication is not supported by this transport.");
		}

		public virtual void s(int direction, long bytes, byte[] buffer, int offset, int count)
		{
			this.x(direction, bytes, fs.k(buffer, offset, count));
		}

		protected internal override string v(ConfigurationSetting setting)
		{
			if (setting.A("InBufferSize"))
			{
				if (setting.W()) return "" + inBufferSize;
				Ox(setting.I());
				return fH.jz;
			}
			if (setting.A("OutBufferSize"))
			{
				if (setting.W()) return "" + outBufferSize;
				Os(setting.I());
				return fH.jz;
			}
			return base.v(setting);
		}

		public override void t(bool disposing)
		{
			H(false, false);
			OC();
			base.t(disposing);
		}
	}

	/// <summary>A certificate setting.</summary>
	internal class CertificateSetting
	{
		internal readonly X509Certificate cert;
		internal CertificateSetting(X509Certificate cert) { this.cert = cert; }
	}
}
