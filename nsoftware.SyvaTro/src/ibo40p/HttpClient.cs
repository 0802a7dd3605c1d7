/*
 * Implements an HTTP/1.x client on top of TcpTransport. A public verb method stores the URL
 * through SetUrl and ParseUrl, then calls ft. The loop in fB sends the request with A and repeats
 * it for redirects and authentication challenges. A builds the header block in B, writes it and
 * any body (post data, an upload stream or a file, optionally chunked), then ReadResponse waits
 * while the P override consumes the status line, the headers (handled by ProcessHeader) and a body
 * framed by Content-Length or chunking and optionally inflated. With usePlatformClient set,
 * SendWithPlatformClient makes the exchange through HttpWebRequest instead, reusing B's headers
 * and ProcessHeader.
 */
namespace ibo40p
{
	using System;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Text;
	using System.ComponentModel;

	internal class HttpClient : TcpTransport
	{
		/// <summary>
		/// vv is the default httpVersion, and B adds the Range and Connection: close headers only
		/// when httpVersion equals vv.
		/// </summary>
		internal static string vu = "1.0";
		internal static string vv = "1.1";
		internal static string vw = "x-nsproxy-";

		/// <summary>
		/// Nonzero while fB runs, using fB's mapping: 1 GET, 2 POST, 3 HEAD, 4 reset, 5 PUT, 6
		/// DELETE. fB refuses to start while it is nonzero, and CheckStatus can switch it to 1
		/// after a 303.
		/// </summary>
		int currentAction = 0;
		/// <summary>
		/// Response phase. 0 expects a status line, 1 reads header lines, 2 reads the body and 3
		/// marks the response complete. ReadResponse waits on these values while P advances them.
		/// </summary>
		protected internal int vy = 0;
		/// <summary>
		/// Body framing. 0 means none seen yet, 1 Content-Length, 2 chunked and expecting a size
		/// line, 3 inside chunk data, and 4 reading trailer lines after the zero-size chunk.
		/// </summary>
		int bodyMode = 0;
		/// <summary>
		/// Body destination. 1 appends to transferredData, 2 hands data to Q(data, 0, count, ...),
		/// and 0 drops it after a failure on that path.
		/// </summary>
		protected internal int wa = 0;

		/// <summary>
		/// Bytes still expected for the current Content-Length body or the current chunk.
		/// </summary>
		long remainingLength = 0;
		/// <summary>
		/// Raw body bytes received, counted before decompression. It is returned by the
		/// BytesTransferred setting and compared with transferredDataLimit.
		/// </summary>
		long bytesReceived = 0;

		bool keepAlive = false;
		/// <summary>
		/// Set for vq 4 or 5 at reset and whenever a challenge is parsed. While it is set, B leaves
		/// out Connection: close, so a connection-bound handshake keeps its connection.
		/// </summary>
		bool connectionAuth = false;
		bool allowCompression = true;
		bool useChunked = false;

		string url = "";
		string urlScheme = "";
		string urlServer = "";
		string urlPath = "";
		UrlEncoder urlEncoder = null;
		bool encodeUrl = false;
		bool encodeQueryString = true;
		bool encodeRedirectLocation = false;
		bool getOn302Redirect = false;
		/// <summary>
		/// 0 never follows redirects, 1 follows any redirect, and 2 follows only when the scheme
		/// stays the same (see TryRedirect).
		/// </summary>
		int followRedirects = 0;
		/// <summary>
		/// Set from a Location header on a 3xx reply. While it is non-empty, body data is counted
		/// but discarded, and headers are neither stored nor reported.
		/// </summary>
		string redirectLocation = "";
		string user = "";
		string password = "";
		string authorization = "";
		string accept = "";
		string acceptEncoding = "gzip, deflate";
		string fromHeader = "";
		string ifModifiedSince = "";
		string referer = "";
		string pragma = "";
		string otherHeaders = "";
		string statusLine = "";
		string httpVersion = vv;
		string userAgent = "nsoftware IPWorks HTTP/S Component - www.nsoftware.example";
		bool usePlatformClient = false;
		bool aborted = false;
		int authAttempts = 0;
		string authChallenge = ibo40p.fH.jz;
		string proxyAuthChallenge = ibo40p.fH.jz;
		string ntlmScheme = "NTLM";
		string ntlmToken = ibo40p.fH.jz;
		bool authenticateAfterHeader = true;
		bool postDataAfterNegotiate = true;
		bool keepCookiesOnUrlChange = false;
		string digestRealm = "";
		string digestQop = "";
		string digestNonce = "";
		string digestOpaque = "";
		string digestAlgorithm = "";
		string digestCnonce = "";
		int digestNonceCount = 0;
		int urlPort = 80;
		int defaultPort = 80;
		protected internal string kP = "http";
		byte[] postData = ibo40p.fH.jx;
		string range = "";
		string contentType = "";
		string returnedContentType = "";
		string systemProxyScheme = "";
		string httpMethod = "";
		string requestMethod = "";
		/// <summary>
		/// Zero means no limit. Otherwise it caps the bytes kept in transferredData, not the bytes
		/// read from the connection.
		/// </summary>
		long transferredDataLimit = 0;
		/// <summary>
		/// Bytes of the last request header block as built by ff. The SentHeaders setting returns
		/// them.
		/// </summary>
		protected internal byte[] yb = null;
		/// <summary>
		/// Non-null only while TransferredRequest is on; m appends every block passed through it
		/// here.
		/// </summary>
		protected internal ByteBuffer yc = null;
		ObjectList cookies = new ObjectList();
		/// <summary>
		/// One-shot Cookie value from the HttpCookies setting. B sends it instead of the stored
		/// cookies and then clears it.
		/// </summary>
		string cookieHeader = ibo40p.fH.jz;
		ByteBuffer receivedHeaders = new ByteBuffer();
		ByteBuffer transferredData = new ByteBuffer();
		/// <summary>
		/// A non-empty yg.OJ() makes B write absolute request targets. PrepareConnection then
		/// connects to that proxy unless yg.OI(...) returns 3.
		/// </summary>
		protected internal ProxySettings yg = new ProxySettings();
		IHttpClientEvents owner = null;
		/// <summary>
		/// -1 means no limit, both here and for maxHeaders.
		/// </summary>
		int maxCookies = -1;
		int maxHeaders = -1;
		/// <summary>
		/// HttpHeader list for the current response, capped by maxHeaders and cleared before each
		/// request.
		/// </summary>
		protected internal ObjectList yk = new ObjectList();
		Inflater inflater = null;
		int compressionType = -1;
		OutputBuffer decompressedData = null;
		byte[] inflateBuffer = ibo40p.fH.jx;
		bool gzipHeaderRead = false;
		/// <summary>
		/// When true, B writes url as the request target and omits the Host header.
		/// </summary>
		bool absoluteUri = false;
		int maxRedirectAttempts = 20;
		/// <summary>
		/// Buffer size for UploadStream when chunked upload is on and the value is positive, so it
		/// is also the largest chunk written.
		/// </summary>
		int chunkSize = 16384;
		protected internal string kB = "HTTP";
		protected internal string kv = "HTTPS";
		bool allowIdenticalRedirectUrl = false;

		/// <summary>
		/// Events reach a parent only if it implements IHttpClientEvents; with any other parent
		/// every event method below does nothing.
		/// </summary>
		public HttpClient(object parent, object context) : base(parent, context)
		{
			if (parent is IHttpClientEvents) {
				owner = (IHttpClientEvents)parent;
			}
			urlEncoder = new UrlEncoder(null, context);
			urlEncoder.OL(3);

			urlEncoder.B('&', true);
			this.kZ(false);
			vt = 80;
			// ResetState sets urlScheme from kP and urlPort from defaultPort, so both fields hold
			// values before the first URL is applied.
			this.ResetState();
			this.Ox(262144);
			this.Os(262144);
		}

		/// <summary>
		/// Disposes the URL encoder before the base cleanup.
		/// </summary>
		public override void t(bool disposing)
		{
			if (urlEncoder != null) {
				urlEncoder.Dispose();
			}
			base.t(disposing);
		}

		/// <summary>
		/// Turning keep-alive off while Of() returns true also calls kB() at once, instead of
		/// waiting for the next request.
		/// </summary>
		public void OD(bool value)
		{
			keepAlive = value;
			if (!value && this.Of()) {
				((InnerObjectBase)this).kB();
			}
		}

		public bool OD()
		{
			return keepAlive;
		}

		/// <summary>
		/// Each verb method stores the address through fv, which may clear cookies and replace
		/// credentials, then runs ft with its action code: 6 here is DELETE; 1 GET, 2 POST and 5
		/// PUT follow below.
		/// </summary>
		public virtual void OU(string address)
		{
			this.fv(address);

			this.ft(6);
		}

		public virtual void OL(string address)
		{
			this.fv(address);

			this.ft(1);
		}

		/// <summary>
		/// Sets aborted before the base abort so the polling loops in SendWithPlatformClient notice
		/// it through CheckAborted.
		/// </summary>
		public override void D()
		{
			aborted = true;
			base.D();
		}

		public virtual void OJ(string address)
		{
			this.fv(address);

			this.ft(2);
		}

		public virtual void OE(string address)
		{
			this.fv(address);

			this.ft(5);
		}

		/// <summary>
		/// Linear search using HttpCookie.Equals. QQ uses the index to replace a stored cookie
		/// instead of adding a second copy.
		/// </summary>
		public int Or(HttpCookie cookie)
		{
			int index = 0;
			while (index < cookies.t())
			{
				if (cookie.Equals(cookies.L(index)))
				{
					return index;
				}
				index++;
			}
			return -1;
		}

		/// <summary>
		/// Keeps only cookies whose OZ() is true; DontClearCookiesOnUrlChange keeps them all. A new
		/// list is built instead of removing entries in place, so the index walk stays valid.
		/// </summary>
		public void OU()
		{
			if (keepCookiesOnUrlChange || cookies.t() == 0) {
				return;
			}
			ObjectList kept = new ObjectList();
			int index = 0;
			while (index < cookies.t())
			{
				HttpCookie cookie = (HttpCookie)cookies.D(index);
				if (cookie.OZ())
				{
					kept.I(cookie);
				}
				index = index + 1;
			}
			cookies = kept;
		}

		/// <summary>
		/// Fills nt from the system proxy list for one scheme. With no host or port the mode is 0;
		/// otherwise http gives 7, https 1 and socks 3. Switching from a configured scheme to the
		/// empty scheme first calls OZ(), which resets the whole request state.
		/// </summary>
		void ConfigureSystemProxy(string scheme)
		{
			if (this.systemProxyScheme.Length != 0 && scheme.Length == 0) {
				this.OZ();
			}
			this.systemProxyScheme = scheme;
			if (nt == null) {
				nt = new FirewallSettings();
			}
			nt.E(this.GetProxyHost(scheme));
			nt.C(this.GetProxyPort(scheme));
			string host = nt.J();
			int port = nt.r();
			if (host.Length == 0 || port == 0) {
				nt.Z(0);
			}
			else if (scheme.Equals("http"))
			{
				nt.Z(7);
			}
			else if (scheme.Equals("https"))
			{
				nt.Z(1);
			}
			else if (scheme.Equals("socks"))
			{
				nt.Z(3);
			}
			else
			{
				nt.Z(0);
			}
		}

		/// <summary>
		/// pm holds ';'-separated entries, either scheme=host:port or a bare host:port. A bare
		/// entry answers any scheme except socks, while a prefixed entry answers only its own
		/// scheme. For "http=p1:8080;https=p2:8443" and scheme https, the first entry is skipped
		/// and the host is the text between '=' and ':', p2.
		/// </summary>
		string GetProxyHost(string scheme)
		{
			if (!(ProxySettings.OZ(pm))) return ibo40p.fH.jz;
			Tokenizer entries = new Tokenizer(ProxySettings.fg(pm), ";");
			while (entries.A())
			{
				string entry = entries.I();
				int equalsIndex = entry.IndexOf("=");
				int colonIndex = entry.IndexOf(":");
				if ((equalsIndex < 0 && colonIndex > -1) && !scheme.Equals("socks")) {
					return ibo40p.fs.H(entry, 0, colonIndex);
				}
				if (colonIndex > -1 && entry.StartsWith(scheme + "="))
				{
					return ibo40p.fs.H(entry, equalsIndex + 1, colonIndex);
				}
			}
			return ibo40p.fH.jz;
		}

		/// <summary>
		/// Same matching rule as GetProxyHost, written as one condition. An entry counts when it
		/// has a ':' and either starts with scheme= or has no '=' while the scheme is not socks.
		/// The port is the text after the first ':', so the list above gives 8443 for https. A
		/// non-numeric port makes int.Parse throw.
		/// </summary>
		int GetProxyPort(string scheme)
		{
			if (!(ProxySettings.OZ(pm))) return 0;
			Tokenizer entries = new Tokenizer(ProxySettings.fg(pm), ";");
			while (entries.A())
			{
				string entry = entries.I();
				int equalsIndex = entry.IndexOf("=");
				int colonIndex = entry.IndexOf(":");
				if (colonIndex > -1 && !((equalsIndex >= 0 || scheme.Equals("socks")) && !entry.StartsWith(scheme + "="))) {
					return int.Parse(ibo40p.fs.D(entry, colonIndex + 1));
				}
			}
			return 0;
		}

		/// <summary>
		/// Looks up the system proxy for the URL scheme and falls back to the socks entry when
		/// nt.C() reports 0. An http proxy found this way is copied into yg and nt's mode is set to
		/// 0, so B writes absolute request targets for it.
		/// </summary>
		public void fk(string scheme)
		{
			this.ConfigureSystemProxy(scheme);
			if (nt.C() == 0) {
				this.ConfigureSystemProxy("socks");
			}
			else if (scheme.Equals("http"))
			{
				yg.OJ(nt.J());
				yg.OU(nt.r());
				nt.Z(0);
			}
		}

		/// <summary>
		/// Validates the scheme against kB and kv and picks the host and port passed to kJ and kE.
		/// These are the proxy in yg unless yg.OI(...) returns 3, and otherwise the URL's server
		/// and port. kx gets 3 for kB and 1 for kv, and yg.OI(...) can override that. In mode 3,
		/// the proxy server, port, user and password are copied into nt, with an nt mode taken from
		/// yg.ON(): 0 or 3 give 1, 4 gives 4, and 5 gives 5.
		/// </summary>
		void PrepareConnection()
		{
			if (urlServer.Length == 0) {
				throw new ft(152, "No server specified in URL.");
			}
			if (!ibo40p.fs.U(urlScheme, this.kB))
			{
				if (!ibo40p.fs.U(urlScheme, this.kv))
				{
					throw new ft(153, "Specified URLScheme (" + urlScheme + ") is invalid.");
				}
				// The kv scheme is refused when pl is false.
				if (!pl)
				{
					throw new ft(153, "Specified URLScheme (" + urlScheme + ") is invalid: this edition does not support SSL URLs.");
				}
			}
			// yg.OC() turns on the system proxy lookup before the proxy fields below are read.
			if (yg.OC()) {
				this.fk(urlScheme);
			}
			if (yg.OJ().Length > 0 && yg.OI(ibo40p.fs.U(urlScheme, this.kv)) != 3) {
				this.kJ(yg.OJ());
				this.kE(yg.OU());
			}
			else
			{
				this.kJ(urlServer);
				this.kE(urlPort);
			}

			if (ibo40p.fs.U(urlScheme, this.kB))
			{
				this.kx(3);
			}
			else if (pl && ibo40p.fs.U(urlScheme, this.kv))
			{
				this.kx(1);
			}
			else
			{
				throw new ft(153, "Specified URLScheme is invalid.");
			}
			if (yg.OJ().Length > 0) {
				int mode = yg.OI(ibo40p.fs.U(urlScheme, this.kv));
				switch (mode) {
				case 1:
					this.kx(1);
					break;
				case 2:
					this.kx(3);
					break;
				case 3:
					switch (yg.ON()) {
					case 0:
					case 3:
						nt.Z(1);
						break;
					case 4:
						nt.Z(4);
						break;
					case 5:
						nt.Z(5);
						break;
					}
					nt.E(yg.OJ());
					nt.C(yg.OU());
					nt.kg(yg.Or());
					nt.r(yg.OD());
					break;
				}
			}
		}

		public string fO(string method)
		{
			return this.B(method, true);
		}

		/// <summary>
		/// Builds the request text: an optional request line, then headers in a fixed order, each
		/// ending in fH.kb, then a blank line. With includeRequestLine false,
		/// SendWithPlatformClient parses the result back into separate headers.
		/// </summary>
		public string B(string method, bool includeRequestLine)
		{
			this.requestMethod = method;

			// The default-port test depends on kt(): 80 when it returns 3, and 443 otherwise. For
			// example, port 8443 with kt() not 3 gives "Host: server:8443", while 443 gives plain
			// "Host: server".
			bool isDefaultPort = urlPort == 80;
			if (this.kt() != 3) {
				isDefaultPort = urlPort == 443;
			}

			TextBuilder request = new TextBuilder();
			if (includeRequestLine) {
				request.A(method + " ");

				if (yg.OJ().Length > 0) {
					request.A(urlScheme + "://" + urlServer);
					if (!isDefaultPort) {
						request.A(":" + urlPort);
					}
				}
				if (absoluteUri) {
					request.A(url);
				}
				else {
					request.A(urlPath);
				}
				request.A(" HTTP/" + httpVersion + ibo40p.fH.kb);
			}

			// A caller-supplied Host header is recognised only when otherHeaders begins with
			// "host:", compared through fs.U over the first five characters.
			string headerStart = otherHeaders.Length > 4 ? ibo40p.fs.H(otherHeaders, 0, 5) : "";

			if (!ibo40p.fs.U(headerStart, "host:") && !absoluteUri)
			{
				request.A("Host: " + urlServer);
				if (!isDefaultPort)
				{
					request.A(":" + urlPort);
				}
				request.A(ibo40p.fH.kb);
			}

			if (authorization.Length > 0)
			{
				request.A("Authorization: " + authorization + ibo40p.fH.kb);
			}

			if (yg.OL().Length > 0) {
				request.A("Proxy-Authorization: " + yg.OL() + ibo40p.fH.kb);
			}

			if (accept.Length > 0)
			{
				request.A("Accept: " + accept + ibo40p.fH.kb);
			}

			if (allowCompression && acceptEncoding.Length > 0)
			{
				request.A("Accept-Encoding: " + acceptEncoding + ibo40p.fH.kb);
			}

			if (fromHeader.Length > 0)
			{
				request.A("From: " + fromHeader + ibo40p.fH.kb);
			}

			if (userAgent.Length > 0)
			{
				request.A("User-Agent: " + userAgent + ibo40p.fH.kb);
			}

			if (ifModifiedSince.Length > 0)
			{
				request.A("If-Modified-Since: " + ifModifiedSince + ibo40p.fH.kb);
			}

			if (referer.Length > 0)
			{
				request.A("Referer: " + referer + ibo40p.fH.kb);
			}

			if (pragma.Length > 0)
			{
				request.A("Pragma: " + pragma + ibo40p.fH.kb);
			}

			// Range and Connection: close are written only for HTTP 1.1. Connection: close is also
			// left out with keep-alive, with connection-bound authentication, or when a proxy is
			// set.
			if (httpVersion.Equals(vv))
			{
				if (this.range.Length > 0)
				{
					request.A("Range: bytes=" + this.range + ibo40p.fH.kb);
				}

				if (!keepAlive && !connectionAuth && yg.OJ().Length == 0) {
					request.A("Connection: close" + ibo40p.fH.kb);
				}
			}
			// A one-shot cookieHeader takes precedence over the stored cookies and is cleared once
			// written. Otherwise all stored cookies are joined with "; ".
			if (this.cookieHeader.Length > 0) {
				request.A("Cookie: ").A(this.cookieHeader).A(ibo40p.fH.kb);
				this.cookieHeader = ibo40p.fH.jz;
			}
			else if (cookies.t() > 0)
			{
				request.A("Cookie: ").A(this.QO(0).ToString());
				int count = cookies.t();
				int index = 1;
				while (index < count)
				{
					request.A("; ").A(this.QO(index).ToString());
					index++;
				}
				request.A(ibo40p.fH.kb);
			}
			this.fQ(request);

			// Body headers are written when there is post data, an upload stream or a file path in
			// vm, and also for POST or PUT with no body at all. While HasRequestBody holds the
			// body back, Content-Length: 0 is sent instead.
			if ((postData != null && postData.Length > 0) || vl != null || (vm != null && vm.Length > 0) || currentAction == 2 || currentAction == 5)
			{
				if (!this.HasRequestBody())
				{
					request.A("Content-Length: 0" + ibo40p.fH.kb);
				}
				else
				{
					if (this.contentType.Length > 0)
					{
						request.A("Content-Type: " + this.contentType + ibo40p.fH.kb);
					}

					if (useChunked)
					{
						request.A("Transfer-Encoding: chunked" + ibo40p.fH.kb);
					}
					else
					{
						// The length is postData plus base.Or(), the same sum A uses as
						// bodyLength, so the declared size and the bytes sent agree.
						long length = postData.Length + base.Or();
						request.A("Content-Length: " + length + ibo40p.fH.kb);
					}
				}
			}
			// otherHeaders is appended verbatim; only the closing blank line follows, so it needs
			// its own line breaks.
			if (otherHeaders.Length > 0)
			{
				request.A(otherHeaders);
			}

			request.A(ibo40p.fH.kb);

			return request.I();
		}

		/// <summary>
		/// With postDataAfterNegotiate on, the body is held back for the first leg of a handshake.
		/// For vq 1 that lasts until one authentication attempt has been made, and for vq 4 or 5
		/// until a challenge has delivered a token. Any other vq value, or the setting off, sends
		/// the body at once.
		/// </summary>
		bool HasRequestBody()
		{
			if (!postDataAfterNegotiate) return true;
			switch (vq) {
			case 1:
				return authAttempts > 0;
			case 4:
			case 5:
				return ntlmToken != null && ntlmToken.Length > 0;
			}
			return true;
		}

		/// <summary>
		/// Header text from fO, encoded to bytes by ko.L. A stores the result in yb before sending
		/// it.
		/// </summary>
		protected internal byte[] ff(string method)
		{
			return ko.L(this.fO(method));
		}

		/// <summary>
		/// Hook for subclasses to add headers after the cookies and before the body headers; the
		/// base version adds nothing.
		/// </summary>
		protected internal virtual void fQ(TextBuilder request)
		{
		}

		/// <summary>
		/// Performs the whole exchange through HttpWebRequest instead of the socket transport.
		/// Headers come from B without a request line, and those HttpWebRequest manages itself are
		/// mapped to properties or skipped. The request-stream and response calls are started
		/// asynchronously and polled so that CheckAborted and kN() keep running. CheckStatus runs
		/// at the end even when reading fails.
		/// </summary>
		void SendWithPlatformClient(string method, bool sendBody)
		{
			// Get the URL
			string requestUrl = urlScheme + "://" + urlServer + ":" + urlPort + urlPath;

			// Create the request
			System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(new Uri(requestUrl));

			request.Method = method;
			bool skipAuthorizationHeader = false;

			// With vq 2 the stored authorization is sent as is. With vq 4 or 5 and no user, the
			// process's default credentials are used.
			if (vq == 2)
			{
				request.Headers["Authorization"] = authorization;
			}
			if ((this.user == null || this.user.Length == 0) && (vq == 4 || vq == 5)) {
				request.Credentials = System.Net.CredentialCache.DefaultCredentials;
			}
			else if (this.user != null && this.user.Length > 0) {
				request.Credentials = new System.Net.NetworkCredential(this.user, password, np);
			}
			else if (vq != 2)
			{
				// With no user and no preset header, the Authorization header built by B is left
				// out.
				skipAuthorizationHeader = true;
			}

			// Any nonzero followRedirects, including 2, turns on HttpWebRequest's own redirect
			// handling.
			request.AllowAutoRedirect = !(followRedirects == 0);
			request.SendChunked = useChunked;
			request.KeepAlive = keepAlive;
			request.PreAuthenticate = !authenticateAfterHeader;

			if (this.contentType != null && this.contentType.Length > 0) {
				request.ContentType = this.contentType;
			}

			// With write buffering off, HttpWebRequest needs ContentLength or SendChunked before
			// the body is written. ContentLength comes from B's Content-Length header below.
			request.AllowWriteStreamBuffering = false;

			ObjectList headers = new ObjectList();
			HeaderParser.W(headers, this.B(method, false));
			foreach (HttpHeader header in headers)
			{
				// Restricted headers cannot be set through request.Headers. Accept, Content-Type,
				// Content-Length, If-Modified-Since, Referer and User-Agent go to properties,
				// while Connection, Host, Proxy-Authorization and Transfer-Encoding are dropped.
				// Everything else is copied as is.
				switch (header.U()) {
				case "Authorization":
					if (skipAuthorizationHeader)
					{
						continue;
					}
					break;
				case "Connection":
				case "Host":
				case "Proxy-Authorization":
				case "Transfer-Encoding":
					continue;
				case "Accept":
					request.Accept = header.J();
					continue;
				case "Content-Type":
					request.ContentType = header.J();
					continue;
				case "Content-Length":
					request.ContentLength = long.Parse(header.J());
					continue;
				case "If-Modified-Since":
					request.IfModifiedSince = System.DateTime.Parse(header.J());
					continue;
				case "Referer":
					request.Referer = header.J();
					continue;
				case "User-Agent":
					request.UserAgent = header.J();
					continue;
				}
				request.Headers[header.U()] = header.J();
			}
			// When nt.kk() is true the system default proxy is used. Otherwise nt.C() values 1, 4
			// and 5 get an explicit WebProxy, 0 gets none, and any other value throws ft 118.
			if (nt.kk())
			{
				request.Proxy = System.Net.WebProxy.GetDefaultProxy();
			}
			else
			{
				// Create a proxy if needed
				switch (nt.C()) {
				case 1:
				case 4:
				case 5:
					request.Proxy = new System.Net.WebProxy(nt.J(), nt.r());
					if (nt.Z() != null && nt.Z().Length > 0)
					{
						request.Proxy.Credentials = new System.Net.NetworkCredential(nt.Z(), nt.E());
					}
					else
					{
						request.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
					}

					break;
				case 0:
					break;
				default:
					throw new ft(118, "Only HTTP/NTLM/NEGOTIATE firewall tunnels are support with platform client.");
				}
			}
			System.IAsyncResult asyncResult = null;
			AsyncCallState state = new AsyncCallState();

			if (sendBody)
			{
				System.IO.Stream requestStream = null;

				try
				{
					// OnAsyncComplete sets state.g. WaitOne(100) bounds each wait, so an abort is
					// noticed within about 100 ms.
					asyncResult = request.BeginGetRequestStream(new AsyncCallback(this.OnAsyncComplete), state);
					while (!state.g)
					{
						this.CheckAborted(request);

						((InnerObjectBase)this).kN();
						asyncResult.AsyncWaitHandle.WaitOne(100, false);
					}

					requestStream = request.EndGetRequestStream(asyncResult);
				}
				catch (System.Net.WebException ex)
				{
					throw new ft(ex, 151, "Cannot get HTTP request stream: " + ibo40p.ft.A(ex));
				}
				using (requestStream)
				{
					// The upload stream in vl takes priority over the file named by vm. A file
					// opened here is always closed, while vl is closed only when og is set.
					System.IO.Stream source = (System.IO.Stream)vl;
					bool closeSource = og;
					string sourceName = "UploadStream";

					if (source == null && vm != null && vm.Length > 0)
					{
						try
						{
							source = new System.IO.FileStream(vm, System.IO.FileMode.Open, System.IO.FileAccess.Read);
							sourceName = "AttachedFile";
							closeSource = true;
						}
						catch (System.IO.IOException ex)
						{
							throw new ft(ex, 151, "Cannot open AttachedFile: " + ibo40p.ft.A(ex));
						}
					}

					// vs[0].g is set to post data plus source length so upload progress has a
					// total. The post data is written first in 4096-byte pieces, then the stream.
					vr = 0;
					vs[0].g = 0;
					if (postData != null) vs[0].g += postData.Length;
					if (source != null) vs[0].g += source.Length;
					if (postData != null)
					{
						try
						{
							int remaining = postData.Length;
							int offset = 0;
							int count = System.Math.Min(remaining, 4096);
							while (count > 0)
							{
								this.CheckAborted(request);
								requestStream.Write(postData, offset, count);
								vr += count;
								this.x(0, vr, postData);
								remaining -= count;
								offset += count;
								count = System.Math.Min(remaining, 4096);
							}
						}
						catch (System.IO.IOException ex)
						{
							throw new ft(ex, 151, "Cannot upload data: " + ibo40p.ft.A(ex));
						}
					}
					if (source != null)
					{
						try
						{
							int read;
							byte[] buffer = new byte[4096];
							while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
							{
								this.CheckAborted(request);
								requestStream.Write(buffer, 0, read);
								vr += read;
								this.s(0, vr, buffer, 0, read);
							}
						}
						catch (System.IO.IOException ex)
						{
							throw new ft(ex, 151, "Cannot upload " + sourceName + ": " + ibo40p.ft.A(ex));
						}
						finally
						{
							if (closeSource)
							{
								source.Close();
							}
						}
					}
				}
			}
			int statusCode = 0;
			string statusText = "";

			// Cleared so the same state object can signal completion of the response call.
			state.g = false;

			System.Net.HttpWebResponse response = null;

			try
			{
				asyncResult = request.BeginGetResponse(new AsyncCallback(this.OnAsyncComplete), state);
				while (!state.g)
				{
					this.CheckAborted(request);

					((InnerObjectBase)this).kN();
					asyncResult.AsyncWaitHandle.WaitOne(100, false);
				}

				response = (System.Net.HttpWebResponse)request.EndGetResponse(asyncResult);
			}
			catch (System.Net.WebException ex)
			{
				// Error statuses arrive as a WebException that carries a response. That response
				// is processed like any other, so its status and headers reach the events and
				// CheckStatus.
				if (ex.Response != null)
				{
					response = (System.Net.HttpWebResponse)ex.Response;
				}
				else
				{
					throw new ft(ex, 151, "Cannot retrieve HTTP response: " + ibo40p.ft.A(ex));
				}
			}
			catch (System.Exception ex)
			{
				throw new ft(ex, 151, "Cannot retrieve HTTP response: " + ibo40p.ft.A(ex));
			}

			using (response)
			{
				statusCode = (int)response.StatusCode;
				statusText = response.StatusDescription;
				this.s(this.fN(), statusCode, statusText);
				statusLine = "HTTP/" + this.fN() + " " + statusCode + " " + statusText;
				headers.Clear();
				// Every value of a repeated header goes through ProcessHeader separately, so each
				// Set-Cookie and each challenge is handled.
				foreach (string name in response.Headers.Keys)
				{
					string[] values = response.Headers.GetValues(name);

					foreach (string value in values)
					{
						this.ProcessHeader(name, value);
					}
				}
				try
				{
					try
					{
						using (System.IO.Stream responseStream = response.GetResponseStream())
						{
							base.OC();

							transferredData.s();

							// base.OE() chooses the destination. With it, wa is 2 and data goes to
							// Q(...), after OJ(0L) when base.OD() is non-empty; without it, wa is
							// 1 and data is kept in transferredData.
							if (base.OE())
							{
								wa = 2;
								if (base.OD() != null && base.OD().Length > 0)
								{
									this.OJ(0L);
								}
							}
							else
							{
								wa = 1;
							}
							int read;
							byte[] buffer = new byte[4096];

							while ((read = responseStream.Read(buffer, 0, buffer.Length)) > 0)
							{
								this.CheckAborted(request);

								bytesReceived += read;

								if (wa == 1)
								{
									if (transferredDataLimit > 0)
									{
										// Keeps only what fits under the limit. With a limit of
										// 10000, 8192 bytes already counted and 4096 just read,
										// bytesReceived becomes 12288 and read becomes max(0,
										// min(4096, 10000 - 8192)) = 1808.
										read = (int)System.Math.Max(0, System.Math.Min(read, transferredDataLimit - (bytesReceived - read)));
									}

									if (read > 0)
									{
										transferredData.O(buffer, 0, read);
									}
									this.x(1, bytesReceived, ibo40p.fs.k(buffer, 0, read));
								}
								else if (wa == 2)
								{
									try
									{
										this.Q(buffer, 0, read, ibo40p.fH.jx);
										this.x(1, bytesReceived, ibo40p.fH.jx);
									}
									catch (ft ex)
									{
										// A failure while writing stops further writes (wa 0) and
										// is reported through L and OU, while the stream keeps
										// being drained.
										wa = 0;
										this.L(ex);
										this.OU(ex);
									}
								}
							}
						}
					}
					catch (System.Exception ex)
					{
						throw new ft(ex, 151, "HTTP protocol error. Cannot read reply: " + ibo40p.ft.A(ex));
					}
				}
				finally
				{
					this.CheckStatus();
				}
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread and only sets the flag the loops above poll.
		/// </summary>
		void OnAsyncComplete(System.IAsyncResult result)
		{
			AsyncCallState state = result.AsyncState as AsyncCallState;
			state.g = true;
		}

		/// <summary>
		/// Aborts the in-flight HttpWebRequest once D() has set aborted, then calls I().
		/// </summary>
		void CheckAborted(System.Net.HttpWebRequest request)
		{
			if (aborted)
			{
				request.Abort();
				this.I();
			}
		}

		/// <summary>
		/// Sends one request on the socket transport and always reads the reply. Response state is
		/// cleared first, the connection is prepared only when Of() is false, and a non-empty
		/// httpMethod replaces the verb. The header block goes out before the body. The body is the
		/// post data followed by either the upload stream or the file in vm. The finally block runs
		/// ReadResponse even when the upload throws, so a status the server sent early is still
		/// read.
		/// </summary>
		protected internal void A(string method, bool sendBody)
		{
			vs[1].g = 0;
			statusLine = "";
			this.authChallenge = "";
			proxyAuthChallenge = "";
			yk.Clear();
			receivedHeaders.s();

			if (!this.Of())
			{
				this.PrepareConnection();
			}
			if (this.httpMethod.Length > 0)
			{
				method = this.httpMethod;
			}

			if (usePlatformClient)
			{
				// aborted is cleared before each platform send because D() leaves it set.
				aborted = false;
				this.SendWithPlatformClient(method, sendBody);
				return;
			}

			if (!this.Of())
			{
				base.OJ();
			}

			yb = this.ff(method);

			try
			{
				this.s(yb, 1);

				if (useChunked)
				{
					this.kC(true);
				}

				long bodyLength = 0;
				// bodyLength stays 0 while HasRequestBody holds the body back, so only the headers
				// go out on that leg.
				if (sendBody && this.HasRequestBody())
				{
					bodyLength = base.Or() + postData.Length;
				}

				// A chunked upload stream is sent even when the summed length is 0, since chunk
				// framing needs no length.
				if (bodyLength > 0 || (useChunked && vl != null))
				{
					vs[0].g = bodyLength;
					vr = 0;
					// OI(0) and ON(0) bracket the upload only when no redirect is pending.
					if (redirectLocation.Length == 0)
					{
						this.OI(0);
					}
					if (postData.Length > 0)
					{
						this.UploadStream(new ByteArrayReadStream(postData), "PostData", true);
					}
					if (vl != null)
					{
						this.UploadStream(vl, "UploadStream", og);
						// A stream owned through og is closed by UploadStream and dropped here, so
						// a retry or redirect sends nothing more from it.
						if (og)
						{
							vl = null;
						}
					}
					else if (vm != null && vm.Length > 0)
					{
						try
						{
							this.UploadStream((ReadOnlyStream)(System.IO.Stream)new BufferedReadStream((System.IO.Stream)(ReadOnlyStream)new FileReadStream(vm)), "AttachedFile", true);
						}
						catch (IOException ex)
						{
							throw new ft(ex, 151, "Cannot open AttachedFile: " + ibo40p.ft.A(ex));
						}
					}
					if (useChunked)
					{
						// The zero-size last chunk and the empty line that end a chunked body.
						base.B("0" + ibo40p.fH.kb + ibo40p.fH.kb, 1);
					}
					if (redirectLocation.Length == 0)
					{
						this.ON(0);
					}
				}
			}
			finally
			{
				this.ReadResponse();

				this.kC(false);
			}
		}

		/// <summary>
		/// Copies source to the transport. With chunking, each block is framed as a size line from
		/// fs.kH, then the data, then fH.ke. With chunkSize 16384, a 20000-byte stream whose reads
		/// fill the buffer goes out as chunks of 16384 and 3616 bytes. Any failure is rethrown as
		/// ft 151 naming sourceName. The source is closed when closeSource is set, and an
		/// IOException on close is ignored.
		/// </summary>
		void UploadStream(ReadOnlyStream source, string sourceName, bool closeSource)
		{
			try
			{
				int read;
				byte[] buffer = null;
				if (useChunked && chunkSize > 0) {
					buffer = new byte[chunkSize];
				}
				else {
					buffer = new byte[8192];
				}

				while ((read = source.O(buffer, 0, buffer.Length)) > 0)
				{
					if (useChunked)
					{
						base.B(ibo40p.fs.kH(read) + ibo40p.fH.kb, 1);
					}

					this.f(buffer, 0, read, 2);

					if (useChunked)
					{
						this.s(ibo40p.fH.ke, 1);
					}
				}
			}
			catch (Exception ex)
			{
				string message = "Cannot upload " + sourceName + ": " + ibo40p.ft.A(ex);
				throw new ft(ex, 151, message);
			}
			finally
			{
				if (closeSource)
				{
					try
					{
						source.N();
					}
					catch (IOException)
					{
					}
				}
			}
		}

		/// <summary>
		/// Returns the second whitespace-separated token, the status code: "HTTP/1.1 404 Not Found"
		/// gives "404". Any failure becomes ft 151 quoting the line.
		/// </summary>
		protected internal string fY(string line)
		{
			try
			{
				Tokenizer tokens = new Tokenizer(line);
				tokens.I();
				return tokens.I();
			}
			catch (Exception)
			{
				string message = "Http protocol error. Cannot parse status line";
				if (line != null) {
					message = message + " \"" + line + "\"";
				}

				message += ".";

				throw new ft(151, message);
			}
		}

		/// <summary>
		/// Returns the text after the code and one separator. In "HTTP/1.1 404 Not Found" the code
		/// starts at index 9, so the result starts at 9 + 3 + 1 = 13 and is "Not Found". A failure
		/// returns fH.jz instead of throwing.
		/// </summary>
		protected internal string fH(string line)
		{
			try
			{
				Tokenizer tokens = new Tokenizer(line);
				tokens.I();
				string code = tokens.I();
				return ibo40p.fs.D(line, line.IndexOf(code) + code.Length + 1);
			}
			catch (Exception)
			{
				return ibo40p.fH.jz;
			}
		}

		/// <summary>
		/// Reads status lines until one is not an interim 1xx reply, then pumps kN() while P
		/// consumes the headers and body. no.kB and kZ are set back to false in the finally block
		/// whatever happens. ON(1) fires afterwards only when no redirect is pending.
		/// </summary>
		void ReadResponse()
		{
			try
			{
				no.kB(true);

				vy = 0;
				// D(true, 0) switches to line mode for the status line.
				this.D(true, 0);

				// P sets vy back to 0 after an interim reply such as 100 Continue, which sends
				// control round this loop for the next status line.
				while (this.Of() && vy == 0)
				{
					statusLine = this.kU();

					try
					{
						string statusCode = this.fY(statusLine);
						string statusText = this.fH(statusLine);

						this.s(this.fN(), int.Parse(statusCode), statusText);
					}
					catch (FormatException)
					{
						string message = "Http protocol error. Cannot parse response code in \"" + pj + "\".";

						throw new ft(151, message);
					}

					// statusLine takes pj's value after parsing, and the checks in P and
					// CheckStatus read that value.
					statusLine = pj;
					receivedHeaders.s();
					yk.Clear();
					vy = 1;

					this.kZ(true);
					while (this.Of() && vy == 1)
					{
						((InnerObjectBase)this).kN();
					}
				}

				while (this.Of()) {
					// Waits until vy is 3. For HEAD (action 3), reaching vy 2 also ends the wait,
					// since a HEAD reply has no body.
					if (!(vy != 3 && (currentAction != 3 || !(vy == 2)))) break;

					((InnerObjectBase)this).kN();
				}

				this.CheckStatus();
			}
			finally
			{
				this.kZ(false);
				no.kB(false);
			}

			if (redirectLocation.Length == 0)
			{
				this.ON(1);
			}
		}

		/// <summary>
		/// Turns the final status into exceptions. ft 160 is thrown when a challenge arrived while
		/// vq or yg.ON() is 3. ft 155 is thrown when a Range request got anything but 206. ft 151
		/// is thrown for any status not starting with 2, other than 101. Before the 151, a 303, or
		/// a 302 with getOn302Redirect, switches the action to GET and drops the post data and
		/// upload stream, so the next request carries no body.
		/// </summary>
		void CheckStatus()
		{
			string statusCode = this.fY(statusLine);
			if (this.authChallenge.Length > 0 && vq == 3) {
				throw new ft(160, "Server requires authentication and AuthScheme was set to authNone.");
			}
			if (proxyAuthChallenge.Length > 0 && yg.ON() == 3) {
				throw new ft(160, "Server requires proxy authentication and proxy AuthScheme was set to authNone.");
			}
			if (this.range.Length > 0 && !statusCode.Equals("206")) {
				string message = "Range operation is not supported by server. Set range to empty to retrieve the entire page.";
				throw new ft(155, message);
			}
			if (!statusCode.StartsWith("2") && !statusCode.Equals("101")) {
				// For GET and HEAD, 304 and 305 are never followed, even when a Location header
				// came with them.
				if ((currentAction == 1 || currentAction == 3) && (statusCode.Equals("304") || statusCode.Equals("305")))
				{
					redirectLocation = "";
				}

				if (statusCode.Equals("303") || (statusCode.Equals("302") && getOn302Redirect))
				{
					currentAction = 1;
					postData = ibo40p.fH.jx;

					if (og && vl != null)
					{
						try
						{
							vl.N();
						}
						catch (IOException)
						{
						}
					}
					vl = null;
				}

				// The message carries the status line from the code on, for example "HTTP protocol
				// error. 404 Not Found."
				string error = "HTTP protocol error. " + ibo40p.fs.D(statusLine, statusLine.IndexOf(' ') + 1) + ".";
				throw new ft(151, error);
			}
		}

		/// <summary>
		/// Parses decimal text with long.Parse and other radixes with Convert.ToInt64, so "ff" in
		/// radix 16 gives 255. Negative values, overflow and bad digits all end in ft 151.
		/// </summary>
		long ParseNonNegative(string text, int radix)
		{
			try
			{
				long value = radix != 10 ? System.Convert.ToInt64(text, radix) : long.Parse(text);
				if (value >= 0)
				{
					return value;
				}
			}
			catch (Exception)
			{
			}

			string message = "HTTP protocol error. Value " + text + " not valid.";

			throw new ft(151, message);
		}

		/// <summary>
		/// Extracts one parameter from a challenge. For name nonce in 'Digest realm="r",
		/// nonce="abc", qop="auth"', the value starts after the opening quote and the closing quote
		/// brings openQuotes to 0. The next comma ends the value and the quote before it is stepped
		/// back over, giving abc. An unquoted value runs to the next comma. A quoted last value
		/// loses its final character, the closing quote. A missing name gives fH.jz.
		/// </summary>
		internal static string N(string header, string name)
		{
			int start = 0;
			int end = -1;
			int openQuotes = 0;
			start = header.IndexOf(name + "=");
			if (start == -1) return ibo40p.fH.jz;
			start += name.Length + 1;
			bool quoted = header[start] == '"';
			if (quoted)
			{
				openQuotes++;
				start++;
			}
			for (int index = start; end == -1 && index < header.Length; index++) {
				switch (header[index]) {
				case ',':
					if (openQuotes == 0)
					{
						end = index;
					}

					if (end > 0 && header[end - 1] == '"') {
						end--;
					}

					break;
				case '"':
					openQuotes--;
					break;
				}
			}
			if (end == -1)
			{
				end = quoted ? header.Length - 1 : header.Length;
			}

			return ibo40p.fs.H(header, start, end);
		}

		/// <summary>
		/// Stores challenge state. Any non-empty challenge sets connectionAuth. NTLM and Negotiate
		/// challenges give ntlmScheme and an optional token, which HasRequestBody and the Build
		/// methods use for the next leg. Any other challenge is read as digest: parameters come
		/// from N, the algorithm defaults to MD5, and qop is narrowed to the first offered value
		/// that is auth or auth-int.
		/// </summary>
		void ParseChallenge(string challenge)
		{
			if (challenge.Length == 0) {
				return;
			}
			connectionAuth = true;
			string lower = challenge.ToLower();
			if (lower.StartsWith("ntlm") || lower.StartsWith("negotiate"))
			{
				Tokenizer tokens = new Tokenizer(challenge);
				ntlmScheme = tokens.I();
				if (tokens.A())
				{
					ntlmToken = tokens.I();
				}
				else
				{
					ntlmToken = ibo40p.fH.jz;
				}
			}
			else
			{
				this.digestQop = N(challenge, "qop");
				this.digestAlgorithm = N(challenge, "algorithm");
				if (this.digestAlgorithm.Length == 0)
				{
					this.digestAlgorithm = "MD5";
				}

				this.digestRealm = N(challenge, "realm");
				this.digestNonce = N(challenge, "nonce");
				this.digestOpaque = N(challenge, "opaque");
				if (this.digestQop.Length > 0) {
					string[] options = ibo40p.fs.P(this.digestQop, ",", true);
					this.digestQop = "";
					for (int index = 0; index < options.Length; index++) {
						if (options[index].Equals("auth") || options[index].Equals("auth-int"))
						{
							this.digestQop = options[index];
							break;
						}
					}
				}
				// A client nonce starting with "*" is fixed by the caller and kept; otherwise a
				// new one is derived from the challenge plus Clock.t() and the nonce count restarts.
				if (this.digestQop.Length > 0 && !this.digestCnonce.StartsWith("*"))
				{
					this.digestCnonce = this.digestQop + this.digestAlgorithm + this.digestRealm + this.digestNonce + this.digestOpaque + ibo40p.Clock.t();
					this.digestCnonce = HashHex(6, this.digestCnonce);
					digestNonceCount = 0;
				}
			}
		}

		/// <summary>
		/// Handles one response header for both transports. Headers are stored and reported through
		/// C only while no redirect is pending. A Location header counts only with followRedirects
		/// nonzero and a 3xx status. A server challenge is kept only when it matches vq: basic for
		/// 0, digest for 1, ntlm for 4, negotiate for 5, and any of them for 7. Proxy challenges
		/// use yg.ON() the same way, except that 6 accepts any and 4 covers both ntlm and
		/// negotiate.
		/// </summary>
		void ProcessHeader(string name, string value)
		{
			if (redirectLocation.Length == 0)
			{
				this.C(name, value);
			}

			name = name.ToLower();
			if (name.StartsWith("location") && followRedirects != 0) {
				try
				{
					if (this.fY(statusLine).StartsWith("3"))
					{
						redirectLocation = value;
					}
				}
				catch (ft)
				{
				}
			}
			else if (name.StartsWith("www-authenticate"))
			{
				string lower = value.ToLower();
				if ((vq == 7 || vq == 0) && lower.IndexOf("basic") > -1)
				{
					this.authChallenge = value;
					this.ParseChallenge(this.authChallenge);
				}
				else if ((vq == 7 || vq == 1) && lower.IndexOf("digest") > -1)
				{
					this.authChallenge = value;
					this.ParseChallenge(this.authChallenge);
				}
				else if ((vq == 7 || vq == 4) && lower.IndexOf("ntlm") > -1)
				{
					this.authChallenge = value;
					this.ParseChallenge(this.authChallenge);
				}
				else if ((vq == 7 || vq == 5) && lower.IndexOf("negotiate") > -1)
				{
					this.authChallenge = value;
					this.ParseChallenge(this.authChallenge);
				}
			}
			else if (name.StartsWith("proxy-authenticate"))
			{
				int scheme = yg.ON();
				string lower = value.ToLower();
				if ((scheme == 6 || scheme == 0) && lower.IndexOf("basic") > -1)
				{
					proxyAuthChallenge = value;
					this.ParseChallenge(proxyAuthChallenge);
				}
				else if ((scheme == 6 || scheme == 1) && lower.IndexOf("digest") > -1)
				{
					proxyAuthChallenge = value;
					this.ParseChallenge(proxyAuthChallenge);
				}
				else if ((scheme == 6 || scheme == 4) && (lower.IndexOf("ntlm") > -1 || lower.IndexOf("negotiate") > -1))
				{
					proxyAuthChallenge = value;
					this.ParseChallenge(proxyAuthChallenge);
				}
			}
			else if (allowCompression && name.StartsWith("content-encoding"))
			{
				if (value.IndexOf("gzip") > -1)
				{
					compressionType = CompressionTypes.O;
				}
				else if (value.IndexOf("deflate") > -1)
				{
					compressionType = CompressionTypes.g;
				}

				// A gzip or deflate body gets a fresh Inflater and a 64 KB buffer. gzipHeaderRead
				// is cleared so P strips the gzip header from the first body block.
				if (compressionType != -1)
				{
					inflater = new Inflater();
					decompressedData = new OutputBuffer();
					inflateBuffer = new byte[65536];
					gzipHeaderRead = false;
				}
			}
			else if (name.StartsWith("content-length") && bodyMode == 0)
			{
				// Only the first length header is used, and only while no framing is set.
				// Transfer-Encoding wins in either order: it sets mode 2 unconditionally, and a
				// later Content-Length is ignored once bodyMode is not 0. A bad value is reported
				// through OU and L, and kr(false) is attempted.
				try
				{
					remainingLength = this.ParseNonNegative(value.Trim(), 10);
					vs[1].g = remainingLength;
					bodyMode = 1;
				}
				catch (ft error)
				{
					this.OU(error);
					try
					{
						this.kr(false);
					}
					catch (ft)
					{
					}
					this.L(error);
				}
			}
			else if (name.StartsWith("transfer-encoding"))
			{
				bodyMode = 2;
			}
			else if (name.StartsWith("content-type"))
			{
				// Stores the media type without its parameters: "text/html; charset=utf-8" gives
				// "text/html".
				int separator = value.IndexOf(";");
				if (separator == -1) {
					separator = value.Length;
				}

				this.returnedContentType = ibo40p.fs.H(value, 0, separator);
			}
			else if (name.StartsWith("set-cookie"))
			{
				// HttpCookie.OD parses the value, and a null result is ignored.
				HttpCookie cookie = HttpCookie.OD(value);
				if (cookie != null)
				{
					this.QQ(cookie);
				}
			}
		}

		/// <summary>
		/// Receives each line (in line mode) or data block from the transport and advances vy. In
		/// phase 1 each non-empty line is a header, and the empty line ends the headers and decides
		/// whether and how a body is read. In phase 2, data is routed by bodyMode to chunk-size
		/// parsing, trailer handling, or body storage after bounding, inflation and the transfer
		/// limit.
		/// </summary>
		public override void P(byte[] data, bool lineMode)
		{
			switch (vy) {
			case 1:
				if (data.Length > 0)
				{
					receivedHeaders.L(data).U(ibo40p.fH.ke);
					string line = ibo40p.fs.kQ(data);

					string name = HeaderParser.ON(line);

					string value = HeaderParser.OL(line);

					this.ProcessHeader(name, value);
				}
				else
				{
					try
					{
						// An empty status line, or an interim 1xx other than 101, sends vy back to
						// 0 so ReadResponse reads the next status line.
						if (!(statusLine.Length != 0 && (!this.fY(statusLine).StartsWith("1") || this.fY(statusLine).StartsWith("101"))))
						{
							bodyMode = 0;
							vy = 0;
							this.kZ(false);
							break;
						}
					}
					catch (ft error)
					{
						this.OU(error);
					}

					int statusCode = int.Parse(this.fY(statusLine));
					// A zero Content-Length, 204 or 101 means no body, so the response ends here.
					if ((bodyMode == 1 && remainingLength == 0) || statusCode == 204 || statusCode == 101)
					{
						vy = 3;
						this.D(true, 0);

						break;
					}

					vy = 2;

					if (redirectLocation.Length == 0)
					{
						// base.OE() output is used only for 200 or 206, or for any status when a
						// range was requested. Other statuses, such as error pages, go to memory.
						bool writeToFile = base.OE();

						switch (statusCode) {
						case 200:
						case 206:
							break;
						default:
							if (this.range.Length == 0) {
								writeToFile = false;
							}
							break;
						}

						if (writeToFile)
						{
							wa = 2;
							if (base.OD().Length != 0)
							{
								try
								{
									this.OJ(0L);
								}
								catch (ft error)
								{
									this.L(error);
									this.OU(error);
								}
							}
						}
						else
						{
							wa = 1;
						}

						this.OI(1);
					}

					// Fixed-length reads ask for at most remainingLength, so a read never runs
					// past this body. Chunked bodies stay in line mode to read the first size
					// line.
					if (bodyMode != 2)
					{
						if (bodyMode == 1 && remainingLength < this.OY())
						{
							this.D(false, remainingLength);
						}
						else
						{
							this.D(false, this.OY());
						}
					}
				}

				break;
			case 2:
				// A chunk size line is hex digits with optional ';' extensions, so "1a3;x=y" gives
				// 419 bytes. Empty lines are ignored here. That absorbs the line break after each
				// chunk's data once mode 3 has switched back to line mode.
				if (bodyMode == 2 && lineMode) {
					if (data.Length > 0)
					{
						try
						{
							string sizeLine = ibo40p.fs.kQ(data).Trim();
							int separator = sizeLine.IndexOf(";");
							if (separator > 0)
							{
								sizeLine = ibo40p.fs.H(sizeLine, 0, separator);
							}

							remainingLength = this.ParseNonNegative(sizeLine, 16);
							if (remainingLength == 0)
							{
								// A zero size marks the last chunk; trailer lines follow until an
								// empty line.
								bodyMode = 4;
							}
							else
							{
								bodyMode = 3;
								this.D(false, remainingLength);
							}
						}
						catch (ft error)
						{
							// A bad size line is reported through L after H(false, false) is
							// attempted.
							try
							{
								this.H(false, false);
							}
							catch (ft)
							{
							}

							this.L(error);
						}
					}
				}
				else if (bodyMode == 4)
				{
					if (data.Length > 0)
					{
						// Trailer lines are stored and reported through C only, without
						// ProcessHeader.
						receivedHeaders.L(data).U(ibo40p.fH.ke);
						string line = ibo40p.fs.kQ(data);

						string name = HeaderParser.ON(line);

						string value = HeaderParser.OL(line);

						if (redirectLocation.Length == 0)
						{
							this.C(name, value);
						}
					}
					else
					{
						vy = 3;
					}
				}
				else
				{
					if (redirectLocation.Length == 0)
					{
						int count = data.Length;

						// Blocks longer than the current chunk or Content-Length body are cut to
						// remainingLength.
						if (bodyMode == 3 || bodyMode == 1)
						{
							count = (int)System.Math.Min(count, remainingLength);
							remainingLength -= count;
						}

						// received keeps the raw count from before inflation, so bytesReceived and
						// progress measure bytes on the wire.
						int received = count;

						if (inflater != null)
						{
							int position = 0;
							// The gzip header is read once and must fit in the first block, which
							// must be at least 10 bytes. It starts with magic bytes 1F 8B and
							// method 8, followed by the flags, four bytes of time, an extra-flags
							// byte and an OS byte.
							if (compressionType == CompressionTypes.O && !gzipHeaderRead)
							{
								if (count < 10)
								{
									throw new ft(102, "The GZIP header is invalid.");
								}

								if (!(data[position++] == 0x1F && data[position++] == 0x8B && data[position++] == 8))
								{
									throw new ft(102, "The GZIP header is invalid.");
								}

								int flags = data[position++];
								if ((flags & 0xD0) != 0)
								{
									throw new ft(102, "The GZIP header is invalid.");
								}

								position += 4;
								position++;
								position++;

								// The optional extra field is a two-byte little-endian length
								// followed by that many bytes.
								if ((flags & 0x04) != 0)
								{
									if (position + 2 > count)
									{
										throw new ft(102, "The GZIP header is invalid.");
									}

									byte low = (byte)(data[position++] & 0xFF);
									byte high = (byte)(data[position++] & 0xFF);

									position += low + (high << 8);
								}

								// Name and comment fields end at a zero byte; SkipGzipString
								// throws when none occurs before count.
								if ((flags & 0x08) != 0)
								{
									position = SkipGzipString(data, position, count);
								}

								if ((flags & 0x10) != 0)
								{
									position = SkipGzipString(data, position, count);
								}

								// The two-byte header checksum is skipped without being checked.
								if ((flags & 0x02) != 0)
								{
									position++;
									position++;
								}

								if (position > count)
								{
									throw new ft(102, "The GZIP header is invalid.");
								}

								gzipHeaderRead = true;
							}

							// The inflater is drained into decompressedData until OU() reports
							// nothing left, and the block is then replaced by the decompressed
							// bytes.
							inflater.H(data, position, count - position);

							int inflated = 0;

							do
							{
								inflated = inflater.W(inflateBuffer, 0, inflateBuffer.Length);
								decompressedData.f(inflateBuffer, 0, inflated);
							}
							while (inflater.OU() > 0);

							data = decompressedData.U();

							count = data.Length;
							decompressedData.J();
						}

						if (wa == 1 && transferredDataLimit > 0)
						{
							count = System.Math.Min(count, (int)(transferredDataLimit - bytesReceived));
						}

						bytesReceived += received;

						if (wa == 1)
						{
							if (count > 0)
							{
								transferredData.O(data, 0, count);
							}

							this.x(1, bytesReceived, data);
						}
						else if (wa == 2)
						{
							try
							{
								this.Q(data, 0, count, ibo40p.fH.jx);
								this.x(1, bytesReceived, ibo40p.fH.jx);
							}
							catch (ft error)
							{
								wa = 0;

								this.L(error);
								this.OU(error);
							}
						}
					}
					else
					{
						// While a redirect is pending, body bytes are counted but not stored.
						// remainingLength still advances so the framing ends in the right place.
						bytesReceived += data.Length;
						if (bodyMode == 3 || bodyMode == 1)
						{
							remainingLength -= System.Math.Min(data.Length, remainingLength);
						}
					}

					// A finished chunk returns to line mode for the next size line, and a finished
					// Content-Length body ends the response. Otherwise the next read shrinks to
					// what remains once that is below OY().
					switch (bodyMode) {
					case 3:
						if (remainingLength == 0)
						{
							bodyMode = 2;
							this.D(true, 0);
						}
						else if (remainingLength < this.OY())
						{
							this.D(false, remainingLength);
						}

						break;
					case 1:
						if (remainingLength == 0)
						{
							vy = 3;
							this.D(true, 0);
						}
						else if (remainingLength < this.OY())
						{
							this.D(false, remainingLength);
						}

						if (redirectLocation.Length > 0 && remainingLength == 0)
						{
							vy = 3;
						}

						break;
					}
				}

				break;
			}
		}

		/// <summary>
		/// Returns the index just past the zero byte that ends a string starting at position.
		/// Throws ft 102 when no zero byte occurs before count.
		/// </summary>
		static int SkipGzipString(byte[] data, int position, int count)
		{
			while (position < count && data[position] != 0)
			{
				position++;
			}
			if (position >= count)
			{
				throw new ft(102, "The GZIP header is invalid.");
			}
			return position + 1;
		}

		/// <summary>
		/// Sets the transport's line mode through base.kP, the terminator through Og (fH.ke for
		/// lines, empty otherwise) and the read length through no.kt. kZ is off during the change
		/// and is then restored to its earlier OQ() value.
		/// </summary>
		protected internal void D(bool lineMode, long length)
		{
			bool active = this.OQ();
			this.kZ(false);
			base.kP(lineMode);
			this.Og(lineMode ? ibo40p.fH.ke : ibo40p.fH.jx);
			no.kt((int)length);
			this.kZ(active);
		}

		/// <summary>
		/// OZ runs for action 4 and when the system proxy scheme is cleared.
		/// </summary>
		protected internal virtual void OZ()
		{
			this.ResetState();
		}

		/// <summary>
		/// Clears the digest challenge state, including the client nonce and the count, so the next
		/// challenge starts a fresh exchange. SetUrl calls it on every URL change.
		/// </summary>
		internal void fg()
		{
			this.digestRealm = "";
			this.digestQop = "";
			this.digestAlgorithm = "md5";
			this.digestNonce = "";
			this.digestCnonce = "";
			digestNonceCount = 0;
			this.digestOpaque = "";
		}

		/// <summary>
		/// Returns every request setting, URL part, credential, cookie and stored header to its
		/// default. Used by the constructor and by OZ.
		/// </summary>
		void ResetState()
		{
			urlPort = defaultPort;
			urlScheme = this.kP;
			postData = ibo40p.fH.jx;

			this.requestMethod = "";
			this.range = "";
			this.redirectLocation = "";
			this.httpMethod = "";
			base.OU("");
			this.vm = "";
			this.statusLine = "";
			this.otherHeaders = "";
			this.pragma = "";
			this.referer = "";
			this.ifModifiedSince = "";
			this.fromHeader = "";
			this.accept = "";
			this.returnedContentType = "";
			this.contentType = "";
			this.urlPath = "";
			this.urlServer = "";
			this.url = "";
			this.fg();

			// connectionAuth starts true for vq 4 or 5, so even the first request omits
			// Connection: close.
			connectionAuth = (vq == 4 || vq == 5);

			proxyAuthChallenge = "";
			this.authChallenge = "";
			this.ntlmToken = "";
			authAttempts = 0;
			yg.Or("");
			yg.OD("");
			yg.g = "";
			authorization = ibo40p.fH.jz;
			this.password = ibo40p.fH.jz;
			this.user = ibo40p.fH.jz;
			cookies.Clear();
			yk.Clear();

			this.ResetDecompression();
		}

		void ResetDecompression()
		{
			inflater = null;
			compressionType = -1;
			decompressedData = null;
			inflateBuffer = ibo40p.fH.jx;
			gzipHeaderRead = false;
		}

		/// <summary>
		/// Per-request counters, reset at the top of each pass in fB after base.OU().
		/// </summary>
		internal void ff()
		{
			base.OU();

			remainingLength = 0;
			bytesReceived = 0;

			bodyMode = 0;
			wa = 0;

			if (yc != null) {
				yc.s();
			}
		}

		/// <summary>
		/// Decides whether a stored Location is followed. Mode 2 parses the location into copies,
		/// leaving the current URL untouched, and follows only when the scheme is unchanged. The
		/// owner can veto through t(location, accepted); an accepted redirect calls L(null) and
		/// SetUrl(..., true). With redirectsLeft at 0, it calls L with ft 310 and returns false,
		/// which ends fB's loop.
		/// </summary>
		bool TryRedirect(int redirectsLeft)
		{
			if (redirectLocation.Length == 0) {
				return false;
			}
			bool follow = false;
			switch (followRedirects) {
			case 1:
				follow = true;
				break;
			case 2:
				string[] scheme = new string[]{urlScheme};
				string[] server = new string[]{urlServer};
				int[] port = new int[]{urlPort};
				string[] path = new string[]{urlPath};
				string[] redirectUser = new string[]{this.user};
				string[] redirectPassword = new string[]{password};

				this.ParseUrl(redirectLocation, scheme, server, path, redirectUser, redirectPassword, port, true);
				follow = ibo40p.fs.U(urlScheme, scheme[0]);
				break;
			default:
				follow = false;
				break;
			}
			if (follow)
			{
				if (redirectsLeft > 0)
				{
					bool[] accepted = new bool[]{true};

					this.t(redirectLocation, accepted);
					if (accepted[0])
					{
						this.L(null);
						this.SetUrl(redirectLocation, true);
					}
					return accepted[0];
				}

				this.L(null);
				this.L(new ft(310, "There were too many redirects."));

				return false;
			}
			return false;
		}

		/// <summary>
		/// Runs after a request ends with kp set. With no stored challenge it only reports whether
		/// kp is null. For digest, L(null) is called on the first attempt only, so a second
		/// rejection stands. For NTLM and Negotiate, L(null) is called while a header has not yet
		/// been sent or a token is waiting to be answered; for the proxy, closeConnection follows a
		/// Proxy-Connection: close header. fB retries when this returns true.
		/// </summary>
		bool HandleAuthChallenge(bool[] closeConnection)
		{
			if (this.authChallenge.Length == 0 && proxyAuthChallenge.Length == 0) {
				return kp == null;
			}
			// A server challenge takes precedence over a proxy challenge when both are present.
			bool isProxy = this.authChallenge.Length == 0;
			string challenge = isProxy ? proxyAuthChallenge.ToLower() : this.authChallenge.ToLower();

			switch (isProxy ? yg.ON() : vq) {
			case 0:
			case 2:
			case 6:
				break;
			case 1:
				// Digest
				if (challenge.StartsWith("digest"))
				{
					if (authAttempts == 0)
					{
						this.L(null);
					}
				}
				break;
			case 4:
			case 5:
				// NTLM/NEGOTIATE
				if (challenge.StartsWith("ntlm") || challenge.StartsWith("negotiate"))
				{
					if (isProxy)
					{
						if (yg.g.Length == 0 || ntlmToken.Length > 0)
						{
							this.L(null);
						}

						HttpHeader connection = HeaderParser.t(yk, "Proxy-Connection");
						closeConnection[0] = connection != null && ibo40p.fs.U(connection.J(), "close");
					}
					else
					{
						if (authorization.Length == 0 || ntlmToken.Length > 0)
						{
							this.L(null);
							closeConnection[0] = false;
						}
					}
				}

				break;
			case 7:
				break;
			}

			return kp == null;
		}

		/// <summary>
		/// authAttempts is reset whatever the outcome, so the next action starts its handshakes
		/// from the beginning.
		/// </summary>
		public void ft(int action)
		{
			try
			{
				this.fB(action);
			}
			finally
			{
				authAttempts = 0;
			}
		}

		/// <summary>
		/// Runs one action to completion. Action 0 calls kB() and returns; otherwise only one
		/// action may run at a time. Each pass resets response state, rebuilds the authorization
		/// headers, checks that a received challenge can be answered, and sends with A. When kp is
		/// non-null afterwards, codes 151 and 32000 lead to a redirect or an authentication retry,
		/// and 201 forces the connection closed. The finally block clears currentAction and the
		/// challenges even when an exception escapes.
		/// </summary>
		public void fB(int action)
		{
			if (action == 0)
			{
				((InnerObjectBase)this).kB();
				return;
			}
			if (currentAction != 0)
			{
				throw new ft(143, "Busy performing other action.");
			}
			currentAction = action;
			// Decremented on each followed redirect, so the default of 20 allows 20 redirects
			// before ft 310.
			int redirectsLeft = maxRedirectAttempts;
			try
			{
				for (; ; )
				{
					this.ff();

					yk.Clear();
					this.ResetDecompression();

					statusLine = "";
					redirectLocation = "";
					this.returnedContentType = "";

					vy = 0;

					receivedHeaders.s();
					transferredData.s();

					try
					{
						if (currentAction != 4)
						{
							this.BuildAuthorization();
							this.BuildProxyAuthorization();
						}

						bool haveCredentials;
						// A challenge that BuildAuthorization could not answer (authorization
						// still empty) fails with ft 160 without sending.
						if (currentAction != 4 && this.authChallenge.Length > 0)
						{
							haveCredentials = authorization.Length != 0;
						}
						else
						{
							haveCredentials = true;
						}

						if (!haveCredentials)
						{
							string message = "Server requires authentication but valid authorization credentials could not be found.";

							this.L(new ft(160, message));
						}
						else
						{
							bool haveProxyCredentials;
							if (currentAction != 4 && proxyAuthChallenge.Length > 0)
							{
								haveProxyCredentials = yg.g.Length != 0;
							}
							else
							{
								haveProxyCredentials = true;
							}

							if (!haveProxyCredentials)
							{
								string message = "Server requires proxy authentication but valid proxy authorization credentials could not be found.";
								this.L(new ft(160, message));
							}
							else
							{
								switch (currentAction) {
								case 1:
									this.A("GET", false);
									break;
								case 2:
									this.A("POST", true);
									break;
								case 3:
									this.A("HEAD", false);
									break;
								case 4:
									// Action 4 resets all state through OZ and returns without
									// sending anything.
									this.OZ();
									return;
								case 5:
									this.A("PUT", true);
									break;
								case 6:
									this.A("DELETE", false);
									break;
								}
							}
						}
					}
					catch (ft error)
					{
						this.L(new ft((Exception)error));
					}

					// Defaults to closing unless keep-alive is on. HandleAuthChallenge may clear
					// it to keep a connection-bound handshake on the same connection.
					bool[] closeConnection = new bool[]{!keepAlive};
					bool retry = false;
					bool authRetry = false;

					if (kp != null)
					{
						switch (kp.s()) {
						case 151:
						case 32000:
							if (this.TryRedirect(redirectsLeft))
							{
								// A followed redirect restarts the attempt count, while an
								// authentication retry increments it; HasRequestBody and the
								// digest branch read that count.
								redirectsLeft--;
								authAttempts = 0;
								retry = true;
							}
							else if (this.HandleAuthChallenge(closeConnection))
							{
								authAttempts++;
								retry = true;
								authRetry = true;
							}
							break;
						case 201:
							closeConnection[0] = true;
							break;
						}
					}

					// Without keep-alive and without a forced close, the loop waits for the
					// connection to end. An authentication retry skips the wait so the next leg
					// can reuse the connection.
					bool waitForClose = !keepAlive && !closeConnection[0] && !authRetry;

					if (closeConnection[0])
					{
						this.H(false, false);
						waitForClose = true;
					}

					if (waitForClose)
					{
						while (this.Of() || ((nt != null) ? nt.kg() : false))
						{
							((InnerObjectBase)this).kN();
						}
					}

					if (!retry) break;
				}
			}
			finally
			{
				currentAction = 0;
				base.kP();
				redirectLocation = ibo40p.fH.jz;
				this.authChallenge = ibo40p.fH.jz;
				proxyAuthChallenge = ibo40p.fH.jz;

				this.ResetDecompression();
				base.OC();
			}

			this.I();
		}

		public void fv(string address)
		{
			this.SetUrl(address, false);
		}

		/// <summary>
		/// Applies a new URL or a redirect location. An empty address clears the URL parts and
		/// credentials. A redirect resolves against the current scheme, server, port and path. It
		/// is refused with ft 151, after H(false, false), when it equals the current URL and
		/// allowIdenticalRedirectUrl is off. A change of scheme, server or port calls H(false,
		/// false). Digest state is reset and the Authorization header rebuilt each time.
		/// </summary>
		void SetUrl(string address, bool isRedirect)
		{
			int[] port = new int[]{0};
			string[] scheme = new string[]{""};
			string[] server = new string[]{""};
			string[] path = new string[]{""};
			string[] urlUser = new string[]{""};
			string[] urlPassword = new string[]{""};
			string previousServer = urlServer;
			int previousPort = urlPort;
			if (address.Length == 0)
			{
				url = "";
				urlScheme = this.kP;
				urlServer = "";
				urlPort = defaultPort;
				urlPath = "";
				this.user = "";
				password = "";
			}
			else
			{
				if (isRedirect)
				{
					if (!allowIdenticalRedirectUrl && ibo40p.fs.U(address, url))
					{
						this.H(false, false);
						string message = "Attempting to redirect to identical URL.  Aborting connection.";
						throw new ft(151, message);
					}

					scheme[0] = urlScheme;
					server[0] = urlServer;
					port[0] = urlPort;
					path[0] = urlPath;
				}
				else
				{
					// With the default kB and kv, an address starting "https:" sets defaultPort to
					// 443 and one starting "http:" sets 80; any other prefix keeps the previous
					// value.
					string upper = address.ToUpper();
					if (upper.StartsWith(this.kB + ":"))
					{
						defaultPort = 80;
					}
					else if (upper.StartsWith(this.kv + ":"))
					{
						defaultPort = 443;
					}

					port[0] = defaultPort;
					scheme[0] = this.kP;
				}
				url = address;
				this.ParseUrl(address, scheme, server, path, urlUser, urlPassword, port, isRedirect);
				urlPath = path[0];
				if (!ibo40p.fs.U(urlScheme, scheme[0]) || !ibo40p.fs.U(urlServer, server[0]) || urlPort != port[0]) {
					this.H(false, false);
				}
				if (scheme[0].Length > 0)
				{
					urlScheme = scheme[0];
				}

				if (server[0].Length > 0)
				{
					urlServer = server[0];
				}

				if (port[0] != 0)
				{
					urlPort = port[0];
				}

				this.fg();

				urlScheme = scheme[0];
				urlServer = server[0];
				urlPort = port[0];

				// Credentials are replaced by the URL's user and password when it carries any, and
				// on every redirect unless followRedirects is 1. So a mode-2 redirect without user
				// info clears the stored user and password.
				if ((isRedirect && followRedirects != 1) || urlUser[0].Length > 0 || urlPassword[0].Length > 0)
				{
					this.user = urlUser[0];
					password = urlPassword[0];
				}

				if (!isRedirect)
				{
					// A non-redirect change of server or port drops cookies through OU().
					if (!(urlPort == previousPort && ibo40p.fs.U(urlServer, previousServer)))
					{
						this.OU();
					}
				}
				this.BuildAuthorization();

				authAttempts = 0;
			}
		}

		void ParseUrl(string address, string[] scheme, string[] server, string[] path, string[] userName, string[] userPassword, int[] port, bool relative)
		{
			string query = "";

			string bracketedHost = null;

			int index = address.IndexOf("[");
			if (index > -1)
			{
				int closing = address.IndexOf("]", index);
				bracketedHost = ibo40p.fs.H(address, index, closing + 1);
				address = ibo40p.fs.H(address, 0, index) + ibo40p.fs.D(address, closing + 1);
			}

			index = address.IndexOf("?");
			if (index > -1)
			{
				query = ibo40p.fs.D(address, index + 1);
				address = ibo40p.fs.H(address, 0, index);
			}

			index = address.IndexOf("://");
			if (index > -1)
			{
				string parsedScheme = scheme[0] = ibo40p.fs.H(address, 0, index);
				if (ibo40p.fs.U(parsedScheme, this.kB))
				{
					port[0] = 80;
				}
				else if (ibo40p.fs.U(parsedScheme, this.kv))
				{
					port[0] = 443;
				}

				address = ibo40p.fs.D(address, index + 3);
				path[0] = "";
			}

			// For a relative location with no scheme, an absolute path replaces the whole path.
			// Otherwise the location replaces the last segment, so current path /a/b/c.html with
			// d.html gives /a/b/d.html. A leading ./ is dropped first.
			if (index < 0 && relative)
			{
				if (address[0] == '/')
				{
					path[0] = address;
				}
				else
				{
					if (address[0] == '.' && address[1] == '/')
					{
						address = ibo40p.fs.D(address, 2);
					}
					int end = path[0].Length;

					while (end > 0 && !(path[0][end - 1] == '/'))
					{
						end--;
					}

					if (end == 0)
					{
						path[0] = "/" + address;
					}
					else
					{
						path[0] = path[0].Substring(0, end) + address;
					}
				}
			}
			else
			{
				index = address.IndexOf("/");
				if (index > -1)
				{
					path[0] = ibo40p.fs.D(address, index);
					address = ibo40p.fs.H(address, 0, index);
				}

				// A ':' followed later by '@' belongs to the user info, so the port separator is
				// the next ':' after it.
				index = address.IndexOf(":");
				if (index > -1 && address.IndexOf("@", index) > -1)
				{
					index = address.IndexOf(":", index + 1);
				}

				if (index > -1)
				{
					port[0] = int.Parse(ibo40p.fs.D(address, index + 1));
					address = ibo40p.fs.H(address, 0, index);
				}

				server[0] = address;

				index = address.IndexOf("@");
				if (index > -1)
				{
					server[0] = ibo40p.fs.D(address, index + 1);
					address = ibo40p.fs.H(address, 0, index);
					index = address.IndexOf(":");
					if (index > -1)
					{
						userPassword[0] = ibo40p.fs.D(address, index + 1);
						address = ibo40p.fs.H(address, 0, index);
					}

					userName[0] = address;
				}
			}

			if (bracketedHost != null)
			{
				server[0] = bracketedHost;
				this.kQ(true);
			}

			// Redirect locations use encodeRedirectLocation and user URLs use encodeUrl. The query
			// is encoded only when encodeQueryString is also on, and an empty path has already
			// become "/".
			bool encode = relative ? encodeRedirectLocation : encodeUrl;

			if (path[0].Length == 0)
			{
				path[0] = "/";
			}

			if (encode)
			{
				if (path[0].Length > 0)
				{
					path[0] = this.E(path[0], false);
				}

				if (query.Length > 0) {
					if (encodeQueryString)
					{
						query = this.E(query, true);
					}
				}
			}
			if (query.Length > 0)
			{
				path[0] = path[0] + "?" + query;
			}
		}

		/// <summary>
		/// Runs text through the shared urlEncoder with '/' and '=' flagged oppositely for paths
		/// and queries, and returns the encoder's output as a string.
		/// </summary>
		protected internal string E(string text, bool isQuery)
		{
			urlEncoder.B('/', !isQuery);
			urlEncoder.B('=', isQuery);
			urlEncoder.ON(ibo40p.fs.kP(text));
			urlEncoder.OL();
			return ibo40p.fs.kf(urlEncoder.OU());
		}

		/// <summary>
		/// urlPath includes the query, and it is also the uri written into digest headers.
		/// </summary>
		public string fQ()
		{
			return urlPath;
		}

		public ProxySettings fP()
		{
			return yg;
		}

		public void fA(ProxySettings proxy)
		{
			yg = proxy;
		}

		public byte[] fm()
		{
			return postData;
		}

		public void fI(byte[] data)
		{
			postData = ibo40p.fs.N(data);
		}

		public void fN(string value)
		{
			this.contentType = value != null ? value : ibo40p.fH.jz;
		}

		public string fY()
		{
			return this.returnedContentType;
		}

		/// <summary>
		/// Turning TransferredRequest on starts a fresh capture buffer, and turning it off discards
		/// it.
		/// </summary>
		public void fL(bool enabled)
		{
			if (enabled)
			{
				yc = new ByteBuffer();
			}
			else {
				yc = null;
			}
		}

		public string fH()
		{
			if (yc == null) return "";
			return ibo40p.fs.kf(yc.W());
		}

		public bool fx()
		{
			return allowCompression;
		}

		public void fD(bool value)
		{
			allowCompression = value;
		}

		public bool fs()
		{
			return useChunked;
		}

		public void fU(bool value)
		{
			useChunked = value;
		}

		/// <summary>
		/// Rebuilds before returning, so reading the Authorization setting while digest is active
		/// also advances the nonce count.
		/// </summary>
		public string fW()
		{
			this.BuildAuthorization();
			return authorization;
		}

		/// <summary>
		/// Stores the proxy header in yg.g, chosen by yg.ON(). 0 gives Basic over yg.Or() and
		/// yg.OD() joined by fH.Q and passed through fs.Y. 1 gives a digest header once a nonce is
		/// known. 4 gives a token from H(...) for ntlmScheme once a proxy challenge has arrived.
		/// Other values leave yg.g unchanged.
		/// </summary>
		void BuildProxyAuthorization()
		{
			switch (yg.ON()) {
			case 0:
				yg.g = ibo40p.fH.jz;
				if (yg.Or().Length != 0 || yg.OD().Length != 0)
				{
					yg.g = "Basic " + ibo40p.fs.Y(1, yg.Or() + ibo40p.fH.Q + yg.OD());
				}

				break;
			case 1:
				yg.g = ibo40p.fH.jz;
				if ((yg.Or().Length != 0 || yg.OD().Length != 0) && this.digestNonce.Length > 0)
				{
					yg.g = this.BuildDigestAuthorization(yg.Or(), yg.OD(), proxyAuthChallenge);
				}

				break;
			case 4:
				yg.g = ibo40p.fH.jz;
				if (proxyAuthChallenge.Length != 0)
				{
					yg.g = ntlmScheme + " " + this.H(ntlmScheme, yg.Or(), yg.OD(), urlServer, ntlmToken);
				}
				break;
			}
		}

		/// <summary>
		/// Same pattern for the server header, keyed on vq. 0 gives Basic whenever a user or
		/// password is set, 1 gives digest only after a challenge with a nonce, and 4 and 5 give a
		/// token from H(...). With authenticateAfterHeader on, 4 and 5 wait for a challenge; with
		/// it off, the first token is sent up front. Negotiate targets kx(), or "HTTP/" plus the
		/// server when that is empty. Other vq values leave a preset authorization in place.
		/// </summary>
		void BuildAuthorization()
		{
			switch (vq) {
			case 0:
				authorization = ibo40p.fH.jz;
				if (this.user.Length != 0 || password.Length != 0)
				{
					authorization = "Basic " + ibo40p.fs.Y(1, this.user + ibo40p.fH.Q + password);
				}

				break;
			case 1:
				authorization = ibo40p.fH.jz;
				if ((this.user.Length != 0 || password.Length != 0) && this.authChallenge.Length > 0)
				{
					if (this.digestNonce.Length > 0)
					{
						authorization = this.BuildDigestAuthorization(this.user, password, this.authChallenge);
					}
				}
				break;
			case 4:
				authorization = ibo40p.fH.jz;
				if (!(authenticateAfterHeader && !(this.authChallenge.Length > 0)))
				{
					authorization = ntlmScheme + " " + this.H(ntlmScheme, this.user, password, urlServer, ntlmToken);
				}

				break;
			case 5:
				authorization = ibo40p.fH.jz;
				if (!(authenticateAfterHeader && !(this.authChallenge.Length > 0)))
				{
					string target = this.kx();
					if (target == null || target.Length == 0) target = "HTTP/" + urlServer;
					authorization = "Negotiate " + this.H("Negotiate", this.user, password, target, ntlmToken);
				}

				break;
			}
		}

		/// <summary>
		/// Writes the digest header from the state ParseChallenge stored. Each call increments
		/// digestNonceCount before formatting nc, so every header carries a new count. A leading
		/// '*' on the client nonce is removed before use.
		/// </summary>
		string BuildDigestAuthorization(string userName, string userPassword, string challenge)
		{
			if (challenge.Length == 0)
			{
				return ibo40p.fH.jz;
			}
			else {
				TextBuilder header = new TextBuilder("Digest username=\"" + userName + "\"");
				header.A(", realm=\"" + this.digestRealm + "\"");
				if (this.digestQop.Length > 0)
				{
					header.A(", qop=\"" + this.digestQop + "\"");
				}
				header.A(", algorithm=\"" + this.digestAlgorithm + "\"");
				header.A(", uri=\"" + this.fQ() + "\"");
				header.A(", nonce=\"" + this.digestNonce + "\"");
				byte[] nonceCount = ibo40p.fs.H(8, ibo40p.fs.x(digestNonceCount = digestNonceCount + 1, 4));
				header.A(", nc=" + ibo40p.fs.kf(nonceCount));
				string cnonce = this.digestCnonce;
				if (cnonce.StartsWith("*"))
				{
					cnonce = ibo40p.fs.D(cnonce, 1);
				}

				header.A(", cnonce=\"" + cnonce + "\"");
				header.A(", response=\"" + this.DigestResponse(userName, userPassword, cnonce) + "\"");
				if (this.digestOpaque.Length > 0)
				{
					header.A(", opaque=\"" + this.digestOpaque + "\"");
				}

				return header.I();
			}
		}

		/// <summary>
		/// Builds the digest response from three hashes. The secret hash covers user, realm and
		/// password; for MD5-sess it is rehashed with the nonce and client nonce. The request hash
		/// covers method and uri, plus a body hash for auth-int. The final hash combines the secret
		/// hash with nonce, count, client nonce, qop and the request hash, all joined by fH.Q.
		/// Without qop, only the nonce precedes the request hash. An algorithm not starting with
		/// MD5 leaves the hash id at -1.
		/// </summary>
		string DigestResponse(string userName, string userPassword, string cnonce)
		{
			int algorithm = -1;
			string secret = ibo40p.fH.jz;

			if (this.digestAlgorithm.StartsWith("MD5"))
			{
				algorithm = 6;
				secret = userName + ibo40p.fH.Q + this.digestRealm + ibo40p.fH.Q + userPassword;
				if (this.digestAlgorithm.Equals("MD5-sess"))
				{
					secret = HashHex(algorithm, secret) + ibo40p.fH.Q + this.digestNonce + ibo40p.fH.Q + cnonce;
				}
			}

			string target = this.requestMethod + ibo40p.fH.Q + this.fQ();
			if (ibo40p.fs.U(this.digestQop, "auth-int"))
			{
				target = target + ibo40p.fH.Q + HashHex(algorithm, ibo40p.fs.kf(this.fm()));
			}

			string response = this.digestNonce + ibo40p.fH.Q;
			if (this.digestQop.Length > 0)
			{
				string count = ibo40p.fs.kf(ibo40p.fs.H(8, ibo40p.fs.x(digestNonceCount, 4)));
				response = response + count + ibo40p.fH.Q + cnonce + ibo40p.fH.Q + this.digestQop + ibo40p.fH.Q;
			}

			response += HashHex(algorithm, target);

			response = HashPair(algorithm, HashHex(algorithm, secret), response);

			return response;
		}

		/// <summary>
		/// Hashes the text's bytes with the given algorithm id through fs.H, passes the result
		/// through fs.H(8, ...) and returns it as a string. DigestResponse passes 6 when the
		/// algorithm starts with MD5.
		/// </summary>
		static string HashHex(int algorithm, string text)
		{
			byte[] data = ibo40p.fs.kP(text);

			data = ibo40p.fs.H(algorithm, data);
			data = ibo40p.fs.H(8, data);

			return ibo40p.fs.kf(data);
		}

		static string HashPair(int algorithm, string first, string second)
		{
			return HashHex(algorithm, first + ibo40p.fH.Q + second);
		}

		/// <summary>
		/// Setting an explicit value forces vq to 2 unless it is already 2 or 6. BuildAuthorization
		/// has no case for either value, so the header is not overwritten.
		/// </summary>
		public void fJ(string value)
		{
			authorization = ibo40p.fs.A(value);
			if (!(vq == 2 || vq == 6)) {
				vq = 2;
			}
		}

		public string fv()
		{
			return userAgent;
		}

		public void fE(string value)
		{
			userAgent = value != null ? value : ibo40p.fH.jz;
		}

		public string fA()
		{
			return ifModifiedSince;
		}

		public void fr(string value)
		{
			ifModifiedSince = value != null ? value : ibo40p.fH.jz;
		}

		public bool fI()
		{
			return usePlatformClient;
		}

		public void fC(bool value)
		{
			usePlatformClient = value;
		}

		public string fN()
		{
			return httpVersion;
		}

		public void fZ(string value)
		{
			httpVersion = value != null ? value : ibo40p.fH.jz;
		}

		public int fL()
		{
			return followRedirects;
		}

		public void Qg(int value)
		{
			followRedirects = value;
		}

		/// <summary>
		/// Negative limits are stored as 0, which means no limit.
		/// </summary>
		public void Qk(long value)
		{
			transferredDataLimit = value >= 0 ? value : 0;
		}

		/// <summary>
		/// Qf throws ft 156 for an out-of-range index and fills a null slot with a new HttpCookie
		/// before the cookie is returned.
		/// </summary>
		public HttpCookie QO(int index)
		{
			this.Qf(index);
			return (HttpCookie)cookies.L(index);
		}

		internal void Qf(int index)
		{
			if (!(index >= 0 && index < cookies.t())) {
				throw new ft(156, "Invalid cookie index.");
			}
			if (cookies.L(index) == null)
			{
				cookies.m(new HttpCookie(), index);
			}
		}

		public byte[] fD()
		{
			return transferredData.W();
		}

		/// <summary>
		/// Reads or writes one named setting. When setting.W() is true the current value is
		/// returned as text; otherwise the value is applied and fH.jz is returned. Read-only
		/// entries fall through to base.v on a write, as do names not listed here. ProxySSL is
		/// handled here only when pl is true.
		/// </summary>
		protected internal override string v(ConfigurationSetting setting)
		{
			if (setting.A("UsePlatformHTTPClient")) {
				if (setting.W())
				{
					return "" + this.fI();
				}
				this.fC(setting.A());
			}
			else if (setting.A("HttpVersion")) {
				if (setting.W())
				{
					return this.fN();
				}
				this.fZ(setting.v());
			}
			else if (setting.A("UseChunkedEncoding")) {
				if (setting.W())
				{
					return "" + this.fs();
				}
				this.fU(setting.A());
			}
			else if (setting.A("IgnoreInvalidChunkHeaders")) {
			}
			else if (setting.A("AllowHTTPCompression")) {
				if (setting.W())
				{
					return "" + this.fx();
				}
				this.fD(setting.A());
			}
			else if (setting.A("UserAgent")) {
				if (setting.W())
				{
					return this.fv();
				}
				this.fE(setting.v());
			}
			else if (setting.A("Authorization")) {
				if (setting.W())
				{
					return this.fW();
				}
				this.fJ(setting.v());
			}
			else if (setting.A("TransferredDataLimit") || setting.A("MaxTransferredData")) {
				if (setting.W())
				{
					return "" + transferredDataLimit;
				}
				transferredDataLimit = setting.N();
			}
			else if (setting.A("TransferredData") && setting.W()) {
				return ibo40p.fs.kf(this.fD());
			}
			else if (setting.A("TransferredRequest")) {
				if (setting.W())
				{
					return "" + this.fH();
				}
				// Capture is turned on only for the value "On", as compared by fs.U.
				this.fL(ibo40p.fs.U(setting.B(), "On"));
			}
			else if (setting.A("SentHeaders") && setting.W()) {
				return ibo40p.fs.kf(yb);
			}
			else if (setting.A("ReturnedContentType") && setting.W()) {
				return this.fY();
			}
			else if (setting.A("KeepAlive")) {
				if (setting.W())
				{
					return "" + this.OD();
				}
				this.OD(setting.A());
			}
			else if (setting.A("ProxyAuthScheme")) {
				if (setting.W())
				{
					return "" + yg.ON();
				}
				yg.ON(setting.I());
			}
			else if (setting.A("ProxyAuthorization")) {
				if (setting.W())
				{
					return yg.OL();
				}
				yg.OL(setting.v());
			}
			else if (setting.A("ProxyPassword")) {
				if (setting.W())
				{
					return yg.OD();
				}
				yg.OD(setting.v());
			}
			else if (setting.A("ProxyUser")) {
				if (setting.W())
				{
					return yg.Or();
				}
				yg.Or(setting.v());
			}
			else if (setting.A("ProxyServer")) {
				if (setting.W())
				{
					return yg.OJ();
				}
				yg.OJ(setting.v());
			}
			else if (setting.A("ProxyPort")) {
				if (setting.W())
				{
					return "" + yg.OU();
				}
				yg.OU(setting.I());
			}
			else if (setting.A("ProxySSL") && pl) {
				if (setting.W())
				{
					return "" + yg.OE();
				}
				yg.OE(setting.I());
			}
			else if (setting.A("IfModifiedSince")) {
				if (setting.W())
				{
					return this.fA();
				}
				this.fr(setting.B());
			}
			else if (setting.A("LocalFile")) {
				if (setting.W())
				{
					return base.OD();
				}
				base.OU(setting.B());
			}
			else if (setting.A("MaxHTTPCookies")) {
				if (setting.W())
				{
					return "" + maxCookies;
				}
				maxCookies = setting.I();
			}
			else if (setting.A("MaxHeaders")) {
				if (setting.W())
				{
					return "" + maxHeaders;
				}
				maxHeaders = setting.I();
			}
			else if (setting.A("AcceptEncoding")) {
				if (setting.W())
				{
					return "" + acceptEncoding;
				}
				acceptEncoding = setting.v();
			}
			else if (setting.A("EncodeURL")) {
				if (setting.W())
				{
					return "" + encodeUrl;
				}
				encodeUrl = setting.A();
			}
			else if (setting.A("EncodeQueryString")) {
				if (setting.W())
				{
					return "" + encodeQueryString;
				}
				encodeQueryString = setting.A();
			}
			else if (setting.A("EncodeRedirectLocation")) {
				if (setting.W())
				{
					return "" + encodeRedirectLocation;
				}
				encodeRedirectLocation = setting.A();
			}
			else if (setting.A("GetOn302Redirect")) {
				if (setting.W())
				{
					return "" + getOn302Redirect;
				}
				getOn302Redirect = setting.A();
			}
			else if (setting.A("AbsoluteURI")) {
				if (setting.W())
				{
					return "" + absoluteUri;
				}
				absoluteUri = setting.A();
			}
			else if (setting.A("AuthenticateAfterHeader")) {
				if (setting.W())
				{
					return "" + authenticateAfterHeader;
				}
				authenticateAfterHeader = setting.A();
			}
			else if (setting.A("PostDataAfterNegotiate")) {
				if (setting.W())
				{
					return "" + postDataAfterNegotiate;
				}
				postDataAfterNegotiate = setting.A();
			}
			else if (setting.A("DontClearCookiesOnUrlChange")) {
				if (setting.W())
				{
					return "" + keepCookiesOnUrlChange;
				}
				keepCookiesOnUrlChange = setting.A();
			}
			else if (setting.A("FollowRedirects")) {
				if (setting.W())
				{
					return "" + this.fL();
				}
				this.Qg(setting.I());
			}
			else if (setting.A("MaxRedirectAttempts")) {
				if (setting.W())
				{
					return "" + maxRedirectAttempts;
				}
				maxRedirectAttempts = setting.I();
			}
			else if (setting.A("HttpCookies")) {
				if (setting.W())
				{
					return "" + this.cookieHeader;
				}
				this.cookieHeader = setting.v();
			}
			else if (setting.A("BytesTransferred") && setting.W()) {
				return "" + bytesReceived;
			}
			else if (setting.A("ChunkSize")) {
				if (setting.W())
				{
					return "" + chunkSize;
				}
				chunkSize = setting.I();
			}
			else if (setting.A("AllowIdenticalRedirectURL")) {
				if (setting.W())
				{
					return "" + allowIdenticalRedirectUrl;
				}
				allowIdenticalRedirectUrl = setting.A();
			}
			else {
				return base.v(setting);
			}

			return ibo40p.fH.jz;
		}

		public override void Q(int code, string text)
		{
			if (owner != null) {
				owner.g(code, text);
			}
		}

		public override void O(string text, int code, string detail, string extra)
		{
			if (owner != null) {
				owner.g(text, code, detail);
			}
		}

		public override void Y(int code, string text)
		{
			if (owner != null) {
				owner.k(code, text);
			}
		}

		public override void OI(int direction)
		{
			if (owner != null) {
				owner.k(direction);
			}
		}

		/// <summary>
		/// The progress percentage comes from vs[direction].OD(bytes), measured against totals such
		/// as vs[0].g set before an upload or vs[1].g set from Content-Length.
		/// </summary>
		public override void x(int direction, long bytes, byte[] data)
		{
			this.Q(direction, bytes, vs[direction].OD(bytes), data);
		}

		public virtual void Q(int direction, long bytes, int percent, byte[] data)
		{
			if (owner != null) {
				owner.g(direction, bytes, percent, data);
			}
		}

		/// <summary>
		/// Captures each block into yc while TransferredRequest is on, before the base handling.
		/// </summary>
		public override void m(int direction, byte[] data)
		{
			if (yc != null) {
				yc.O(data, 0, data.Length);
			}
			base.m(direction, data);
		}

		public override void ON(int direction)
		{
			if (owner != null) {
				owner.g(direction);
			}
		}

		public override void f(int code, string text)
		{
			if (owner != null) {
				owner.O(code, text);
			}
		}

		/// <summary>
		/// A header with an empty name is a continuation: its value goes to the last stored header
		/// through J(value), allowed while the count is at most maxHeaders. New headers are dropped
		/// once maxHeaders are stored. The W event fires either way.
		/// </summary>
		public void C(string name, string value)
		{
			if (name.Length == 0 && (maxHeaders == -1 || yk.t() <= maxHeaders)) {
				((HttpHeader)yk.B()).J(value);
			}
			else if (maxHeaders == -1 || yk.t() < maxHeaders)
			{
				yk.I(new HttpHeader(name, value));
			}

			this.W(name, value);
		}

		/// <summary>
		/// Header events are suppressed while kp is non-null.
		/// </summary>
		public virtual void W(string name, string value)
		{
			if (owner != null && kp == null)
			{
				owner.f(name, value);
			}
		}

		public virtual void s(string version, int statusCode, string description)
		{
			if (owner != null) {
				owner.k(version, statusCode, description);
			}
		}

		/// <summary>
		/// A cookie equal to a stored one replaces it in place, and a new cookie is added only
		/// while under maxCookies. The cookie event fires even when the cookie was not stored.
		/// </summary>
		public void QQ(HttpCookie cookie)
		{
			int index = this.Or(cookie);
			if (index != -1)
			{
				cookies.m(cookie, index);
			}
			else if (maxCookies == -1 || cookies.t() < maxCookies)
			{
				cookies.I(cookie);
			}

			this.k(cookie.OD(), cookie.OU(), cookie.OJ(), cookie.OE(), cookie.Or(), cookie.OC());
		}

		public virtual void k(string name, string value, string expires, string domain, string path, bool secure)
		{
			if (owner != null && kp == null)
			{
				owner.g(name, value, expires, domain, path, secure);
			}
		}

		/// <summary>
		/// Lets the owner veto a redirect by clearing accept[0]; with no owner it stays true.
		/// </summary>
		public virtual void t(string location, bool[] accept)
		{
			if (owner != null) {
				owner.Q(location, accept);
			}
		}
	}
}
