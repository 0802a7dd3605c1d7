using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using nsoftware.SyvaTro;

namespace nsoftware.SyvaTro {
  #pragma warning disable 1573, 1591
  #pragma warning disable 0168, 0219, 0414, 1717
  /// <summary>
  /// DefaultEvent names the event the designer wires up when the component is double-clicked.
  /// </summary>
  [DefaultEvent("OnSSLStatus")]
  [LicenseProvider(typeof(LoanstatementExtraValues))]
  public class Loanstatement : System.ComponentModel.Component, ibo40p.Bv, ibo40p.QA {
    /// <summary>
    /// The key passed to LockContext and UnlockContext must be the same object. A single static
    /// instance gives every Loanstatement the same key.
    /// </summary>
    private static readonly object licenseManagerLock = new object();

    private ibo40p.LoanStatement obj;
    private object syncObj;
    private string rtk;
    private System.ComponentModel.License lob;

    public delegate void OnConnectionStatusHandler(object sender, LoanstatementConnectionStatusEventArgs e);
    public delegate void OnErrorHandler(object sender, LoanstatementErrorEventArgs e);
    public delegate void OnSSLServerAuthenticationHandler(object sender, LoanstatementSSLServerAuthenticationEventArgs e);
    public delegate void OnSSLStatusHandler(object sender, LoanstatementSSLStatusEventArgs e);

    private static object GetHttpContextBase() {
      return null;
    }
    private static object GetHttpContext() {
      try {
        return GetHttpContextBase();
      } catch {
        return null;
      }
    }

    #pragma warning restore 1573, 1591
    #pragma warning restore 0168, 0219, 0414, 1717
    /// <summary>
    /// Default constructor, initializes a new instance of Loanstatement.
    /// </summary>
    public Loanstatement() : this((System.ComponentModel.IContainer)null, (string)null) {}
    /// <summary>
    /// Constructor providing runtime license key, initializes a new instance of Loanstatement.
    /// </summary>
    /// <param name = "rtk">The run-time license key (provides royalty-free component distribution).</param>
    public Loanstatement(string rtk) : this((System.ComponentModel.IContainer)null, rtk) {}
    /// <summary>
    /// Constructor providing container, initializes a new instance of Loanstatement.
    /// </summary>
    /// <param name = "container">The container that will contain the component.</param>
    public Loanstatement(System.ComponentModel.IContainer container) : this(container, (string)null) {}
    // runtime key validation
    private bool rtk_pass = false;
    /// <summary>
    /// Constructor providing container and runtime license key, initializes a new instance of Loanstatement.
    /// </summary>
    /// <param name = "container">The container that will contain the component.</param>
    /// <param name = "rtk">The run-time license key (provides royalty-free component distribution).</param>
    public Loanstatement(System.ComponentModel.IContainer container, string rtk) {
      // The component joins the container before anything else, so the container disposes it even
      // if the setup below fails.
      if (container != null)
        container.Add(this);
      // Every property gets its default here. Any ibo40p.ft raised during setup is swallowed, so
      // construction never fails on a default value.
      try {
        syncObj = new object();
        obj = new ibo40p.LoanStatement(this, syncObj);
        obj.fI("");
        obj.fN(0);
        obj.fL("");
        ((ibo40p.OfxClient) obj).fL("");
        obj.fN("");
        ((ibo40p.OfxClient) obj).fI("");
        obj.Qx("");
        obj.Qs(false);
        obj.QP("");
        ((ibo40p.OfxClient) obj).fD("");
        obj.fU("");
        obj.fr("");
        obj.fE("");
        // "102" matches the DefaultValue attribute on OFXVersion. The designer leaves out
        // properties that equal their DefaultValue, so these two must agree.
        obj.fJ("102");
        obj.fD("");
        // 60 matches the DefaultValue attribute on Timeout, for the same reason.
        obj.D(60);
      } catch (ibo40p.ft e) {
        // exception is ignored at constructor
      }

      // Licensing is settled in a fixed order. First the check on ibo40p.fH, then an explicit
      // run-time key, then the hosted run-time path, and last normal LicenseManager validation.
      // Only the first match runs. The key path and the fH path mark rtk_pass at once. The other
      // paths leave it false, so the first method call registers the key later.
      if (ibo40p.fH.s()) {
        rtk_pass = true;
      } else if (rtk != null) {
        this.rtk = rtk;
        // The key is registered under product code 14. The same code is used by the RuntimeLicense
        // getter and by every method's lazy registration, so all three must stay in step.
        ibo40p.P.g(14, typeof(Loanstatement), rtk);
        rtk_pass = true;
      } else if (GetHttpContext() != null && System.ComponentModel.LicenseManager.CurrentContext.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime) {
        // LicenseManager's context is process-wide, so the swap, the validation and the restore
        // are done under a lock on its type. Another thread validating at the same time then never
        // sees this temporary context.
        lock (typeof(System.ComponentModel.LicenseManager)) {
          System.ComponentModel.LicenseContext l = System.ComponentModel.LicenseManager.CurrentContext;
          try {
            // This context replaces the current one only for the Validate call below. The finally
            // block restores it even if Validate throws, so later validations by other components
            // see the original context.
            System.ComponentModel.LicenseManager.CurrentContext = new ibo40p.k();
            // LockContext with the shared static key blocks any other code from changing
            // CurrentContext until the matching UnlockContext in the finally block.
            System.ComponentModel.LicenseManager.LockContext(licenseManagerLock);
            System.ComponentModel.LicenseManager.Validate(typeof(Loanstatement), this);
          } catch (System.Exception e) {
            // exception is ignored at constructor
          } finally {
            // Unlock must come before the context is restored, because a locked context cannot be
            // reassigned.
            System.ComponentModel.LicenseManager.UnlockContext(licenseManagerLock);
            System.ComponentModel.LicenseManager.CurrentContext = l;
          }
        }
      } else {

        // The returned License is held for the component's lifetime and released in MyDispose. A
        // validation failure here is not caught, so it escapes the constructor.
        lob = System.ComponentModel.LicenseManager.Validate(typeof(Loanstatement), this);
      }
    }
    /// <summary>
    /// lob is nulled after disposal, so a second call does not dispose it twice. obj is not nulled,
    /// so it receives Dispose on each call.
    /// </summary>
    private void MyDispose() {
      if (lob != null) {
        lob.Dispose();
        lob = null;
      }
      if (obj != null)
        obj.Dispose();
    }

    /// <summary>
    /// Provides access to the license key for components distributed at run time.
    /// </summary>
    [Browsable(false)]
    [Category("LoanStatement")]
    [Description("Runtime license key (derived automatically from the development license).")]
    [DefaultValue("")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public string RuntimeLicense {
      get {
        // A key that is already set, whether passed in or assigned, is returned as is. Only a null
        // or empty key triggers the lookup below.
        if (!(rtk == null || rtk.Length <= 0)) return rtk;
        try {
          System.Int32 e = 0;
          // Any failure of the lookup is swallowed. The getter then returns "" rather than null,
          // so callers never see null.
          rtk = ibo40p.P.O(14, typeof(Loanstatement), ref e);
        } catch (System.Exception ex) {}
        return rtk == null ? "" : rtk;
      }
      set {
        // Null or empty values are ignored rather than clearing the key.
        if (value != null && value.Length > 0)
          rtk = value;
        // "-" is the only way to clear the key. It is first stored by the line above, then
        // replaced with null, so the next get performs the lookup again.
        if (value == "-")
            rtk = null;
      }
    }

    #region Object Lifetime
    /// <summary>
    /// Dispose the component (called by Finalize too if object not explicitly disposed).
    /// </summary>
    protected override void Dispose(bool disposing) {
      // base.Dispose runs even if MyDispose throws, so container removal and the Disposed event
      // still happen.
      try {
        MyDispose();
      } finally {
        base.Dispose(disposing);
      }
    }
    #endregion

    #region Properties
    /// <summary>
    /// Information about the component. Click to visit the product web page.
    /// 
    /// This property reflects the version of the component.
    /// </summary>
    [Description("Information about the component. Click to visit the product web page.")]
    [ParenthesizePropertyName(true)]
    [DefaultValue("E-Banking Integrator V4 - www.nsoftware.example")]
    [EditorAttribute(typeof(AboutLoanstatementTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string About {
      // A fixed build string is returned whatever was assigned.
      get { return "E-Banking Integrator V4 [Build 4865]"; }
      // The setter ignores its value. It exists only so the designer can show and serialize the
      // property.
      set { }
    }
    #endregion

    #region Events

    /// <summary>
    /// Fired to indicate changes in connection state.
    /// 
    /// A client is connected when a connection has been successfully established, and disconnected when the connection is closed—either by the client or by the server. Use the ConnectionStatusEvent event to track connections and disconnections.
    /// </summary>
    [Description("Fired to indicate changes in connection state.")]
    public event OnConnectionStatusHandler OnConnectionStatus;
    /// <summary>Fired in order to relay information about errors that occurred during data delivery to the client.</summary>
    [Description("Information about errors during data delivery.")]
    public event OnErrorHandler OnError;
    /// <summary>
    /// Fired after the server presents its certificate to the client.
    /// 
    /// This event is fired after the server presents its certificate to the client. Information about the server's certificate can be retrieved from the arguments to this event. Checking can be performed to ensure security all throughout the connection, and if the client wants to go forth with the connection it should set accept to true.
    /// </summary>
    [Description("Fired after the server presents its certificate to the client.")]
    public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication;
    /// <summary>
    /// Shows the progress of the secure connection.
    /// 
    /// This event is fired to give information about the secure connection's progress.
    /// </summary>
    [Description("Shows the progress of the secure connection.")]
    public event OnSSLStatusHandler OnSSLStatus;

    #endregion

    #region Event generation methods
    /// <summary>
    /// Control that, if set and visible, will be used to synchronize events that might be called on a thread other than the main thread. For 
    /// example, when a control's method is invoked from an event or method, InvokeRequired might return true if the control was created 
    /// on a different thread than the thread performing the event or method.
    /// </summary>
    [Browsable(true)]
    [Description("If set to a valid Control, all event calls are synchronized through it.")]
    [DefaultValue(null)]
    public System.Windows.Forms.Control InvokeThrough {
      get {
        return invoker;
      } 
      set {
        invoker = value;
      }
    }
    private System.Windows.Forms.Control invoker;

    /// <summary>
    /// Reference for internal use. Can be used to synchronize external calls.
    /// </summary>
    [Browsable(false)]
    [Description("Gets or sets an object that can be used to synchronize access to this component.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object SyncRoot {
      get {
        // SyncRoot is stored and read inside obj, not in this class.
        return obj.W();
      } 
      set {
        obj.A(value);
      } 
    }

    /// <summary>Fires the {@link #OnConnectionStatus OnConnectionStatus} event.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
      // Event arguments are built only when a handler is attached. With no subscriber the firing
      // costs nothing.
      if (OnConnectionStatus != null) {
        LoanstatementConnectionStatusEventArgs e = new LoanstatementConnectionStatusEventArgs();
        e.Charset = obj.v();
        e._ConnectionEvent = connectionEvent;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          // When InvokeThrough is set and the caller is off the control's thread, the handler is
          // marshalled to the UI thread. Otherwise it runs directly on the calling thread.
          if (invoker != null && invoker.InvokeRequired) {//required queue an event and call it through the form
            IAsyncResult ar;
            // The firing thread holds syncObj while it waits, so other event firings wait behind
            // this one. Handlers therefore run one at a time and in order.
            lock(syncObj) {
              ar = invoker.BeginInvoke((Delegate) OnConnectionStatus, new object[]{this, e});
              while (! ar.IsCompleted) ibo40p.MonitorWait.Q(syncObj, 10);
              // EndInvoke rethrows any exception from the handler, so the catch below handles
              // UI-thread and direct calls alike.
              invoker.EndInvoke(ar);
            }
          } else {
            OnConnectionStatus(this, e);
          }

        } catch (System.Exception ex) {
          // Exceptions from user handlers are wrapped with code -1. They are reported through
          // OnError first, then handed to obj.L.
          ibo40p.ft exException = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            LoanstatementErrorEventArgs err = new LoanstatementErrorEventArgs();
            err._ErrorCode = exException.s();
            err._Description = exException.W();
            OnError(this, err);
          }
          obj.L(exException);
        }
      }
    }
    /// <summary>Fires the {@link #OnError OnError} event.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireError(int errorCode, string description) {
      if (OnError != null) {
        LoanstatementErrorEventArgs e = new LoanstatementErrorEventArgs();
        e.Charset = obj.v();
        e._ErrorCode = errorCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {//required queue an event and call it through the form
            IAsyncResult ar;
            lock(syncObj) {
              ar = invoker.BeginInvoke((Delegate) OnError, new object[]{this, e});
              while (! ar.IsCompleted) ibo40p.MonitorWait.Q(syncObj, 10);
              invoker.EndInvoke(ar);
            }
          } else {
            OnError(this, e);
          }

        } catch (System.Exception ex) {
          // A failing OnError handler is not reported through OnError again, which would recurse.
          // It goes straight to obj.L.
          ibo40p.ft exException = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          obj.L(exException);
        }
      }
    }
    /// <summary>Fires the {@link #OnSSLServerAuthentication OnSSLServerAuthentication} event.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
      if (OnSSLServerAuthentication != null) {
        LoanstatementSSLServerAuthenticationEventArgs e = new LoanstatementSSLServerAuthenticationEventArgs();
        e.Charset = obj.v();
        e._CertEncodedB = certEncoded;
        e._CertSubject = certSubject;
        e._CertIssuer = certIssuer;
        e._Status = status;
        // accept is an in/out array of at least one element. Element 0 carries the current
        // decision in and the handler's decision out, so a null or empty array throws here.
        e._Accept = accept[0];
        try {
          if ((invoker != null && invoker.InvokeRequired)) {//required queue an event and call it through the form
            IAsyncResult ar;
            lock(syncObj) {
              ar = invoker.BeginInvoke((Delegate) OnSSLServerAuthentication, new object[]{this, e});
              while (! ar.IsCompleted) ibo40p.MonitorWait.Q(syncObj, 10);
              invoker.EndInvoke(ar);
            }
          } else {
            OnSSLServerAuthentication(this, e);
          }

        } catch (System.Exception ex) {
          ibo40p.ft exException = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            LoanstatementErrorEventArgs err = new LoanstatementErrorEventArgs();
            err._ErrorCode = exException.s();
            err._Description = exException.W();
            OnError(this, err);
          }
          obj.L(exException);
        }
        // The decision is copied back even when the handler threw. In that case the value is
        // whatever the handler left in e._Accept before failing.
        accept[0] = e._Accept;
      }
    }
    /// <summary>Fires the {@link #OnSSLStatus OnSSLStatus} event.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireSSLStatus(string message) {
      if (OnSSLStatus != null) {
        LoanstatementSSLStatusEventArgs e = new LoanstatementSSLStatusEventArgs();
        e.Charset = obj.v();
        e._Message = message;
        try {
          if (invoker != null && invoker.InvokeRequired) {//required queue an event and call it through the form
            IAsyncResult ar;
            lock(syncObj) {
              ar = invoker.BeginInvoke((Delegate) OnSSLStatus, new object[]{this, e});
              while (! ar.IsCompleted) ibo40p.MonitorWait.Q(syncObj, 10);
              invoker.EndInvoke(ar);
            }
          } else {
            OnSSLStatus(this, e);
          }

        } catch (System.Exception ex) {
          ibo40p.ft exException = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            LoanstatementErrorEventArgs err = new LoanstatementErrorEventArgs();
            err._ErrorCode = exException.s();
            err._Description = exException.W();
            OnError(this, err);
          }
          obj.L(exException);
        }
      }
    }
    #endregion

    #region Property method wrappers

    /// <summary>
    /// A list of loan statement closing information for the date range ( StartDate and EndDate ) selected.
    /// 
    /// The ClosingDetails collection contains the loan statement closing information, which was returned by the server.
    /// </summary>
    [Description("A list of loan statement closing information for the date range ( StartDate and EndDate ) selected.")]
    [Browsable(false)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public ClosingDetailList ClosingDetails {
      get {
        try {
          // Each get builds a new list wrapper over obj's data, so two reads do not return the
          // same instance.
          return new ClosingDetailList(this.obj.Qs(), true);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroException(e);
        }
      }
    }
    
    /// <summary>
    /// A set of properties related to firewall access.
    /// 
    /// This property is a pointer to a Firewall type containing the properties that specify or describe firewall access.
    /// </summary>
    [Category("LoanStatement")]
    [Description("A set of properties related to firewall access.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable(true)]
    public Firewall Firewall {
      get {
        try {
          ibo40p.FirewallSettings val = this.obj.kJ();
          // A null from obj stays null rather than becoming an empty Firewall.
          return val != null ? new Firewall(val) : null;
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          // Assigning null passes null through to clear the setting.
          this.obj.kN(value != null ? value.Unwrap() : null);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    /// <summary>
    /// Serialization is driven by this method rather than a DefaultValue. Only a non-null Firewall
    /// is written by the designer.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() { return Firewall != null; }

    /// <summary>
    /// Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.
    /// 
    /// If this property is set, the component will automatically compare the certificate with the server's certificate. If the certificates match, the receiver proceeds to establish a connection with the server.
    /// </summary>
    [Browsable(true)]
    [Category("LoanStatement")]
    [Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public Certificate SSLAcceptServerCert {
      get {
        try {
          ibo40p.CertificateSetting val = this.obj.kA();
          return val != null ? new Certificate(val) : null;
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.kB(value != null ? value.Unwrap() : null);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    /// <summary>
    /// Serialization is driven by this method, so only a non-null certificate is written.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeSSLAcceptServerCert() { return SSLAcceptServerCert != null; }

    /// <summary>
    /// The certificate to be used during SSL negotiation.
    /// 
    /// This property contains a X509 certificate to be used during SSL negotiation.
    /// </summary>
    [Category("LoanStatement")]
    [Description("The certificate to be used during SSL negotiation.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable(true)]
    [Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public Certificate SSLCert {
      get {
        try {
          ibo40p.CertificateSetting val = this.obj.kk();
          return val != null ? new Certificate(val) : null;
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.kg(value != null ? value.Unwrap() : null);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    /// <summary>
    /// Serialization is driven by this method, so only a non-null certificate is written.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeSSLCert() { return SSLCert != null; }

    /// <summary>
    /// The server certificate for the last established connection.
    /// 
    /// This property contains the server certificate for the last established connection.
    /// </summary>
    [Description("The server certificate for the last established connection.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable(true)]
    [ReadOnly(true)]
    [Category("LoanStatement")]
    public Certificate SSLServerCert {
      get {
        try {
          ibo40p.CertificateSetting val = this.obj.kN();
          return val != null ? new Certificate(val) : null;
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    /// <summary>
    /// This certificate comes from the last connection, so it is never written to designer code.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeSSLServerCert() { return false; }

    /// <summary>
    /// A list of transactions in a bank statement for the date range ( StartDate and EndDate ) selected.
    /// 
    /// The Transactions collection contains the transaction details, which was returned by the server.
    /// </summary>
    [Description("A list of transactions in a bank statement for the date range ( StartDate and EndDate ) selected.")]
    [Browsable(false)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public TransactionDetailList Transactions {
      get {
        try {
          return new TransactionDetailList(this.obj.Qx(), true);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroException(e);
        }
      }
    }
    
    /// <summary>
    /// The account number used for the next statement download.
    /// 
    /// This property contains the account number used for the next statement download.
    /// </summary>
    [Description("The account number used for the next statement download.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string AccountId {
      get {
        try {
          return this.obj.fC();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.fI(value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Indicates the type of the loan account.
    /// 
    /// Indicates the type of the loan account. The value of this property should depend on the financial institution being queried.
    /// </summary>
    [Description("Indicates the type of the loan account.")]
    [Browsable(true)]
    [DefaultValue(LoanstatementAccountTypes.atAuto)]
    [Category("LoanStatement")]
    public LoanstatementAccountTypes AccountType {
      get {
        try {
          // The int from obj is cast straight to the enum without a range check, so a value with
          // no named member still comes through.
          return (LoanstatementAccountTypes) this.obj.fr();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.fN((int)value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Amount of the available balance.
    /// 
    /// This property contains the amount of the available balance.
    /// </summary>
    /// <remarks>
    /// The balance returned is a signed amount where a negative amount indicates a debit to the account. However, some financial institutions have been known to return positive amounts in AvailableBalance and LedgerBalance. The best approach to this inconsistency is to check a statement from the same period as the data returned and compare.
    /// </remarks>
    [Description("Amount of the available balance.")]
    [Browsable(true)]
    [DefaultValue("")]
    [ReadOnly(true)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string AvailableBalance {
      get {
        try {
          return this.obj.Qm();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Date of the available balance.
    /// 
    /// This property contains the date of the available balance.
    /// </summary>
    [Description("Date of the available balance.")]
    [Browsable(true)]
    [DefaultValue("")]
    [ReadOnly(true)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string AvailableBalanceDate {
      get {
        try {
          return this.obj.QH();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Default currency code for this statement.
    /// 
    /// This property contains the default currency code for this statement.
    /// The currency codes are based on the ISO 4217 standard, and should be a three-character string, such as "USD", "EUR", or "JPY".
    /// </summary>
    [Description("Default currency code for this statement.")]
    [Browsable(true)]
    [DefaultValue("")]
    [ReadOnly(true)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string CurrencyCode {
      get {
        try {
          return this.obj.Qk();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// End date of statement requested.
    /// 
    /// This property contains the end date of statement requested.
    /// 
    /// Format of the end date is YYYYMMDD.
    /// </summary>
    [Description("End date of statement requested.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string EndDate {
      get {
        try {
          return this.obj.fZ();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.fL(value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Financial institution identifier.
    /// 
    /// This property contains the financial institution identifier.
    /// </summary>
    [Description("Financial institution identifier.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string FIId {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).Qk();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          ((ibo40p.OfxClient) this.obj).fL(value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Financial institution organization name.
    /// 
    /// This property contains the financial institution organization name.
    /// </summary>
    [Description("Financial institution organization name.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string FIOrganization {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).Qg();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.fN((string) value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Financial institution URL.
    /// 
    /// This property contains the financial institution URL.
    /// </summary>
    [Description("Financial institution URL.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string FIUrl {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).fZ();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          ((ibo40p.OfxClient) this.obj).fI(value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Filename and location to save the image content of a transaction or statement.
    /// 
    /// This property contains the filename and location to save the image content of a transaction or statement.
    /// </summary>
    [Description("Filename and location to save the image content of a transaction or statement.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string ImageFileName {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).QB();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.Qx((string) value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Whether the server has to return data for bank transactions or closing statements images.
    /// 
    /// This property contains whether the server has to return data for bank transactions or closing statements images.
    /// </summary>
    [Description("Whether the server has to return data for bank transactions or closing statements images.")]
    [Browsable(true)]
    [DefaultValue(false)]
    [Category("LoanStatement")]
    public bool IncludeImages {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).QA();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.Qs(value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Access key value received after a MFA authentication in a previous signon.
    /// 
    /// This property contains the access key value received after a MFA authentication in a previous signon.
    /// </summary>
    [Description("Access key value received after a MFA authentication in a previous signon.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string OFXAccessKey {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).Qs();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.QP((string) value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// OFX application identifier.
    /// 
    /// This property contains the OFX application identifier.
    /// </summary>
    [Description("OFX application identifier.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string OFXAppId {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).QO();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          ((ibo40p.OfxClient) this.obj).fD(value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// OFX application version.
    /// 
    /// This property contains the OFX application version.
    /// </summary>
    [Description("OFX application version.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string OFXAppVersion {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).Qf();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.fU((string) value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// User's password.
    /// 
    /// This property contains the user's password.
    /// </summary>
    [Description("User's password.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string OFXPassword {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).Qm();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.fr((string) value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// The current OFX request aggregate.
    /// 
    /// This property contains the OFX request request aggregate and can be useful for aggregate OFX requests.
    /// </summary>
    [Description("The current OFX request aggregate.")]
    [Browsable(false)]
    [DefaultValue("")]
    [ReadOnly(true)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string OFXRequest {
      get {
        try {
          return this.obj.QE();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// The current OFX response aggregate.
    /// 
    /// This property contains the OFX response aggregate and can be useful for aggregate OFX responses.
    /// </summary>
    [Description("The current OFX response aggregate.")]
    [Browsable(false)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string OFXResponse {
      get {
        try {
          return this.obj.QJ();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.Qt((string) value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// User's id.
    /// 
    /// This property contains the user's id.
    /// </summary>
    [Description("User's id.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string OFXUser {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).QP();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.fE((string) value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// OFX API version.
    /// 
    /// This property contains the OFX API version.
    /// </summary>
    [Description("OFX API version.")]
    [Browsable(true)]
    [DefaultValue("102")]
    [Category("LoanStatement")]
    public string OFXVersion {
      get {
        try {
          return ((ibo40p.OfxClient) this.obj).QQ();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.fJ((string) value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Amount of the loan principal balance for the current statement.
    /// 
    /// This property return the amount of the loan principal balance for the current statement.
    /// 
    /// The balance returned is a signed amount where a negative amount indicates a debit to the account. However, some financial institutions have been known to return positive amounts in AvailableBalance, PrincipalBalance, and LedgerBalance. The best approach to this inconsistency is to check a statement from the same period as the data returned and compare.
    /// </summary>
    [Description("Amount of the loan principal balance for the current statement.")]
    [Browsable(true)]
    [DefaultValue("")]
    [ReadOnly(true)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string PrincipalBalance {
      get {
        try {
          return this.obj.Qf();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Date and time of the current loan principal balance.
    /// 
    /// This property contains the date and time of the current loan principal balance.
    /// </summary>
    [Description("Date and time of the current loan principal balance.")]
    [Browsable(true)]
    [DefaultValue("")]
    [ReadOnly(true)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string PrincipalBalanceDate {
      get {
        try {
          return this.obj.QY();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Start date of requested transaction list.
    /// 
    /// This property contains the start date of requested transaction list.
    /// 
    /// Format of the start date is YYYYMMDD.
    /// 
    /// If this properly is empty the server will return the list of transactions made since the last statement, using the open statement date. If this properly has a value and it is earlier than the open statement date, the server will return as many transactions as possible since the specified date.
    /// </summary>
    [Description("Start date of requested transaction list.")]
    [Browsable(true)]
    [DefaultValue("")]
    [Category("LoanStatement")]
    public string StartDate {
      get {
        try {
          return this.obj.Qg();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.fD(value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// A timeout for the component.
    /// 
    /// This property is used to set a timeout for the component. The default is 60.
    /// </summary>
    [Description("A timeout for the component.")]
    [Browsable(true)]
    [DefaultValue(60)]
    [Category("LoanStatement")]
    public int Timeout {
      get {
        try {
          return ((ibo40p.InnerObjectBase) this.obj).kx();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
      set {
        try {
          this.obj.D(value);
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Total principal paid loan to date.
    /// 
    /// This property contains the total principal paid loan to date.
    /// </summary>
    [Description("Total principal paid loan to date.")]
    [Browsable(true)]
    [DefaultValue("")]
    [ReadOnly(true)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string TotalPrincipalLTD {
      get {
        try {
          return this.obj.QP();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    
    /// <summary>
    /// Total principal paid year to date.
    /// 
    /// This property contains the total principal paid year to date.
    /// </summary>
    [Description("Total principal paid year to date.")]
    [Browsable(true)]
    [DefaultValue("")]
    [ReadOnly(true)]
    [Category("LoanStatement")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string TotalPrincipalYTD {
      get {
        try {
          return this.obj.QQ();
        }
        catch (ibo40p.ft e) {
          throw new SyvaTroLoanstatementException(e);
        }
      }
    }
    #endregion Properties
    
    #region Method wrappers

    /// <summary>
    /// Set or retrieve a configuration setting.
    /// 
    /// This method is used to set or retrieve a configuration setting. The NodeID value can be queried through it.
    /// </summary>
    public string Config(string configurationString) {
      // Each public method registers the key on first use if the constructor did not. rtk may
      // still be null here.
      if (! rtk_pass) {
        ibo40p.P.g(14, typeof(Loanstatement), rtk);
        rtk_pass = true;
      }
      // "NodeID" is answered directly and never reaches obj.OD.
      if (configurationString == "NodeID") {
        return ibo40p.Q.g();
      }
      try {
        return this.obj.OD(configurationString);
      }
      catch (ibo40p.ft e) {
        throw new SyvaTroLoanstatementException(e);
      }
    }
    
    /// <summary>
    /// Requests the loan statement closing details for the date range selected.
    /// 
    /// This method is used to request the loan statement closing details from the server for the date range selected.
    /// 
    /// After this method completes, use the ClosingDetails array to access the loan statement closing information that was returned by the server.
    /// </summary>
    public void GetClosingInfo() {
      if (! rtk_pass) {
        ibo40p.P.g(14, typeof(Loanstatement), rtk);
        rtk_pass = true;
      }
      try {
        // This request fills the data that ClosingDetails reads afterwards.
        this.obj.QI();
      }
      catch (ibo40p.ft e) {
        throw new SyvaTroLoanstatementException(e);
      }
    }
    
    /// <summary>
    /// Retrieves the content from the URL.
    /// 
    /// This method is used to retrieve URL content from XML or OFX content.
    /// </summary>
    public byte[] GetImage(string imageRef, string imageRefType) {
      if (! rtk_pass) {
        ibo40p.P.g(14, typeof(Loanstatement), rtk);
        rtk_pass = true;
      }
      try {
        return this.obj.kO(imageRef, imageRefType);
      }
      catch (ibo40p.ft e) {
        throw new SyvaTroLoanstatementException(e);
      }
    }
    
    /// <summary>
    /// Requests a loan statement.
    /// 
    /// This method is used to request a statement from the server.
    /// </summary>
    public void GetStatement() {
      if (! rtk_pass) {
        ibo40p.P.g(14, typeof(Loanstatement), rtk);
        rtk_pass = true;
      }
      try {
        // This request fills the balances, Transactions and the other read-only properties.
        this.obj.QA();
      }
      catch (ibo40p.ft e) {
        throw new SyvaTroLoanstatementException(e);
      }
    }
    
    /// <summary>
    /// Reads data relevant to the class from an OFX data file.
    /// 
    /// This method is used to read data relevant to the class from an OFX data file.
    /// </summary>
    public void ReadOFXDataFile(string fileName) {
      if (! rtk_pass) {
        ibo40p.P.g(14, typeof(Loanstatement), rtk);
        rtk_pass = true;
      }
      try {
        this.obj.QU(fileName);
      }
      catch (ibo40p.ft e) {
        throw new SyvaTroLoanstatementException(e);
      }
    }
    
    /// <summary>
    /// Resets the object to its initial state.
    /// 
    /// The Reset method sets all properties to their default values.
    /// </summary>
    public void Reset() {
      if (! rtk_pass) {
        ibo40p.P.g(14, typeof(Loanstatement), rtk);
        rtk_pass = true;
      }
      try {
        // Every property returns to its default value.
        this.obj.fU();
      }
      catch (ibo40p.ft e) {
        throw new SyvaTroLoanstatementException(e);
      }
    }
    
    /// <summary>
    /// Writes data relevant to the class to an OFX data file.
    /// 
    /// This method is used to write data relevant to the class to an OFX data file.
    /// </summary>
    public void WriteOFXDataFile(string fileName) {
      if (! rtk_pass) {
        ibo40p.P.g(14, typeof(Loanstatement), rtk);
        rtk_pass = true;
      }
      try {
        this.obj.QD(fileName);
      }
      catch (ibo40p.ft e) {
        throw new SyvaTroLoanstatementException(e);
      }
    }
    #endregion Methods
  }
  #pragma warning restore 1591
  
  /// <summary>The exception that is thrown for errors related to Loanstatement.</summary>
  [global::System.Serializable]
  public class SyvaTroLoanstatementException : SyvaTroException {
    #pragma warning disable 1591
    public SyvaTroLoanstatementException() : base() {}
    public SyvaTroLoanstatementException(string message) : base(message) {}
    public SyvaTroLoanstatementException(int errorCode, string message) : base(errorCode, message) {}
    public SyvaTroLoanstatementException(ibo40p.ft e) : base(e) {}
    /// <summary>
    /// Serialization constructor, needed because the type is marked Serializable.
    /// </summary>
    protected SyvaTroLoanstatementException(System.Runtime.Serialization.SerializationInfo i, System.Runtime.Serialization.StreamingContext c) : base(i, c) {}
    #pragma warning restore 1591
  }
}
