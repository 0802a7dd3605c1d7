/*
 * Wraps an inner ibo40p.BankStatement object as a designer-visible component for downloading and
 * reading bank statements. Every property and method forwards to that object, and ibo40p.ft
 * exceptions are rethrown as SyvaTro exception types. The constructor seeds the inner object with
 * values matching the DefaultValue attributes and then settles licensing. It either sets rtk_pass
 * at once or leaves it false, so that the first public method call registers the key. The
 * editor-hidden Fire methods build event argument objects, can marshal handlers onto the
 * InvokeThrough control's thread, and send handler exceptions to OnError and back into the inner
 * object.
 */
namespace nsoftware.SyvaTro {
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using ibo40p;
using System.Windows.Forms;

/// <summary>
/// The license provider named here is what LicenseManager.Validate consults in the constructor's
/// two Validate branches.
/// </summary>
[DefaultEvent("OnSSLStatus")]
[LicenseProviderAttribute(typeof(BankstatementExtraValues))]
public class Bankstatement : System.ComponentModel.Component, ibo40p.BH,ibo40p.QA
{
	static private object GetHttpContextBase()	{
		return null;
	}

	/// <summary>
	/// Swallows any exception from the base lookup and reports it as null, so the constructor's
	/// branch test cannot throw from here.
	/// </summary>
	static private object GetHttpContext()	{
		try {
			return GetHttpContextBase();
		}
		catch {
			return null;
		}
	}
	/// <summary>
	/// Set by the constructor's first two branches; each public method checks it before working and
	/// sets it after registering rtk, so later calls skip the registration.
	/// </summary>
	private bool rtk_pass = false;


	/// <summary>
	/// All overloads funnel into the two-argument constructor; a null container means no
	/// registration, and a null rtk leaves licensing to the other branches.
	/// </summary>
	public Bankstatement() : this(null, null) { }
	public Bankstatement(string rtk) : this(null, rtk) { }
	public Bankstatement(System.ComponentModel.IContainer container) : this(container, null) { }

	public Bankstatement(System.ComponentModel.IContainer container, string rtk) {
		if (container != null) {
			// Registering with the container lets the container's own disposal reach this
			// component's Dispose.
			container.Add(this);
		}
		try {
			// syncObj must exist before the inner object, which receives it; the Fire methods
			// later lock the same instance while waiting for the UI thread.
			syncObj = new object();
			obj = new ibo40p.BankStatement(this, syncObj);
			// These calls seed the inner object with the values the properties advertise as
			// defaults, e.g. OFXVersion "102" and Timeout 60; the OfxClient casts reach the same
			// setters that FIId, FIUrl, OFXAppId and OFXAppVersion use.
			obj.fI("");
			obj.fN((int)0);
			obj.fL("");
			obj.fD("");
			((ibo40p.OfxClient)obj).fL("");
			obj.fN("");
			((ibo40p.OfxClient)obj).fI("");
			obj.Qx("");
			obj.Qs(false);
			obj.QP("");
			((ibo40p.OfxClient)obj).fD("");
			((ibo40p.OfxClient)obj).fU("");
			obj.fr("");
			obj.fE("");
			obj.fJ("102");
			obj.fU("");
			obj.D((int)60);
		}
		catch (ibo40p.ft) {
		}
		// The first matching branch settles licensing: the ibo40p.fH.s() test, an explicit key,
		// the context-swapping branch when GetHttpContext is non-null at runtime, or a plain
		// Validate call.
		if (ibo40p.fH.s()) {
			rtk_pass = true;
		}
		else if (rtk != null) {
			// Set key explicitly.
			this.rtk = rtk;
			// The explicit key is kept in rtk so RuntimeLicense returns it, and is registered
			// here, which is why rtk_pass can be set immediately.
			ibo40p.P.g(11, typeof(Bankstatement), rtk);
			rtk_pass = true;
		}
		else if ((GetHttpContext() != null) && (System.ComponentModel.LicenseManager.CurrentContext.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)) {
			// Locking on the LicenseManager type keeps other code that takes the same lock from
			// running while the temporary context is installed.
			lock (typeof(System.ComponentModel.LicenseManager)) {
				System.ComponentModel.LicenseContext ctx = System.ComponentModel.LicenseManager.CurrentContext;
				try {
					System.ComponentModel.LicenseManager.CurrentContext = new ibo40p.k();
					#pragma warning disable 0618
					// LockContext stops other code from replacing the temporary context while
					// Validate runs; it is keyed by the static licenseManagerLock, and only that
					// same object can unlock it.
					System.ComponentModel.LicenseManager.LockContext(licenseManagerLock);
					#pragma warning restore 0618
					// In this branch the returned License is not kept in lob and any failure is
					// swallowed, so rtk_pass stays false and the first public method call
					// registers rtk instead.
					System.ComponentModel.LicenseManager.Validate(typeof(Bankstatement), this);
				}
				catch (System.Exception) {
				}
				finally {
					// Unlocking must precede restoring the context, because LicenseManager refuses
					// to change CurrentContext while it is locked; both steps sit in finally so
					// the process-wide context is restored even when Validate throws.
					System.ComponentModel.LicenseManager.UnlockContext(licenseManagerLock);
					System.ComponentModel.LicenseManager.CurrentContext = ctx; // restore to the way it was.
				}
			}
		}
		else {
			// Validate throws LicenseException when no valid license is found, so construction
			// fails here; the License it returns is held in lob until disposal, and rtk_pass stays
			// false.
			lob = System.ComponentModel.LicenseManager.Validate(typeof(Bankstatement), this);
		}
	}

	/// <summary>
	/// Releases the license first and clears lob so a repeated call skips it; obj is disposed but
	/// not cleared.
	/// </summary>
	private void MyDispose() {
		if (lob != null) {
			lob.Dispose();
			lob = null;
		}
		if (obj != null)
			obj.Dispose();
	}

	[Description("Runtime license key (derived automatically from the development license).")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(false)]
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
	public string RuntimeLicense {
		// Returns a cached non-empty key; otherwise asks ibo40p.P.O for one, caches what comes
		// back, and maps a null result or any exception to the empty string.
		get {
			if (!(rtk == null || rtk.Length <= 0))
				return rtk;
			else {
				try {
					int licensedDetails = 0;
					rtk = ibo40p.P.O(11, typeof(Bankstatement), ref licensedDetails);
				}
				catch (System.Exception) {
				}
				return (rtk == null) ? "" : rtk;
			}
		}
		// Null and empty values are ignored rather than clearing the key; "-" is the only way to
		// clear it: it passes the length test and is stored, then the second test resets rtk to
		// null, so the next get asks ibo40p.P.O again.
		set {
			if (value != null && value.Length > 0)
				rtk = value;
			if (value == "-")
				rtk = null;
		}
	}

	/// <summary>
	/// base.Dispose runs in finally so component-level cleanup happens even if releasing the
	/// license or the inner object throws.
	/// </summary>
	protected override void Dispose(bool disposing) {
		try {
			MyDispose();
		}
		finally {
			base.Dispose(disposing);
		}
	}


	[Description("Information about the component. Click to visit the product web page.")]
	[EditorAttribute(typeof(AboutBankstatementTypeEditor), typeof(UITypeEditor))]
	[DefaultValue("E-Banking Integrator V4 - www.nsoftware.com")]
	[ParenthesizePropertyName(true)]
	public string About {
		get {
			return "E-Banking Integrator V4 [Build 4865]";
		}
		// Assignments are discarded; the getter always returns the constant text.
		set {}
	}
	// event delegate declarations
	public delegate void OnConnectionStatusHandler(object sender, BankstatementConnectionStatusEventArgs e);
	public delegate void OnErrorHandler(object sender, BankstatementErrorEventArgs e);
	public delegate void OnSSLServerAuthenticationHandler(object sender, BankstatementSSLServerAuthenticationEventArgs e);
	public delegate void OnSSLStatusHandler(object sender, BankstatementSSLStatusEventArgs e);

	/// <summary>
	/// Created in the constructor with this component and syncObj; every property and method
	/// forwards to it, and Dispose releases it.
	/// </summary>
	private ibo40p.BankStatement obj;
	private object syncObj;
	/// <summary>
	/// Runtime key: set by the key constructor or the RuntimeLicense setter, filled lazily by the
	/// RuntimeLicense getter, and passed to ibo40p.P.g by the first public method call while
	/// rtk_pass is false.
	/// </summary>
	private string rtk;
	/// <summary>
	/// Static, so every instance uses the same key object for LockContext and UnlockContext.
	/// </summary>
	private static readonly object licenseManagerLock = new object();
	/// <summary>
	/// License returned by the plain Validate branch; it stays null in the other branches.
	/// </summary>
	private System.ComponentModel.License lob;
		  


	[Description("Fired to indicate changes in connection state.")]
	public event OnConnectionStatusHandler OnConnectionStatus {
		// Synchronized on an instance accessor locks this component, so concurrent add and remove
		// calls on one component run one at a time.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { connectionStatusEvent += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { connectionStatusEvent -= value; }
	}
	/// <summary>
	/// Backing delegate that FireConnectionStatus tests for null and invokes directly; the other
	/// three events follow the same pattern.
	/// </summary>
	OnConnectionStatusHandler connectionStatusEvent;
	[Description("Information about errors during data delivery.")]
	public event OnErrorHandler OnError {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { errorEvent += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { errorEvent -= value; }
	}
	OnErrorHandler errorEvent;
	[Description("Fired after the server presents its certificate to the client.")]
	public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sslServerAuthenticationEvent += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sslServerAuthenticationEvent -= value; }
	}
	OnSSLServerAuthenticationHandler sslServerAuthenticationEvent;
	[Description("Shows the progress of the secure connection.")]
	public event OnSSLStatusHandler OnSSLStatus {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sslStatusEvent += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sslStatusEvent -= value; }
	}
	OnSSLStatusHandler sslStatusEvent;

	/// <summary>
	/// When set and InvokeRequired is true for the calling thread, each Fire method runs its
	/// handler on this control's thread.
	/// </summary>
	private Control invoker;


	[Description("If set to a valid Control, all event calls are synchronized through it.")]
	[DefaultValue(null)]
	[Browsable(true)]
	public Control InvokeThrough {
		get { return invoker; }
		set { invoker = value; }
	}

	/// <summary>
	/// The value is stored and read through the inner object rather than in this class, so it is
	/// whatever obj keeps.
	/// </summary>
	[Description("Gets or sets an object that can be used to synchronize access to this component.")]
	[Browsable(false)]
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
	public object SyncRoot { get { return obj.W(); } set { obj.A(value); } }	

	/// <summary>
	/// Builds the argument object only when a handler is attached, so with no subscribers nothing
	/// is marshalled and no error is raised.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
		if (connectionStatusEvent != null) {
			BankstatementConnectionStatusEventArgs e = new BankstatementConnectionStatusEventArgs();
			// Charset is read from the inner object at fire time, so a handler sees the current
			// setting.
			e.Charset = obj.v();
			e._ConnectionEvent = connectionEvent;
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				// BeginInvoke plus polling keeps the handler on the control's thread while this
				// thread waits; EndInvoke rethrows any exception the handler threw, so it reaches
				// the catch below.
				if (invoker != null && invoker.InvokeRequired) {
					// syncObj stays locked while waiting, and completion is polled in 10 ms steps
					// through MonitorWait.Q on the same monitor.
					lock (syncObj) {
						#pragma warning disable 0618
						IAsyncResult iar = invoker.BeginInvoke(connectionStatusEvent, new Object[] {this, e} );
						#pragma warning restore 0618
						while (!iar.IsCompleted)
							MonitorWait.Q(syncObj, 0x0a);
						invoker.EndInvoke(iar);
					}
				}
				else
					connectionStatusEvent(this, e);
			}
			catch (Exception ex) {
				// A handler exception is wrapped with code -1 and a prefixed message, e.g. a
				// message "bad" becomes "External application error: bad"; it goes to OnError when
				// attached and then to obj.L either way.
				ft err = new ft(ex, -1, "External application error: " + ex.Message);
				if (errorEvent != null) {
					BankstatementErrorEventArgs errArg = new BankstatementErrorEventArgs();
					errArg._ErrorCode = err.s();
					errArg._Description = err.W();
					// OnError is invoked here directly on the current thread, not through
					// InvokeThrough, and an exception it throws leaves this method before obj.L
					// runs.
					errorEvent(this, errArg);
				}
				obj.L(err);
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireError(int errorCode, string description) {
		// Unlike the other Fire methods, a failing OnError handler is not re-raised as another
		// OnError; it only goes to obj.L, so OnError is never fired from within itself.
		if (errorEvent != null) {
			BankstatementErrorEventArgs e = new BankstatementErrorEventArgs();
			e.Charset = obj.v();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						#pragma warning disable 0618
						IAsyncResult iar = invoker.BeginInvoke(errorEvent, new Object[] {this, e} );
						#pragma warning restore 0618
						while (!iar.IsCompleted)
							MonitorWait.Q(syncObj, 0x0a);
						invoker.EndInvoke(iar);
					}
				}
				else
					errorEvent(this, e);
			}
			catch (Exception ex) {
				ft err = new ft(ex, -1, "External application error: " + ex.Message);
				obj.L(err);
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
		if (sslServerAuthenticationEvent != null) {
			BankstatementSSLServerAuthenticationEventArgs e = new BankstatementSSLServerAuthenticationEventArgs();
			e.Charset = obj.v();
			// The array reference is stored, not copied, so handlers reading CertEncoded see the
			// caller's array.
			e._CertEncodedB = certEncoded;
			e._CertSubject = certSubject;
			e._CertIssuer = certIssuer;
			e._Status = status;
			// accept is a one-element in/out array: its first entry seeds e.Accept (a null or
			// empty array throws here) and is overwritten after the handler returns.
			e._Accept = accept[0];
			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						#pragma warning disable 0618
						IAsyncResult iar = invoker.BeginInvoke(sslServerAuthenticationEvent, new Object[] {this, e} );
						#pragma warning restore 0618
						while (!iar.IsCompleted)
							MonitorWait.Q(syncObj, 0x0a);
						invoker.EndInvoke(iar);
					}
				}
				else
					sslServerAuthenticationEvent(this, e);
			}
			catch (Exception ex) {
				ft err = new ft(ex, -1, "External application error: " + ex.Message);
				if (errorEvent != null) {
					BankstatementErrorEventArgs errArg = new BankstatementErrorEventArgs();
					errArg._ErrorCode = err.s();
					errArg._Description = err.W();
					errorEvent(this, errArg);
				}
				obj.L(err);
			}
			// Runs after the catch too, so a handler that changed Accept before throwing still has
			// its choice written back; e.g. accept[0] false and a handler setting Accept true
			// leaves accept[0] true.
			accept[0] = e._Accept;
		}
	}

	/// <summary>
	/// Same marshal-and-report pattern as FireConnectionStatus, carrying only a message string.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireSSLStatus(string message) {
		if (sslStatusEvent != null) {
			BankstatementSSLStatusEventArgs e = new BankstatementSSLStatusEventArgs();
			e.Charset = obj.v();
			e._Message = message;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						#pragma warning disable 0618
						IAsyncResult iar = invoker.BeginInvoke(sslStatusEvent, new Object[] {this, e} );
						#pragma warning restore 0618
						while (!iar.IsCompleted)
							MonitorWait.Q(syncObj, 0x0a);
						invoker.EndInvoke(iar);
					}
				}
				else
					sslStatusEvent(this, e);
			}
			catch (Exception ex) {
				ft err = new ft(ex, -1, "External application error: " + ex.Message);
				if (errorEvent != null) {
					BankstatementErrorEventArgs errArg = new BankstatementErrorEventArgs();
					errArg._ErrorCode = err.s();
					errArg._Description = err.W();
					errorEvent(this, errArg);
				}
				obj.L(err);
			}
		}
	}



	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("A list of bank statement closing information for the date range ( StartDate and EndDate ) selected.")]
	[Category("BankStatement")]
	public ClosingDetailList ClosingDetails {
		get {
			try {
				// Each read wraps the current obj.Qx() result in a new ClosingDetailList, so two
				// reads give distinct wrappers; failures surface as SyvaTroException, not the
				// Bankstatement-specific type the scalar properties use.
				return new ClosingDetailList(obj.Qx(), true);
			}
			catch (ft err) {
				throw new SyvaTroException(err);
			}
		}
	}


	/// <summary>
	/// The designer serializes Firewall only while the inner object returns a settings object.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeFirewall() { return (this.Firewall != null); }
	[Description("A set of properties related to firewall access.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Category("BankStatement")]
	[Browsable(true)]
	public Firewall Firewall {
		get {
			try {
				ibo40p.FirewallSettings val6 = obj.kJ();
				// Null maps to null in both directions; otherwise the inner settings are wrapped
				// on get and unwrapped on set, and the certificate properties below follow the
				// same rule.
				return val6 != null ? new Firewall(val6) : null;
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.kN((value != null) ? value.Unwrap() : null);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}



	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLAcceptServerCert() { return (SSLAcceptServerCert != null); }
	[Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
	[EditorAttribute(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Category("BankStatement")]
	[Browsable(true)]
	public Certificate SSLAcceptServerCert {
		get {
			try {
				ibo40p.CertificateSetting val6 = obj.kA();
				return val6 != null ? new Certificate(val6) : null;
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.kB((value != null) ? value.Unwrap() : null);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}



	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLCert() { return (SSLCert != null); }
	[Description("The certificate to be used during SSL negotiation.")]
	[EditorAttribute(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Category("BankStatement")]
	[Browsable(true)]
	public Certificate SSLCert {
		get {
			try {
				ibo40p.CertificateSetting val6 = obj.kk();
				return val6 != null ? new Certificate(val6) : null;
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.kg((value != null) ? value.Unwrap() : null);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}



	/// <summary>
	/// Always false, so the read-only last-connection certificate is never written into designer
	/// code.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLServerCert() { return false; }
	[Description("The server certificate for the last established connection.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[ReadOnly(true)]
	[Category("BankStatement")]
	[Browsable(true)]
	public Certificate SSLServerCert {
		get {
			try {
				ibo40p.CertificateSetting val6 = obj.kN();
				return val6 != null ? new Certificate(val6) : null;
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}


	[Description("A list of transactions in a bank statement for the date range ( StartDate and EndDate ) selected.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	[Category("BankStatement")]
	public TransactionDetailList Transactions {
		get {
			try {
				// Same per-read wrapping as ClosingDetails, over obj.QH().
				return new TransactionDetailList(obj.QH(), true);
			}
			catch (ft err) {
				throw new SyvaTroException(err);
			}
		}
	}


	[Description("The account number used for the next statement download.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string AccountId {
		get {
			try {
				// Reads and writes use different inner members, fZ and fI; fI is also what the
				// constructor calls with an empty string to seed this value.
				return obj.fZ();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.fI(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Indicates the type of bank account.")]
	[DefaultValue(BankstatementAccountTypes.atChecking)]
	[Category("BankStatement")]
	[Browsable(true)]
	public BankstatementAccountTypes AccountType {
		get {
			try {
				// The inner int is cast without a range check, so an undefined value passes
				// through as an unnamed enum value.
				return (BankstatementAccountTypes)obj.fC();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.fN((int)value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Amount of the available balance.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	[ReadOnly(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string AvailableBalance {
		get {
			try {
				// Read-only and hidden from serialization because the value comes from the inner
				// object as a string and is never set by the caller.
				return obj.QP();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Date of the available balance.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	[ReadOnly(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string AvailableBalanceDate {
		get {
			try {
				return obj.QY();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Number that identifies the bank.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string BankId {
		get {
			try {
				return obj.Qg();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				// Calls obj.fL directly, while FIId's setter calls fL through an OfxClient cast;
				// the cast decides which declaration the compiler binds to, so the two must not be
				// swapped.
				obj.fL(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Default currency code for this statement.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	[ReadOnly(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string CurrencyCode {
		get {
			try {
				return obj.Qf();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("End date of statement requested.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string EndDate {
		get {
			try {
				return obj.Qk();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.fD(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Financial institution identifier.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string FIId {
		get {
			try {
				return ((ibo40p.OfxClient)obj).Qk();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				((ibo40p.OfxClient)obj).fL(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Financial institution organization name.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string FIOrganization {
		get {
			try {
				return ((ibo40p.OfxClient)obj).Qg();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				// obj.fN is called with a string here, a different overload from AccountType's
				// fN(int).
				obj.fN(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Financial institution URL.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string FIUrl {
		get {
			try {
				return ((ibo40p.OfxClient)obj).fZ();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				((ibo40p.OfxClient)obj).fI(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Filename and location to save the image content of a transaction or statement.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string ImageFileName {
		get {
			try {
				// Read through the OfxClient view but written with obj.Qx(string); ClosingDetails
				// reads obj.Qx() with no argument, a different overload.
				return ((ibo40p.OfxClient)obj).QB();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.Qx(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Whether the server has to return data for bank transactions or closing statements images.")]
	[DefaultValue(false)]
	[Category("BankStatement")]
	[Browsable(true)]
	public bool IncludeImages {
		get {
			try {
				// The cast matters: GetClosingInfo calls obj.QA() without it, and this getter
				// needs the bool-returning OfxClient member.
				return ((ibo40p.OfxClient)obj).QA();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.Qs(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Amount of the ledger balance.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	[ReadOnly(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string LedgerBalance {
		get {
			try {
				return obj.QQ();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Date of the ledger balance.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	[ReadOnly(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string LedgerBalanceDate {
		get {
			try {
				return obj.Qm();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Access key value received after a MFA authentication in a previous signon.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string OFXAccessKey {
		get {
			try {
				return ((ibo40p.OfxClient)obj).Qs();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.QP(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("OFX application identifier.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string OFXAppId {
		get {
			try {
				return ((ibo40p.OfxClient)obj).QO();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				((ibo40p.OfxClient)obj).fD(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("OFX application version.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string OFXAppVersion {
		get {
			try {
				return ((ibo40p.OfxClient)obj).Qf();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				((ibo40p.OfxClient)obj).fU(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("User's password.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string OFXPassword {
		get {
			try {
				return ((ibo40p.OfxClient)obj).Qm();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.fr(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("The current OFX request aggregate.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(false)]
	[ReadOnly(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string OFXRequest {
		get {
			try {
				return obj.QE();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("The current OFX response aggregate.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string OFXResponse {
		get {
			try {
				return obj.QJ();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		// Writable, unlike OFXRequest; the value is passed as is to obj.Qt.
		set {
			try {
				obj.Qt(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("User's id.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string OFXUser {
		get {
			try {
				return ((ibo40p.OfxClient)obj).QP();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.fE(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("OFX API version.")]
	[DefaultValue("102")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string OFXVersion {
		get {
			try {
				// The constructor seeds "102", matching DefaultValue, so the designer treats the
				// initial value as the default and does not serialize it.
				return ((ibo40p.OfxClient)obj).QQ();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.fJ(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("Start date of requested transaction list.")]
	[DefaultValue("")]
	[Category("BankStatement")]
	[Browsable(true)]
	public string StartDate {
		get {
			try {
				return obj.QO();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.fU(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	[Description("A timeout for the component.")]
	[DefaultValue(60)]
	[Category("BankStatement")]
	[Browsable(true)]
	public int Timeout {
		get {
			try {
				// Read through the InnerObjectBase view but set with obj.D; the constructor seeds
				// 60 to match DefaultValue.
				return ((ibo40p.InnerObjectBase)obj).kx();
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
		set {
			try {
				obj.D(value);
			}
			catch (ft err) {
				throw new SyvaTroBankstatementException(err);
			}
		}
	}

	/// <summary>
	/// Like every public method here, first registers rtk with ibo40p.P.g if rtk_pass is still
	/// false, then sets the flag so later calls skip it; rtk may still be null at that point.
	/// </summary>
	public string Config(string configurationString) {
		if (!rtk_pass) {
			ibo40p.P.g(11, typeof(Bankstatement), rtk);
			rtk_pass = true;
		}
		// Exact, case-sensitive match: "NodeID" is answered by ibo40p.Q.g() without consulting
		// obj, while "nodeid" goes to obj.OD.
		if (configurationString == "NodeID")
			return ibo40p.Q.g();
		try {
			return obj.OD(configurationString);
		}
		catch (ft err) {
			throw new SyvaTroBankstatementException(err);
		}
	}

	public void GetClosingInfo() {
		if (!rtk_pass) {
			ibo40p.P.g(11, typeof(Bankstatement), rtk);
			rtk_pass = true;
		}
		try {
			obj.QA();
		}
		catch (ft err) {
			throw new SyvaTroBankstatementException(err);
		}
	}

	/// <summary>
	/// Returns whatever obj.kO yields for the reference and its type; ft failures are rethrown as
	/// SyvaTroBankstatementException, as in the other methods.
	/// </summary>
	public byte[] GetImage(string imageRef, string imageRefType) {
		if (!rtk_pass) {
			ibo40p.P.g(11, typeof(Bankstatement), rtk);
			rtk_pass = true;
		}
		try {
			return obj.kO(imageRef, imageRefType);
		}
		catch (ft err) {
			throw new SyvaTroBankstatementException(err);
		}
	}

	public void GetStatement() {
		if (!rtk_pass) {
			ibo40p.P.g(11, typeof(Bankstatement), rtk);
			rtk_pass = true;
		}
		try {
			obj.Qv();
		}
		catch (ft err) {
			throw new SyvaTroBankstatementException(err);
		}
	}

	public void ReadOFXDataFile(string fileName) {
		if (!rtk_pass) {
			ibo40p.P.g(11, typeof(Bankstatement), rtk);
			rtk_pass = true;
		}
		try {
			obj.QU(fileName);
		}
		catch (ft err) {
			throw new SyvaTroBankstatementException(err);
		}
	}

	/// <summary>
	/// Calls the no-argument fU, a different overload from the StartDate setter's fU(string).
	/// </summary>
	public void Reset() {
		if (!rtk_pass) {
			ibo40p.P.g(11, typeof(Bankstatement), rtk);
			rtk_pass = true;
		}
		try {
			obj.fU();
		}
		catch (ft err) {
			throw new SyvaTroBankstatementException(err);
		}
	}

	public void WriteOFXDataFile(string fileName) {
		if (!rtk_pass) {
			ibo40p.P.g(11, typeof(Bankstatement), rtk);
			rtk_pass = true;
		}
		try {
			obj.QD(fileName);
		}
		catch (ft err) {
			throw new SyvaTroBankstatementException(err);
		}
	}

}

/// <summary>
/// Filled by FireConnectionStatus through the internal fields; handlers can read every value, but
/// only Charset has a public setter.
/// </summary>
public class BankstatementConnectionStatusEventArgs : EventArgs {

	public string Charset {
		get {return _Charset; }
		set { _Charset = value; }
	}

	public string ConnectionEvent {
		get {return _ConnectionEvent; }
	}

	public int StatusCode {
		get {return _StatusCode; }
	}

	public string Description {
		get {return _Description; }
	}


	// end of public event arguments

	#region Private Implementation
	
	internal string _Charset;
	
	internal string _ConnectionEvent;
	
	internal int _StatusCode;
	
	internal string _Description;
	#endregion


}

/// <summary>
/// Built by FireError and also by the other Fire methods when a handler throws; in that second case
/// Charset is never set and stays null.
/// </summary>
public class BankstatementErrorEventArgs : EventArgs {

	public string Charset {
		get {return _Charset; }
		set { _Charset = value; }
	}

	public int ErrorCode {
		get {return _ErrorCode; }
	}

	public string Description {
		get {return _Description; }
	}


	// end of public event arguments

	#region Private Implementation
	
	internal string _Charset;
	
	internal int _ErrorCode;
	
	internal string _Description;
	#endregion


}

/// <summary>
/// Accept is the only value a handler hands back: FireSSLServerAuthentication copies it into the
/// caller's array after the handler runs.
/// </summary>
public class BankstatementSSLServerAuthenticationEventArgs : EventArgs {

	public string Charset {
		get {return _Charset; }
		set { _Charset = value; }
	}

	public byte[] CertEncoded {
		get {return _CertEncodedB; }
		
	}

	public string CertSubject {
		get {return _CertSubject; }
	}

	public string CertIssuer {
		get {return _CertIssuer; }
	}

	public string Status {
		get {return _Status; }
	}

	public bool Accept {
		get {return _Accept; }
		set { _Accept = value; }
	}


	// end of public event arguments

	#region Private Implementation
	
	internal string _Charset;
	
	internal byte[] _CertEncodedB;
	
	internal string _CertSubject;
	
	internal string _CertIssuer;
	
	internal string _Status;
	
	internal bool _Accept;
	
	#endregion


}

/// <summary>
/// Carries one status message, filled by FireSSLStatus along with Charset.
/// </summary>
public class BankstatementSSLStatusEventArgs : EventArgs {

	public string Charset {
		get {return _Charset; }
		set { _Charset = value; }
	}

	public string Message {
		get {return _Message; }
	}


	// end of public event arguments

	#region Private Implementation
	
	internal string _Charset;
	
	internal string _Message;
	#endregion


}

}  // end of namespace
