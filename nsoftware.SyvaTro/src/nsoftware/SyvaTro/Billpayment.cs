/*
 * Exposes a bill-payment engine object (ibo40p.BillPayment) as a Windows Forms component that can
 * sit in a designer container. The constructor builds the engine around a private syncObj, gives
 * it starting values and then picks one of three license paths. Properties and methods forward to
 * the engine and rethrow its ibo40p.ft errors as SyvaTroBillpaymentException; the two sync-list
 * properties rethrow them as SyvaTroException. The Fire* methods fill event-args objects and raise
 * the matching events, either directly or through the InvokeThrough control. Each public method
 * first passes the rtk_pass gate, and Dispose releases the license object and the engine.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
namespace nsoftware.SyvaTro {
  /// <summary>
  /// LicenseManager.Validate in the constructor uses the provider named here, and the designer
  /// opens OnSyncPayments when the component is double-clicked.
  /// </summary>
  [LicenseProviderAttribute(typeof(BillpaymentExtraValues))]
  [DefaultEvent("OnSyncPayments")]
  public class Billpayment : System.ComponentModel.Component, ibo40p.Bs, ibo40p.QA {
    /// <summary>
    /// Returns null, which leaves GetHttpContext with nothing to report.
    /// </summary>
    static System.Object GetHttpContextBase() {
      return null;
    }
    /// <summary>
    /// Passes on whatever GetHttpContextBase returns and turns any exception into null. A non-null
    /// result sends the constructor down the branch that swaps the LicenseManager context.
    /// </summary>
    static System.Object GetHttpContext() {
      try {
        return GetHttpContextBase();
      } catch {
        return null;
      }
    }
    /// <summary>
    /// The engine instance that every property and method delegates to. It is created once in the
    /// constructor and disposed in MyDispose.
    /// </summary>
    private ibo40p.BillPayment obj;
    /// <summary>
    /// This lock object is handed to the engine at construction. The Fire* methods hold it while
    /// they wait for an event marshalled through InvokeThrough to finish.
    /// </summary>
    private Object syncObj;
    /// <summary>
    /// Static key for LockContext and UnlockContext. While the context is locked, only a caller
    /// holding this same object can change or unlock it.
    /// </summary>
    private static readonly Object licenseManagerLock = new Object();
    /// <summary>
    /// The three shorter constructors all end in the two-argument one and pass null for whatever
    /// was left out.
    /// </summary>
    public Billpayment() : this((IContainer)null) {
    }
    public Billpayment(string rtk) : this((IContainer)null, rtk) {
    }
    public Billpayment(IContainer container) : this(container, null) {
    }
    private string rtk;
    private bool rtk_pass = false;
    /// <summary>
    /// Registers with the container, creates and seeds the engine, then settles licensing. Only the
    /// explicit-key branch and the branch where fH.s() returns true set rtk_pass here.
    /// </summary>
    public Billpayment(IContainer container, string rtk) {
      // Once added, the container disposes this component along with itself.
      if (container != null) {
        container.Add(this);
      }
      // If the engine throws ibo40p.ft during creation or seeding, the exception is swallowed, so
      // construction still goes on to the license step.
      try {
        // syncObj must exist before the engine is built because it is passed into the engine's
        // constructor.
        syncObj = new Object();
        obj = new ibo40p.BillPayment(this, syncObj);
        ((ibo40p.OfxClient)obj).fL("");
        // These seed calls use the same methods the FIOrganization, FIUrl, OFXAccessKey, OFXAppId
        // and OFXAppVersion setters call. The values ("" here, "102" for the version and 60 for
        // the timeout) match those properties' DefaultValue attributes, so the designer treats a
        // fresh instance as unchanged.
        obj.fN("");
        obj.fI("");
        obj.QP("");
        obj.fD("");
        obj.fU("");
        ((ibo40p.OfxClient)obj).fr("");
        ((ibo40p.OfxClient)obj).fE("");
        ((ibo40p.OfxClient)obj).fJ("102");
        // Same call as the Timeout setter, so a new instance starts at 60, the value declared in
        // Timeout's DefaultValue.
        obj.D(60);
      } catch (ibo40p.ft) {
      }
      // Three cases: fH.s() returning true marks the instance passed with no further work, an
      // explicit key is handed to P.g right away, and otherwise LicenseManager validation runs.
      if (ibo40p.fH.s()) {
        rtk_pass = true;
      } else if (rtk != null) {
        this.rtk = rtk;
        // The supplied key is stored in rtk first, so RuntimeLicense returns it later without
        // calling P.O.
        ibo40p.P.g(21, typeof(Billpayment), rtk);
        rtk_pass = true;
      } else {
        // This branch runs only when GetHttpContext returns non-null and LicenseManager reports
        // runtime usage mode; every other case takes the plain Validate call below.
        if (GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode==LicenseUsageMode.Runtime) {
          LicenseContext cxt;
          // Saves the current license context, installs an ibo40p.k context, locks it and
          // validates. The finally block unlocks and restores the saved context even when Validate
          // throws, and the catch discards the failure. The returned license is not stored here,
          // so lob stays null on this path.
          lock (typeof(System.ComponentModel.LicenseManager)) {
              cxt = LicenseManager.CurrentContext;
              try {
                  LicenseManager.CurrentContext = new ibo40p.k();
                  LicenseManager.LockContext(licenseManagerLock);
                  LicenseManager.Validate(typeof(nsoftware.SyvaTro.Billpayment), this);
              } catch (System.Exception) { } finally {
                  LicenseManager.UnlockContext(licenseManagerLock);
                  LicenseManager.CurrentContext = cxt;
              }
          }
        } else {
          // LicenseManager.Validate throws a LicenseException when validation fails, and that
          // exception propagates out of the constructor. On success the license is kept in lob so
          // MyDispose can release it. rtk_pass stays false, so the first method call still runs
          // the P.g gate.
          lob = LicenseManager.Validate(typeof(nsoftware.SyvaTro.Billpayment), this);
        }
      }
    }
    /// <summary>
    /// Releases the license before the engine and clears lob, so a second call skips the license
    /// step. The engine reference itself is not cleared.
    /// </summary>
    private void MyDispose() {
      if (lob != null) {
        lob.Dispose();
        lob = null;
      }
      if (obj != null)
        ((IDisposable)obj).Dispose();
    }
    [DefaultValueAttribute("")]
    [CategoryAttribute("BillPayment")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
    [DescriptionAttribute("Runtime license key (derived automatically from the development license).")]
    [BrowsableAttribute(false)]
    public string RuntimeLicense {
      // A non-empty stored key is returned as is. Otherwise the getter asks P.O for a key and
      // caches the result in rtk; exceptions from that call are ignored, and a null result comes
      // back as "".
      get {
        if (rtk != null && rtk.Length > 0)  return rtk;
        try {
          int j = 0;
          rtk=ibo40p.P.O(21, typeof(Billpayment), ref j);
        } catch (Exception) { }
        return (rtk == null) ? "" : rtk;
      }
      // A null or empty value leaves the stored key unchanged. Setting "-" first stores "-" (its
      // length is 1) and then clears rtk to null, so the next read asks P.O again.
      set {
        if (value != null && value.Length>0) rtk=value;
        if (value == "-") rtk = null;
      }
    }
    /// <summary>
    /// MyDispose runs inside try, so base.Dispose still runs, and the container still hears about
    /// the disposal, even if releasing the license or engine throws.
    /// </summary>
    protected override void Dispose(bool disposing) {
      try {
        MyDispose();
      } finally {
        base.Dispose(disposing);
      }
    }
    [DescriptionAttribute("Information about the component. Click to visit the product web page.")]
    [DefaultValueAttribute("E-Banking Integrator V4 - www.vendor.example")]
    [ParenthesizePropertyNameAttribute(true)]
    [EditorAttribute(typeof(AboutBillpaymentTypeEditor), typeof(UITypeEditor))]
    public string About {
      // Always returns this fixed build string. The setter does nothing and exists only so the
      // property grid can show the About editor.
      get {
        return "E-Banking Integrator V4 [Build 4865]";
      }
      set { }
    }
    /// <summary>
    /// Holds the license from the plain Validate branch, or null when another branch ran. MyDispose
    /// disposes it.
    /// </summary>
    private System.ComponentModel.License lob;
    /// <summary>
    /// The add and remove accessors of every event here are marked Synchronized, so for these
    /// instance accessors the runtime locks on this component while changing a handler list.
    /// </summary>
    public delegate void OnConnectionStatusHandler(object sender, BillpaymentConnectionStatusEventArgs e);
    private OnConnectionStatusHandler connectionStatusEvent;
    [DescriptionAttribute("Fired to indicate changes in connection state.")]
    public event OnConnectionStatusHandler OnConnectionStatus {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add {
        connectionStatusEvent += value;
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove {
        connectionStatusEvent -= value;
      }
    }
    public delegate void OnErrorHandler(object sender, BillpaymentErrorEventArgs e);
    private OnErrorHandler errorEvent;
    [DescriptionAttribute("Information about errors during data delivery.")]
    public event OnErrorHandler OnError {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add {
        errorEvent += value;
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove {
        errorEvent -= value;
      }
    }
    public delegate void OnSSLServerAuthenticationHandler(object sender, BillpaymentSSLServerAuthenticationEventArgs e);
    private OnSSLServerAuthenticationHandler sslServerAuthenticationEvent;
    [DescriptionAttribute("Fired after the server presents its certificate to the client.")]
    public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add {
        sslServerAuthenticationEvent += value;
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove {
        sslServerAuthenticationEvent -= value;
      }
    }
    public delegate void OnSSLStatusHandler(object sender, BillpaymentSSLStatusEventArgs e);
    private OnSSLStatusHandler sslStatusEvent;
    [DescriptionAttribute("Shows the progress of the secure connection.")]
    public event OnSSLStatusHandler OnSSLStatus {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add {
        sslStatusEvent += value;
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove {
        sslStatusEvent -= value;
      }
    }
    public delegate void OnSyncPayeesHandler(object sender, BillpaymentSyncPayeesEventArgs e);
    private OnSyncPayeesHandler syncPayeesEvent;
    [DescriptionAttribute("Fired for each payee included in the synchronization response.")]
    public event OnSyncPayeesHandler OnSyncPayees {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add {
        syncPayeesEvent += value;
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove {
        syncPayeesEvent -= value;
      }
    }
    public delegate void OnSyncPaymentsHandler(object sender, BillpaymentSyncPaymentsEventArgs e);
    private OnSyncPaymentsHandler syncPaymentsEvent;
    [DescriptionAttribute("Fired for each payment transaction included in the synchronization response.")]
    public event OnSyncPaymentsHandler OnSyncPayments {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add {
        syncPaymentsEvent += value;
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove {
        syncPaymentsEvent -= value;
      }
    }
    /// <summary>
    /// When this is set and InvokeRequired is true on the calling thread, each Fire* method
    /// marshals its event to the control's thread instead of calling handlers directly.
    /// </summary>
    private System.Windows.Forms.Control invoker;
    [DescriptionAttribute("If set to a valid Control, all event calls are synchronized through it."), DefaultValue((string)null)]
    [BrowsableAttribute(true)]
    public System.Windows.Forms.Control InvokeThrough {
      get { return invoker; }
      set { invoker = value; }
    }
    [DescriptionAttribute("Gets or sets an object that can be used to synchronize access to this component.")]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object SyncRoot {
      // Both accessors pass straight through to the engine; this class keeps no copy of the value.
      get { return obj.W(); }
      set { obj.A(value); }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public void FireConnectionStatus(String connectionEvent, int statusCode, String description) {
      if (this.connectionStatusEvent != null) {
        BillpaymentConnectionStatusEventArgs e = new BillpaymentConnectionStatusEventArgs();
        e.Charset=obj.v();
        e._ConnectionEvent=connectionEvent;
        e._StatusCode=statusCode;
        e._Description=description;
        try {
          // Holds syncObj and loops until the BeginInvoke result completes, calling MonitorWait.Q
          // with syncObj and 10 on each pass. EndInvoke then finishes the asynchronous call.
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult iar = invoker.BeginInvoke(connectionStatusEvent, new object[] { this, e });
              while (!iar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(iar);
            }
          } else {
            this.connectionStatusEvent(this, e);
          }
        } catch (System.Exception ex) {
          ibo40p.ft lx = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          if (this.errorEvent != null) {
            BillpaymentErrorEventArgs err = new BillpaymentErrorEventArgs();
            err._ErrorCode=lx.s();
            err._Description=lx.W();
            this.errorEvent(this, err);
          }
          obj.L(lx);
        }
      }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public void FireError(int errorCode, String description) {
      if (this.errorEvent != null) {
        BillpaymentErrorEventArgs e = new BillpaymentErrorEventArgs();
        e.Charset=obj.v();
        e._ErrorCode=errorCode;
        e._Description=description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult iar = invoker.BeginInvoke(errorEvent, new object[] { this, e });
              while (!iar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(iar);
            }
          } else {
            this.errorEvent(this, e);
          }
        } catch (System.Exception ex) {
          // Raising OnError again here would re-enter the handler that just failed, so the wrapped
          // exception goes only to the engine.
          ibo40p.ft lx = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          obj.L(lx);
        }
      }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public void FireSSLServerAuthentication(byte[] certEncoded, String certSubject, String certIssuer, String status, Boolean[] accept) {
      if (this.sslServerAuthenticationEvent != null) {
        BillpaymentSSLServerAuthenticationEventArgs e = new BillpaymentSSLServerAuthenticationEventArgs();
        e.Charset=obj.v();
        e._CertEncodedB=certEncoded;
        e._CertSubject=certSubject;
        e._CertIssuer=certIssuer;
        e._Status=status;
        e._Accept=accept[0];
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult iar = invoker.BeginInvoke(sslServerAuthenticationEvent, new object[] { this, e });
              while (!iar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(iar);
            }
          } else {
            this.sslServerAuthenticationEvent(this, e);
          }
        } catch (System.Exception ex) {
          ibo40p.ft lx = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          if (this.errorEvent != null) {
            BillpaymentErrorEventArgs err = new BillpaymentErrorEventArgs();
            err._ErrorCode=lx.s();
            err._Description=lx.W();
            this.errorEvent(this, err);
          }
          obj.L(lx);
        }
        // The write-back also runs after a handler throws, so any change made before the exception
        // is kept. For example, accept[0] false, then a handler sets Accept to true and throws,
        // leaves accept[0] true.
        accept[0]=e._Accept;
      }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public void FireSSLStatus(String message) {
      if (this.sslStatusEvent != null) {
        BillpaymentSSLStatusEventArgs e = new BillpaymentSSLStatusEventArgs();
        e.Charset=obj.v();
        e._Message=message;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult iar = invoker.BeginInvoke(sslStatusEvent, new object[] { this, e });
              while (!iar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(iar);
            }
          } else {
            this.sslStatusEvent(this, e);
          }
        } catch (System.Exception ex) {
          ibo40p.ft lx = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          if (this.errorEvent != null) {
            BillpaymentErrorEventArgs err = new BillpaymentErrorEventArgs();
            err._ErrorCode=lx.s();
            err._Description=lx.W();
            this.errorEvent(this, err);
          }
          obj.L(lx);
        }
      }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public void FireSyncPayees(String payeeAggregate, String payeeTxType, String payeeId, String payeeIdScope, String payeeListId, String payeeAccount, String payeeName, String payeeAddr1, String payeeAddr2, String payeeAddr3, String payeeCity, String payeeState, String payeePostalCode, String payeeCountry, String payeePhone) {
      if (this.syncPayeesEvent != null) {
        BillpaymentSyncPayeesEventArgs e = new BillpaymentSyncPayeesEventArgs();
        e.Charset=obj.v();
        e._PayeeAggregate=payeeAggregate;
        e._PayeeTxType=payeeTxType;
        e._PayeeId=payeeId;
        e._PayeeIdScope=payeeIdScope;
        e._PayeeListId=payeeListId;
        e._PayeeAccount=payeeAccount;
        e._PayeeName=payeeName;
        e._PayeeAddr1=payeeAddr1;
        e._PayeeAddr2=payeeAddr2;
        e._PayeeAddr3=payeeAddr3;
        e._PayeeCity=payeeCity;
        e._PayeeState=payeeState;
        e._PayeePostalCode=payeePostalCode;
        e._PayeeCountry=payeeCountry;
        e._PayeePhone=payeePhone;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult iar = invoker.BeginInvoke(syncPayeesEvent, new object[] { this, e });
              while (!iar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(iar);
            }
          } else {
            this.syncPayeesEvent(this, e);
          }
        } catch (System.Exception ex) {
          ibo40p.ft lx = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          if (this.errorEvent != null) {
            BillpaymentErrorEventArgs err = new BillpaymentErrorEventArgs();
            err._ErrorCode=lx.s();
            err._Description=lx.W();
            this.errorEvent(this, err);
          }
          obj.L(lx);
        }
      }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public void FireSyncPayments(String paymentAggregate, String paymentTxType, String paymentId, String payeeId, String payeeListId, String payeeAccount, String payeeAggregate, String paymentAmount, String fromAccountId, String paymentStatus, String paymentDate) {
      if (this.syncPaymentsEvent != null) {
        BillpaymentSyncPaymentsEventArgs e = new BillpaymentSyncPaymentsEventArgs();
        e.Charset=obj.v();
        e._PaymentAggregate=paymentAggregate;
        e._PaymentTxType=paymentTxType;
        e._PaymentId=paymentId;
        e._PayeeId=payeeId;
        e._PayeeListId=payeeListId;
        e._PayeeAccount=payeeAccount;
        e._PayeeAggregate=payeeAggregate;
        e._PaymentAmount=paymentAmount;
        e._FromAccountId=fromAccountId;
        e._PaymentStatus=paymentStatus;
        e._PaymentDate=paymentDate;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult iar = invoker.BeginInvoke(syncPaymentsEvent, new object[] { this, e });
              while (!iar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(iar);
            }
          } else {
            this.syncPaymentsEvent(this, e);
          }
        } catch (System.Exception ex) {
          ibo40p.ft lx = new ibo40p.ft(ex, -1, "External application error: " + ex.Message);
          if (this.errorEvent != null) {
            BillpaymentErrorEventArgs err = new BillpaymentErrorEventArgs();
            err._ErrorCode=lx.s();
            err._Description=lx.W();
            this.errorEvent(this, err);
          }
          obj.L(lx);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DescriptionAttribute("A set of properties related to firewall access.")]
    public Firewall Firewall {
      // Every read wraps the engine's current settings in a new Firewall object, and a null from
      // the engine stays null. Changes made to the returned wrapper therefore reach the engine
      // only if Firewall forwards them to the engine object it wraps.
      get {
        try {
          ibo40p.FirewallSettings ret = (ibo40p.FirewallSettings)obj.kJ();
          return (ret == null) ? null : new Firewall(ret);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          // Passes the wrapper's engine object down, or null when null is assigned.
          obj.kN((value == null) ? null : value.Unwrap());
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    #pragma warning disable 1591
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() {
      return Firewall != null;
    }
    #pragma warning restore 1591
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DescriptionAttribute("Identifies the payee to be added, modified or paid to.")]
    public PayeeDetail Payee {
      // Returns a new PayeeDetail around the engine's payee element on each read, or null.
      get {
        try {
          ibo40p.PayeeElement ret = (ibo40p.PayeeElement)obj.fr();
          return (ret == null) ? null : new PayeeDetail(ret);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          obj.fI((value == null) ? null : value.Unwrap());
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    #pragma warning disable 1591
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private bool ShouldSerializePayee() {
      return Payee != null;
    }
    #pragma warning restore 1591
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DescriptionAttribute("Identifies the payment to be scheduled or modified.")]
    public PaymentDetail Payment {
      // Hidden from the property grid and from designer serialization, unlike Payee, but it wraps
      // and unwraps the same way.
      get {
        try {
          ibo40p.PaymentElement ret = (ibo40p.PaymentElement)obj.fC();
          return (ret == null) ? null : new PaymentDetail(ret);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          obj.fN((value == null) ? null : value.Unwrap());
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    #pragma warning disable 1591
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private bool ShouldSerializePayment() {
      return Payment != null;
    }
    #pragma warning restore 1591
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DescriptionAttribute("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
    [EditorAttribute(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
    public Certificate SSLAcceptServerCert {
      // The getter returns a new Certificate wrapper on each read; assigning null passes null to
      // the engine.
      get {
        try {
          ibo40p.CertificateSetting ret = (ibo40p.CertificateSetting)obj.kA();
          return (ret == null) ? null : new Certificate(ret);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          obj.kB((value == null) ? null : value.Unwrap());
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    #pragma warning disable 1591
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private bool ShouldSerializeSSLAcceptServerCert() {
      return SSLAcceptServerCert != null;
    }
    #pragma warning restore 1591
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DescriptionAttribute("The certificate to be used during SSL negotiation.")]
    [EditorAttribute(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
    public Certificate SSLCert {
      // Wraps and unwraps like SSLAcceptServerCert, but through the engine's kk and kg members.
      get {
        try {
          ibo40p.CertificateSetting ret = (ibo40p.CertificateSetting)obj.kk();
          return (ret == null) ? null : new Certificate(ret);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          obj.kg((value == null) ? null : value.Unwrap());
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    #pragma warning disable 1591
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private bool ShouldSerializeSSLCert() {
      return SSLCert != null;
    }
    #pragma warning restore 1591
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DescriptionAttribute("The server certificate for the last established connection.")]
    [ReadOnlyAttribute(true)]
    public Certificate SSLServerCert {
      // Read-only and has no setter; each read wraps whatever certificate the engine holds at that
      // moment.
      get {
        try {
          ibo40p.CertificateSetting ret = (ibo40p.CertificateSetting)obj.kN();
          return (ret == null) ? null : new Certificate(ret);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    #pragma warning disable 1591
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private bool ShouldSerializeSSLServerCert() {
      // Always false, so designer code never stores this read-only value.
      return false;
    }
    #pragma warning restore 1591
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DescriptionAttribute("A list of payees being synchronized.")]
    public PayeeDetailList SyncPayees {
      // Returns a new list wrapper on every read. Engine errors here surface as SyvaTroException
      // rather than SyvaTroBillpaymentException.
      get {
        try {
          // The second argument, true, is passed to the list wrapper as given.
          return new PayeeDetailList(obj.QQ(), true);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DescriptionAttribute("A list of bill payments being synchronized.")]
    public PaymentDetailList SyncPayments {
      // Same as SyncPayees: a new wrapper each read, with engine errors raised as
      // SyvaTroException.
      get {
        try {
          return new PaymentDetailList(obj.Qf(), true);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute("")]
    [DescriptionAttribute("Financial institution identifier.")]
    public string FIId {
      // Goes through the engine's OfxClient view for both get and set.
      get {
        try {
          return ((ibo40p.OfxClient)obj).Qk();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          ((ibo40p.OfxClient)obj).fL(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute("")]
    [DescriptionAttribute("Financial institution organization name.")]
    public string FIOrganization {
      get {
        try {
          return ((ibo40p.OfxClient)obj).Qg();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      // Calls the same engine method as the constructor's second seed call.
      set {
        try {
          obj.fN(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute("")]
    [DescriptionAttribute("Financial institution URL.")]
    public string FIUrl {
      get {
        try {
          return ((ibo40p.OfxClient)obj).fZ();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          obj.fI(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValue(false)]
    [ReadOnlyAttribute(true)]
    [DescriptionAttribute("Whether the token in the synchronization request is older.")]
    public bool LostSync {
      // Read-only: there is no setter, and the value comes straight from the engine on each read.
      get {
        try {
          return obj.QO();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute("")]
    [DescriptionAttribute("Access key value received after a MFA authentication in a previous signon.")]
    public string OFXAccessKey {
      // Reads through the OfxClient view but writes through the engine's own QP method, the same
      // call the constructor seeds with "".
      get {
        try {
          return ((ibo40p.OfxClient)obj).Qs();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          obj.QP(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute("")]
    [DescriptionAttribute("OFX application identifier.")]
    public string OFXAppId {
      get {
        try {
          return ((ibo40p.OfxClient)obj).QO();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          obj.fD(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute("")]
    [DescriptionAttribute("OFX application version.")]
    public string OFXAppVersion {
      get {
        try {
          return ((ibo40p.OfxClient)obj).Qf();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          obj.fU(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute("")]
    [DescriptionAttribute("User's password.")]
    public string OFXPassword {
      get {
        try {
          return ((ibo40p.OfxClient)obj).Qm();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          ((ibo40p.OfxClient)obj).fr(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValueAttribute("")]
    [ReadOnlyAttribute(true)]
    [DescriptionAttribute("The current OFX request aggregate.")]
    public string OFXRequest {
      // Read-only view of the engine's current request string.
      get {
        try {
          return obj.QE();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValueAttribute("")]
    [DescriptionAttribute("The current OFX response aggregate.")]
    public string OFXResponse {
      get {
        try {
          return obj.QJ();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      // Unlike OFXRequest, this can be set, which hands the given string to the engine's Qt
      // method.
      set {
        try {
          obj.Qt(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute("")]
    [DescriptionAttribute("User's id.")]
    public string OFXUser {
      get {
        try {
          return ((ibo40p.OfxClient)obj).QP();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          ((ibo40p.OfxClient)obj).fE(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute("102")]
    [DescriptionAttribute("OFX API version.")]
    public string OFXVersion {
      // Defaults to "102", the value the constructor seeds through the same fJ call.
      get {
        try {
          return ((ibo40p.OfxClient)obj).QQ();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          ((ibo40p.OfxClient)obj).fJ(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    [CategoryAttribute("BillPayment")]
    [BrowsableAttribute(true)]
    [DefaultValueAttribute(60)]
    [DescriptionAttribute("A timeout for the component.")]
    public int Timeout {
      // Reads through the InnerObjectBase view and writes with D, the same call that seeds 60 in
      // the constructor.
      get {
        try {
          return ((ibo40p.InnerObjectBase)obj).kx();
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
      set {
        try {
          obj.D(value);
        } catch (ibo40p.ft ex) {
          throw new SyvaTroBillpaymentException(ex);
        }
      }
    }
    public void AddPayee() {
      // One-time gate, repeated in each method below: if the constructor did not set rtk_pass, P.g
      // runs with the current rtk, null included, and the flag is set. A call that throws leaves
      // the flag false, so the next method call tries again.
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        obj.Qt();
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    /// <summary>
    /// Passes paymentId to the engine unchanged. The wrapper does no null or empty check.
    /// </summary>
    public void CancelPayment(string paymentId) {
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        obj.fE(paymentId);
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    public string Config(string configurationString) {
      // The gate runs before the NodeID shortcut, so even that query goes through it.
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      // "NodeID" is answered without asking the engine. Every other string is forwarded, and
      // engine errors become SyvaTroBillpaymentException.
      if (configurationString == "NodeID") { return ibo40p.Q.g(); }
      try {
        return obj.OD(configurationString);
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    /// <summary>
    /// Passes listId to the engine unchanged. Engine failures come back as
    /// SyvaTroBillpaymentException.
    /// </summary>
    public void DeletePayee(string listId) {
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        obj.fZ(listId);
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    /// <summary>
    /// Returns nothing. Whatever the engine learns about the payment has to be read from the
    /// component afterwards, for example through OFXResponse.
    /// </summary>
    public void GetStatus(string paymentId) {
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        obj.fr(paymentId);
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    /// <summary>
    /// Passes payeeListId to the engine as given.
    /// </summary>
    public void ModifyPayee(string payeeListId) {
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        obj.fC(payeeListId);
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    /// <summary>
    /// Passes paymentId to the engine as given, like CancelPayment and GetStatus.
    /// </summary>
    public void ModifyPayment(string paymentId) {
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        obj.fJ(paymentId);
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    /// <summary>
    /// Takes no arguments, so the engine works only from settings already on the component.
    /// </summary>
    public void PayBill() {
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        obj.QW();
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    /// <summary>
    /// Passes the gate and forwards to the engine's parameterless fU, which is a different overload
    /// from the fU("") seed call in the constructor.
    /// </summary>
    public void Reset() {
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        obj.fU();
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    /// <summary>
    /// Returns the engine's string result for the given token. The token is passed on without any
    /// check.
    /// </summary>
    public string SynchronizePayees(string token) {
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        return obj.Qk(token);
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
    /// <summary>
    /// Same shape as SynchronizePayees but forwards to the engine's Qg method.
    /// </summary>
    public string SynchronizePayments(string token) {
      if (!rtk_pass) { ibo40p.P.g(21, typeof(Billpayment), rtk); rtk_pass = true; }
      try {
        return obj.Qg(token);
      } catch (ibo40p.ft ex) {
        throw new SyvaTroBillpaymentException(ex);
      }
    }
  }
}
