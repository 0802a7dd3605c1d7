/*
 * Wraps an inner ibo40p.InvestmentStatement object as a designer-friendly component that downloads
 * and exposes investment statement data: account, date range and inclusion settings go in, and
 * balances, positions, orders, transactions, closing details and summary values come out. The
 * constructor builds the inner object around a private sync object, loads it with default
 * settings, and then settles licensing. Each property and method forwards to the inner object and
 * rethrows its ibo40p.ft errors as the component's own exception types. Public methods first
 * register the runtime key once if the constructor did not. The Fire* methods raise the public
 * events, optionally on the thread of the InvokeThrough control, and pass handler failures back to
 * the inner object through obj.L.
 */
namespace nsoftware.SyvaTro {
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;

  using nsoftware.SyvaTro;

  /// <summary>
  /// LicenseManager.Validate, called in the constructor, consults the provider named in this
  /// attribute for the Invstatement type.
  /// </summary>
  [LicenseProvider(typeof(InvstatementExtraValues))]
  [DefaultEvent("OnSSLStatus")]
  public class Invstatement : System.ComponentModel.Component, ibo40p.BB, ibo40p.QA  {
    /// <summary>
    /// Holds all of the component's state. Members are also reached through the ibo40p.OfxClient
    /// and ibo40p.InnerObjectBase views of this object, so the same call name can reach a different
    /// member depending on the cast and on the argument type.
    /// </summary>
    ibo40p.InvestmentStatement obj;
    /// <summary>
    /// Created once in the constructor and shared with the inner object. The Fire* methods lock it
    /// while they wait for a marshalled handler to finish, and ibo40p.MonitorWait.Q waits on it.
    /// </summary>
    private object syncObj;

    /// <summary>Empty constructor</summary>
    public Invstatement() : this(null,null){
      // empty
    }

    /// <summary>
    /// Passing a runtime key here stores and registers it during construction, so later method
    /// calls skip that step.
    /// </summary>
    public Invstatement(string rtk) : this(null,rtk) {
    }
    /// <summary>Container-only constructor</summary>
    public Invstatement(System.ComponentModel.IContainer container) : this(container,null){
      // empty
    }

    /// <summary>
    /// The container registration comes first, so a designer container holds the component before
    /// any other setup runs, including setup that throws.
    /// </summary>
    public Invstatement(System.ComponentModel.IContainer container,string rtk) {
      if (container != null) {
        container.Add(this);
      }

      // The defaults written here match the DefaultValue attributes below: empty strings,
      // IncludeBalances, IncludeOpenOrders, IncludePositions and IncludeTransactions true,
      // IncludeImages false, OFXVersion "102" and Timeout 60. An ibo40p.ft thrown while they are
      // set is caught, and construction goes on to licensing.
      try {
        syncObj = new object();
        obj = new ibo40p.InvestmentStatement(this,syncObj);
        // Called on obj directly, fI, fE, fN and fL set AccountId, AsOfDate, BrokerId and EndDate.
        // The same names called through the OfxClient cast a few lines below set FIUrl, OFXUser,
        // FIOrganization and FIId instead.
        obj.fI("");
        obj.fE("");
        obj.fN("");
        obj.fL("");
        ((ibo40p.OfxClient)obj).fL("");
        ((ibo40p.OfxClient)obj).fN("");
        ((ibo40p.OfxClient)obj).fI("");
        // The string overloads here set ImageFileName, OFXAccessKey, OFXAppVersion, OFXPassword,
        // OFXAppId and StartDate, as their property setters show. The bool overloads of fC, Qs,
        // fr, fJ and fU set the Include flags.
        obj.Qx("");
        obj.fC(true);
        obj.Qs(false);
        obj.fr(true);
        obj.fJ(true);
        obj.fU(true);
        obj.QP("");
        ((ibo40p.OfxClient)obj).fD("");
        obj.fU("");
        obj.fr("");
        ((ibo40p.OfxClient)obj).fE("");
        obj.fJ("102");
        obj.fD("");
        obj.D(60);
      }catch (ibo40p.ft ex) { 
      }
      // Licensing is settled by the first branch that applies. The first check does nothing more.
      // The next stores and registers a supplied key. The next validates under a temporary license
      // context. Otherwise the license from LicenseManager.Validate is kept in lob.
      if (ibo40p.fH.s()) {
        rtkpass = true;
      } else if (rtk != null) {
        // Setting rtkpass means Config and the other public methods will not register the key a
        // second time.
        this.rtk = rtk;
        ibo40p.P.g(36,typeof(Invstatement),rtk);
        rtkpass = true;

      }	else if (GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime) {
        // Web scenario
        System.ComponentModel.LicenseContext prev;
        // LicenseManager.CurrentContext is process-wide, so it is swapped under a lock on the
        // LicenseManager type. The finally unlocks the context and restores the previous one even
        // if validation throws.
        lock (typeof(LicenseManager)) {
          prev = LicenseManager.CurrentContext;
          try {
            LicenseManager.CurrentContext = new ibo40p.k();
            LicenseManager.LockContext(licenseManagerLock);
            LicenseManager.Validate(typeof(Invstatement),this);
          } catch (Exception) {
            // eat the exception
          } finally {
            LicenseManager.UnlockContext(licenseManagerLock);
            LicenseManager.CurrentContext = prev;
          }
        }
      } else {
        // LicenseManager.Validate throws LicenseException when no license is granted, and nothing
        // here catches it, so construction fails. rtkpass stays false on this path, so the first
        // public method call registers rtk through ibo40p.P.g.
        lob = LicenseManager.Validate(typeof(Invstatement),this);

      }
      return;
    }

    /// <summary>
    /// License kept from the plain validation path. It is null on the other licensing paths and
    /// after MyDispose.
    /// </summary>
    private System.ComponentModel.License lob;

    /// <summary>
    /// Key shared by LicenseManager.LockContext and UnlockContext. The same object has to be passed
    /// to both calls, so it is static and never replaced.
    /// </summary>
    private static readonly object licenseManagerLock = new object();

    //Dispose method for cleanup
    private void MyDispose() {
      // lob is set to null after it is disposed, so a repeated Dispose skips it.
      if (lob != null) {
        lob.Dispose();
        lob = null;
      }
      if (obj != null) obj.Dispose();
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Category("InvStatement")]
    [Description("Runtime license key (derived automatically from the development license).")]
    [DefaultValue("")]
    [Browsable(false)]
    public string RuntimeLicense {
      // When no key is held, one is requested from ibo40p.P.O and cached in rtk. Any exception
      // from that request is swallowed, and rtk stays as it was. A null key is returned as an
      // empty string, never as null.
      get {
        if (rtk == null || rtk.Length <= 0) {
          try {
            int retcode	= 0;
            rtk = ibo40p.P.O(36,typeof(Invstatement),ref retcode);
          } catch (Exception) {
            //eat the exception
          }
        }
        return (rtk == null)?"":rtk;
      }

      set {
        // A null or empty value leaves the key unchanged. The value "-" passes the length check
        // and is stored, and the next line clears it to null. The following get then requests a
        // key again.
        if (value != null && value.Length > 0) rtk = value;
        if (value == "-") rtk = null;
      }
    }

    /// <summary>
    /// MyDispose runs first. The finally makes sure base.Dispose still runs when MyDispose throws.
    /// </summary>
    protected override void Dispose(bool disposing) {
      try {
        MyDispose();
      } finally {
        base.Dispose(disposing);
      }
    }

    [Description("Information about the component. Click to visit the product web page.")]
    [ParenthesizePropertyName(true)]
    [DefaultValue("E-Banking Integrator V4 - www.nsoftware.com")]
    [Editor(typeof(AboutInvstatementTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
    public string About {
      // The getter returns a fixed string, and the setter discards whatever is assigned.
      get {
        return "E-Banking Integrator V4 [Build 4865]";
      }
      set {}
    }

    #region Events Implementation
    [Description("Fired to indicate changes in connection state.")]
    public event OnConnectionStatusHandler OnConnectionStatus;
    /// <summary>
    /// Each event has its own delegate type taking the sender and a matching event-args class. The
    /// Fire* methods below build and raise those args.
    /// </summary>
    public delegate void OnConnectionStatusHandler(object sender, InvstatementConnectionStatusEventArgs e);
    [Description("Information about errors during data delivery.")]
    public event OnErrorHandler OnError;
    public delegate void OnErrorHandler(object sender, InvstatementErrorEventArgs e);
    [Description("Fired after the server presents its certificate to the client.")]
    public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication;
    public delegate void OnSSLServerAuthenticationHandler(object sender, InvstatementSSLServerAuthenticationEventArgs e);
    [Description("Shows the progress of the secure connection.")]
    public event OnSSLStatusHandler OnSSLStatus;
    public delegate void OnSSLStatusHandler(object sender, InvstatementSSLStatusEventArgs e);
    /// <summary> If set to a valid Control, all event calls are synchronized through it.</summary>
    [Browsable(true)]
    [DefaultValue(null)]
    [Description("If set to a valid Control, all event calls are synchronized through it.")]
    public System.Windows.Forms.Control InvokeThrough { get { return this.invoker; } set { this.invoker = value; } }
    /// <summary>Gets or sets an object that can be used to synchronize access to this component.</summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Gets or sets an object that can be used to synchronize access to this component.")]
    public object SyncRoot { get { return obj.W(); } set 	{ obj.A(value); } }

    /// <summary>
    /// When this is null, or the caller is already on the control's thread, handlers run directly
    /// on the calling thread.
    /// </summary>
    private System.Windows.Forms.Control invoker = null;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
      // Nothing is built or raised when no handler is attached. The args carry the inner object's
      // current charset from obj.v() along with the status values.
      if (OnConnectionStatus != null) {
        InvstatementConnectionStatusEventArgs e = new InvstatementConnectionStatusEventArgs();
        e.Charset = obj.v();
        e._ConnectionEvent = connectionEvent;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          // When InvokeThrough is set and the caller is on another thread, the handler is
          // marshalled to the control's thread. syncObj is held for the whole wait, and completion
          // is polled every 10 ms through ibo40p.MonitorWait.Q. EndInvoke then rethrows any exception
          // raised by the handler, so it reaches the catch below.
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult ar = invoker.BeginInvoke(this.OnConnectionStatus, new object[] {this, e} );
              while (!ar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(ar);
            }
          } else
            OnConnectionStatus(this, e);
        }	catch (Exception ex2) {
          // A handler exception is wrapped with error code -1 and the handler's message. It is
          // reported through OnError on the current thread, without marshalling, and then handed
          // to obj.L. It is not rethrown to the caller of FireConnectionStatus.
          ibo40p.ft err = new ibo40p.ft(ex2, -1, "External application error: " + ex2.Message);
          if (OnError != null) {
            InvstatementErrorEventArgs errArgs = new InvstatementErrorEventArgs();
            errArgs._ErrorCode = err.s();
            errArgs._Description = err.W();
            OnError(this,errArgs);
          }
          obj.L(err);
        }
      }
    }

    /// <summary>
    /// Exceptions thrown by OnError handlers are not reported through OnError again, which would
    /// recurse. They go straight to obj.L.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireError(int errorCode, string description) {
      if (OnError != null) {
        InvstatementErrorEventArgs e = new InvstatementErrorEventArgs();
        e.Charset = obj.v();
        e._ErrorCode = errorCode;
        e._Description = description;
        try {
          // The marshalling path works as in FireConnectionStatus: syncObj is held while
          // completion is polled every 10 ms, and EndInvoke rethrows any handler exception into
          // the catch.
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult ar = invoker.BeginInvoke(this.OnError, new object[] {this, e} );
              while (!ar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(ar);
            }
          } else
            OnError(this, e);
        }	catch (Exception ex1) {
          ibo40p.ft err = new ibo40p.ft(ex1, -1, "External application error: " + ex1.Message);
          obj.L(err);
        }
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
      if (OnSSLServerAuthentication != null) {
        InvstatementSSLServerAuthenticationEventArgs e = new InvstatementSSLServerAuthenticationEventArgs();
        e.Charset = obj.v();
        e._CertEncodedB = certEncoded;
        e._CertSubject = certSubject;
        e._CertIssuer = certIssuer;
        e._Status = status;
        e._Accept = accept[0];
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock (syncObj) {
              // The handler runs on the control's thread and may change e.Accept there. Because
              // the call waits for completion, the copy-back below sees the handler's last value.
              IAsyncResult ar = invoker.BeginInvoke(this.OnSSLServerAuthentication, new object[] {this, e});
              while (!ar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(ar);
            }
          } else
            OnSSLServerAuthentication(this, e);
        }	catch (Exception ex2) {
          ibo40p.ft err = new ibo40p.ft(ex2, -1, "External application error: " + ex2.Message);
          if (OnError != null) {
            InvstatementErrorEventArgs errArgs = new InvstatementErrorEventArgs();
            errArgs._ErrorCode = err.s();
            errArgs._Description = err.W();
            OnError(this,errArgs);
          }
          obj.L(err);
        }
      accept[0] = e._Accept;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void FireSSLStatus(string message) {
      if (OnSSLStatus != null) {
        InvstatementSSLStatusEventArgs e = new InvstatementSSLStatusEventArgs();
        e.Charset = obj.v();
        e._Message = message;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock (syncObj) {
              IAsyncResult ar = invoker.BeginInvoke(this.OnSSLStatus, new object[] {this, e} );
              while (!ar.IsCompleted) {
                ibo40p.MonitorWait.Q(syncObj, 10);
              }
              invoker.EndInvoke(ar);
            }
          } else
            OnSSLStatus(this, e);
        }	catch (Exception ex2) {
          ibo40p.ft err = new ibo40p.ft(ex2, -1, "External application error: " + ex2.Message);
          if (OnError != null) {
            InvstatementErrorEventArgs errArgs = new InvstatementErrorEventArgs();
            errArgs._ErrorCode = err.s();
            errArgs._Description = err.W();
            OnError(this,errArgs);
          }
          obj.L(err);
        }
      }
    }

    #endregion

/// <summary>
/// Each get builds a new list wrapper around the current result of obj.QN(). Failures are wrapped
/// as SyvaTroException rather than SyvaTroInvstatementException, and the other statement lists
/// behave the same way.
/// </summary>
[Description("A list of balances in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Category("InvStatement")]
public BalanceDetailList Balances {get {
  try {
    return new BalanceDetailList(obj.QN(),true);
  } catch(ibo40p.ft e) {
    throw new SyvaTroException(e);
  }
}}

/// <summary>
/// The parameterless Qx returns the closing list. The one-string Qx overload used in the
/// constructor is the ImageFileName setter.
/// </summary>
[Description("A list of investment statement closing information for the date range ( StartDate and EndDate ) selected.")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Category("InvStatement")]
public ClosingDetailList ClosingDetails {get {
  try {
    return new ClosingDetailList(obj.Qx(),true);
  } catch(ibo40p.ft e) {
    throw new SyvaTroException(e);
  }
}}

/// <summary>
/// Each get wraps the inner FirewallSettings in a new Firewall, so two reads give two different
/// wrapper objects. A null inner value stays null. The setter passes value.Unwrap(), or null when
/// value is null.
/// </summary>
[Description("A set of properties related to firewall access.")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
[Category("InvStatement")]
 public Firewall Firewall {
  get {
    try {
      ibo40p.FirewallSettings ret = obj.kJ();
      return (ret == null) ? null : new Firewall(ret);
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.kN((value == null) ? null : value.Unwrap());
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}
/// <summary>
/// The designer serializes Firewall only when the getter returns non-null. Each check builds a
/// throwaway wrapper through the getter.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
private bool ShouldSerializeFirewall() { return (this.Firewall != null); }

[Description("A list of open orders in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Browsable(false)]
[Category("InvStatement")]
public OpenOrderDetailList OpenOrders {get {
  try {
    // The parameterless Qt returns the open orders. The one-string Qt overload is the OFXResponse
    // setter.
    return new OpenOrderDetailList(obj.Qt(),true);
  } catch(ibo40p.ft e) {
    throw new SyvaTroException(e);
  }
}}

[Description("A list of positions in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Browsable(false)]
[Category("InvStatement")]
public PositionDetailList Positions {get {
  try {
    return new PositionDetailList(obj.QW(),true);
  } catch(ibo40p.ft e) {
    throw new SyvaTroException(e);
  }
}}

[Description("A list of securities in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Browsable(false)]
[Category("InvStatement")]
public SecurityDetailList Securities {get {
  try {
    return new SecurityDetailList(obj.QL(),true);
  } catch(ibo40p.ft e) {
    throw new SyvaTroException(e);
  }
}}

/// <summary>
/// Works like Firewall: each get returns a fresh Certificate around obj.kA(), and the set unwraps
/// the value or passes null.
/// </summary>
[Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
[Editor(typeof(CertificateUITypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
[Category("InvStatement")]
 public Certificate SSLAcceptServerCert {
  get {
    try {
      ibo40p.CertificateSetting ret = obj.kA();
      return (ret == null) ? null : new Certificate(ret);
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.kB((value == null) ? null : value.Unwrap());
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}
/// <summary>
/// Serialized only while a certificate is set.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
private bool ShouldSerializeSSLAcceptServerCert() { return (SSLAcceptServerCert != null); }

/// <summary>
/// The getter reads obj.kk() and the setter writes obj.kg(). Null is passed through in both
/// directions.
/// </summary>
[Description("The certificate to be used during SSL negotiation.")]
[Editor(typeof(CertificateUITypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
[Category("InvStatement")]
 public Certificate SSLCert {
  get {
    try {
      ibo40p.CertificateSetting ret = obj.kk();
      return (ret == null) ? null : new Certificate(ret);
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.kg((value == null) ? null : value.Unwrap());
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}
[EditorBrowsable(EditorBrowsableState.Never)]
private bool ShouldSerializeSSLCert() { return (SSLCert != null); }

/// <summary>
/// No setter: the value comes only from the inner object through obj.kN().
/// </summary>
[Description("The server certificate for the last established connection.")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
[Category("InvStatement")]
[ReadOnly(true)]
 public Certificate SSLServerCert {
  get {
    try {
      ibo40p.CertificateSetting ret = obj.kN();
      return (ret == null) ? null : new Certificate(ret);
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}
/// <summary>
/// Never serialized, whatever the value, because the property cannot be assigned back on load.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
private bool ShouldSerializeSSLServerCert() { return false; } // always read-only; don't serialize

[Description("A list of transactions in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Browsable(false)]
[Category("InvStatement")]
public InvTransactionDetailList Transactions {get {
  try {
    // The parameterless Qs returns the transactions. Qs(bool) is the IncludeImages setter.
    return new InvTransactionDetailList(obj.Qs(),true);
  } catch(ibo40p.ft e) {
    throw new SyvaTroException(e);
  }
}}

/// <summary>
/// Getter and setter use different inner members, fr() and fI(value). fr is overloaded by argument
/// type: fr(bool) sets IncludeOpenOrders and fr(string) sets OFXPassword.
/// </summary>
[Description("The account number used for the next statement download.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string AccountId {
  get {
    try {
      return obj.fr();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fI(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// The value is stored and returned as a string. No date parsing or checking happens in this class.
/// </summary>
[Description("Date for returned list of positions.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string AsOfDate {
  get {
    try {
      return obj.QY();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fE(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Read-only string results filled by the inner object. Hidden serialization keeps this and the
/// other result values out of designer-generated code.
/// </summary>
[Description("Cash balance across all sub-accounts.")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[DefaultValue("")]
[Category("InvStatement")]
[ReadOnly(true)]
public string AvailableCash {
  get {
    try {
      return obj.QB();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Getter fC() and setter fN(value) on the uncast object. fC(bool) is the IncludeBalances setter.
/// </summary>
[Description("Unique identifier for the FI.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string BrokerId {
  get {
    try {
      return obj.fC();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fN(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

[Description("Buying power.")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[DefaultValue("")]
[Category("InvStatement")]
[ReadOnly(true)]
public string BuyingPower {
  get {
    try {
      return obj.QI();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

[Description("Default currency code for this statement.")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[DefaultValue("")]
[Category("InvStatement")]
[ReadOnly(true)]
public string CurrencyCode {
  get {
    try {
      return obj.QQ();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Paired with StartDate as the range the statement lists describe. Both are strings and pass to
/// the inner object unchecked.
/// </summary>
[Description("End date of requested transaction list.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string EndDate {
  get {
    try {
      return obj.Qm();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fL(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Reached through the OfxClient view. The uncast fL(string) sets EndDate instead.
/// </summary>
[Description("Financial institution identifier.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string FIId {
  get {
    try {
      return ((ibo40p.OfxClient)obj).Qk();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      ((ibo40p.OfxClient)obj).fL(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Reached through the OfxClient view. Called uncast, fN(string) sets BrokerId instead.
/// </summary>
[Description("Financial institution organization name.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string FIOrganization {
  get {
    try {
      return ((ibo40p.OfxClient)obj).Qg();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      ((ibo40p.OfxClient)obj).fN(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// The OfxClient view's fI sets this URL, while the uncast fI sets AccountId.
/// </summary>
[Description("Financial institution URL.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string FIUrl {
  get {
    try {
      return ((ibo40p.OfxClient)obj).fZ();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      ((ibo40p.OfxClient)obj).fI(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// The getter uses the OfxClient view's QB, while the uncast QB() returns AvailableCash. The setter
/// goes through the uncast Qx(string).
/// </summary>
[Description("Filename and location to save the image content of a transaction or statement.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string ImageFileName {
  get {
    try {
      return ((ibo40p.OfxClient)obj).QB();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.Qx(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// The getter is QO() on the uncast object. The same name through the OfxClient view returns
/// OFXAppId.
/// </summary>
[Description("Specifies whether or not to include balances in the statement download.")]
[Browsable(true)]
[DefaultValue(true)]
[Category("InvStatement")]
public bool IncludeBalances {
  get {
    try {
      return obj.QO();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fC(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// The getter reads QA through the OfxClient view. The uncast QA() returns ShortBalance.
/// </summary>
[Description("Whether the server has to return data for bank transactions or closing statements images.")]
[Browsable(true)]
[DefaultValue(false)]
[Category("InvStatement")]
public bool IncludeImages {
  get {
    try {
      return ((ibo40p.OfxClient)obj).QA();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.Qs(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

[Description("Specifies whether or not to include open orders in the response.")]
[Browsable(true)]
[DefaultValue(true)]
[Category("InvStatement")]
public bool IncludeOpenOrders {
  // Getter Qk() uncast, setter fr(bool). The OfxClient view's Qk returns FIId instead.
  get {
    try {
      return obj.Qk();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fr(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

[Description("Specifies whether or not to include positions in the statement download.")]
[Browsable(true)]
[DefaultValue(true)]
[Category("InvStatement")]
public bool IncludePositions {
  // Getter Qg() on the uncast object, setter fJ(bool). The string overload fJ(string) sets
  // OFXVersion.
  get {
    try {
      return obj.Qg();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fJ(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

[Description("Whether to include transactions in the statement download.")]
[Browsable(true)]
[DefaultValue(true)]
[Category("InvStatement")]
public bool IncludeTransactions {
  // The uncast fZ() returns this flag, while the OfxClient view's fZ returns FIUrl. The setter is
  // fU(bool), and fU() with no argument is what Reset calls.
  get {
    try {
      return obj.fZ();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fU(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Read-only string result filled by the inner object.
/// </summary>
[Description("Margin balance.")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[DefaultValue("")]
[Category("InvStatement")]
[ReadOnly(true)]
public string MarginBalance {
  get {
    try {
      return obj.Qv();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Read-only string result, like the other hidden statement values.
/// </summary>
[Description("Marketing information (at most one).")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[DefaultValue("")]
[Category("InvStatement")]
[ReadOnly(true)]
public string MarketingInfo {
  get {
    try {
      return obj.Qf();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// The getter reads Qs through the OfxClient view. The setter uses the uncast QP(string), whereas
/// the uncast QP() is the StartDate getter.
/// </summary>
[Description("Access key value received after a MFA authentication in a previous signon.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string OFXAccessKey {
  get {
    try {
      return ((ibo40p.OfxClient)obj).Qs();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.QP(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Both directions go through the OfxClient view: QO reads and fD writes. The uncast fD(string)
/// sets StartDate.
/// </summary>
[Description("OFX application identifier.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string OFXAppId {
  get {
    try {
      return ((ibo40p.OfxClient)obj).QO();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      ((ibo40p.OfxClient)obj).fD(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Read through the OfxClient view and written by the uncast fU(string).
/// </summary>
[Description("OFX application version.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string OFXAppVersion {
  get {
    try {
      return ((ibo40p.OfxClient)obj).Qf();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fU(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Read through the OfxClient view's Qm and written by the uncast fr(string). The uncast Qm()
/// returns EndDate.
/// </summary>
[Description("User's password.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string OFXPassword {
  get {
    try {
      return ((ibo40p.OfxClient)obj).Qm();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fr(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Read-only text held by the inner object, read through the OfxClient view's QE.
/// </summary>
[Description("The current OFX request aggregate.")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[DefaultValue("")]
[Category("InvStatement")]
[ReadOnly(true)]
public string OFXRequest {
  get {
    try {
      return ((ibo40p.OfxClient)obj).QE();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Unlike OFXRequest, this can be assigned. The setter goes through the uncast Qt(string).
/// </summary>
[Description("The current OFX response aggregate.")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[DefaultValue("")]
[Category("InvStatement")]
public string OFXResponse {
  get {
    try {
      return ((ibo40p.OfxClient)obj).QJ();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.Qt(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Read with QP and written with fE, both through the OfxClient view. The uncast fE sets AsOfDate.
/// </summary>
[Description("User's id.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string OFXUser {
  get {
    try {
      return ((ibo40p.OfxClient)obj).QP();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      ((ibo40p.OfxClient)obj).fE(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// The default "102" matches the value the constructor writes through fJ(string).
/// </summary>
[Description("OFX API version.")]
[Browsable(true)]
[DefaultValue("102")]
[Category("InvStatement")]
public string OFXVersion {
  get {
    try {
      return ((ibo40p.OfxClient)obj).QQ();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fJ(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Read-only string result. The uncast QA() returns it.
/// </summary>
[Description("Market value of all short positions.")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[DefaultValue("")]
[Category("InvStatement")]
[ReadOnly(true)]
public string ShortBalance {
  get {
    try {
      return obj.QA();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// The uncast QP() returns this date, while the same name through the OfxClient view returns
/// OFXUser.
/// </summary>
[Description("Start date of requested transaction list.")]
[Browsable(true)]
[DefaultValue("")]
[Category("InvStatement")]
public string StartDate {
  get {
    try {
      return obj.QP();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.fD(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

/// <summary>
/// Read-only string filled by the inner object.
/// </summary>
[Description("Date and time for the statement download.")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[DefaultValue("")]
[Category("InvStatement")]
[ReadOnly(true)]
public string StatementDate {
  get {
    try {
      return obj.QH();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

[Description("A timeout for the component.")]
[Browsable(true)]
[DefaultValue(60)]
[Category("InvStatement")]
public int Timeout {
  get {
    try {
      // The getter reads through the ibo40p.InnerObjectBase view of obj, while the setter uses obj.D. Both
      // refer to the same timeout, whose default of 60 is set in the constructor.
      return ((ibo40p.InnerObjectBase)obj).kx();
    } catch(ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
  set {
    try {
      obj.D(value);
    } catch (ibo40p.ft e) {
      throw new SyvaTroInvstatementException(e);
    }
  }
}

    /// <summary>
    /// Each public method begins with the same one-time step: when the constructor did not set
    /// rtkpass, it registers rtk with ibo40p.P.g and then sets the flag. rtk may still be null at
    /// that point.
    /// </summary>
    public string Config(string configurationString) {
      if (!rtkpass) {
        ibo40p.P.g(36,typeof(Invstatement),rtk);
        rtkpass = true;
      }
      // The "NodeID" key is answered directly and never reaches obj.OD. All other keys go to
      // obj.OD, and their errors are wrapped as SyvaTroInvstatementException.
      if (configurationString == "NodeID")
        return ibo40p.Q.g();
      try {
        return obj.OD(configurationString);
      } catch(ibo40p.ft e) {
        throw new SyvaTroInvstatementException(e);
      }
    }

    /// <summary>
    /// Forwards to obj.QC. An ibo40p.ft failure surfaces as SyvaTroInvstatementException.
    /// </summary>
    public void GetClosingInfo() {
      if (!rtkpass) {
        ibo40p.P.g(36,typeof(Invstatement),rtk);
        rtkpass = true;
      }
      try {
        obj.QC();
      } catch(ibo40p.ft e) {
        throw new SyvaTroInvstatementException(e);
      }
    }

    /// <summary>
    /// Both arguments go to obj.kO unchanged, and its byte array is returned as is.
    /// </summary>
    public byte[] GetImage(string imageRef, string imageRefType) {
      if (!rtkpass) {
        ibo40p.P.g(36,typeof(Invstatement),rtk);
        rtkpass = true;
      }
      try {
        return obj.kO(imageRef,imageRefType);
      } catch(ibo40p.ft e) {
        throw new SyvaTroInvstatementException(e);
      }
    }

    /// <summary>
    /// Forwards to obj.Qr after the one-time key registration. Failures are wrapped as
    /// SyvaTroInvstatementException.
    /// </summary>
    public void GetStatement() {
      if (!rtkpass) {
        ibo40p.P.g(36,typeof(Invstatement),rtk);
        rtkpass = true;
      }
      try {
        obj.Qr();
      } catch(ibo40p.ft e) {
        throw new SyvaTroInvstatementException(e);
      }
    }

    /// <summary>
    /// The file name is passed straight to obj.QU. Any failure the inner object reports as
    /// ibo40p.ft is rethrown as SyvaTroInvstatementException.
    /// </summary>
    public void ReadOFXDataFile(string fileName) {
      if (!rtkpass) {
        ibo40p.P.g(36,typeof(Invstatement),rtk);
        rtkpass = true;
      }
      try {
        obj.QU(fileName);
      } catch(ibo40p.ft e) {
        throw new SyvaTroInvstatementException(e);
      }
    }

    /// <summary>
    /// Calls the parameterless fU. Its bool and string overloads are the IncludeTransactions and
    /// OFXAppVersion setters.
    /// </summary>
    public void Reset() {
      if (!rtkpass) {
        ibo40p.P.g(36,typeof(Invstatement),rtk);
        rtkpass = true;
      }
      try {
        obj.fU();
      } catch(ibo40p.ft e) {
        throw new SyvaTroInvstatementException(e);
      }
    }

    /// <summary>
    /// The file name is passed straight to obj.QD, with the same wrapping of ibo40p.ft as
    /// ReadOFXDataFile.
    /// </summary>
    public void WriteOFXDataFile(string fileName) {
      if (!rtkpass) {
        ibo40p.P.g(36,typeof(Invstatement),rtk);
        rtkpass = true;
      }
      try {
        obj.QD(fileName);
      } catch(ibo40p.ft e) {
        throw new SyvaTroInvstatementException(e);
      }
    }


    /// <summary>
    /// Runtime key. It is set by the constructor argument or the RuntimeLicense setter, or fetched
    /// lazily by the RuntimeLicense getter.
    /// </summary>
    private string rtk = null;
    /// <summary>
    /// True once a key has been registered or licensing needs no key. After that the public methods
    /// skip registration.
    /// </summary>
    private bool rtkpass = false;

    private static object GetHttpContextBase() {
      return null;
    }
    /// <summary>
    /// Any exception from GetHttpContextBase is turned into null, which sends the constructor past
    /// its second licensing branch.
    /// </summary>
    private static object GetHttpContext() {
      try {
        return GetHttpContextBase();
      } catch {
        return null;
      }
    }
  }
}
