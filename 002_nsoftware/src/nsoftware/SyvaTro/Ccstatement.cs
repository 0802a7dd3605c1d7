namespace nsoftware.SyvaTro {
using System;
using System.ComponentModel;

/// <summary>
/// Credit card statement component, beside Bankstatement and in its pattern (written for the build
/// from what the program calls: ReadOFXDataFile, Transactions, AccountId). The licence check runs
/// in the constructor exactly as in Bankstatement.
/// </summary>
[LicenseProviderAttribute(typeof(CcstatementExtraValues))]
public class Ccstatement : System.ComponentModel.Component
{
	// The product number handed to the runtime-key check for this component.
	private const int Product = 12;

	static private object GetHttpContext() {
		return null;
	}
	private bool rtk_pass = false;

	public Ccstatement() : this(null, null) { }
	public Ccstatement(string rtk) : this(null, rtk) { }
	public Ccstatement(System.ComponentModel.IContainer container) : this(container, null) { }

	public Ccstatement(System.ComponentModel.IContainer container, string rtk) {
		if (container != null) {
			container.Add(this);
		}
		syncObj = new object();
		obj = new ibo40p.CreditCardStatement(this, syncObj);
		obj.D((int)60);
		if (ibo40p.fH.s()) {
			rtk_pass = true;
		}
		else if (rtk != null) {
			this.rtk = rtk;
			ibo40p.P.g(Product, typeof(Ccstatement), rtk);
			rtk_pass = true;
		}
		else if ((GetHttpContext() != null) && (System.ComponentModel.LicenseManager.CurrentContext.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)) {
			lock (typeof(System.ComponentModel.LicenseManager)) {
				System.ComponentModel.LicenseContext ctx = System.ComponentModel.LicenseManager.CurrentContext;
				try {
					System.ComponentModel.LicenseManager.CurrentContext = new ibo40p.k();
					System.ComponentModel.LicenseManager.LockContext(licenseManagerLock);
					System.ComponentModel.LicenseManager.Validate(typeof(Ccstatement), this);
				}
				catch (System.Exception) {
				}
				finally {
					System.ComponentModel.LicenseManager.UnlockContext(licenseManagerLock);
					System.ComponentModel.LicenseManager.CurrentContext = ctx;
				}
			}
		}
		else {
			// The standard license provider validates the type; without a license this throws and
			// construction fails.
			lob = System.ComponentModel.LicenseManager.Validate(typeof(Ccstatement), this);
		}
	}

	private void MyDispose() {
		if (lob != null) {
			lob.Dispose();
			lob = null;
		}
		if (obj != null)
			obj.Dispose();
	}

	protected override void Dispose(bool disposing) {
		try {
			MyDispose();
		}
		finally {
			base.Dispose(disposing);
		}
	}

	[Description("Runtime license key (derived automatically from the development license).")]
	[DefaultValue("")]
	[Category("CCStatement")]
	[Browsable(false)]
	public string RuntimeLicense {
		get {
			if (!(rtk == null || rtk.Length <= 0))
				return rtk;
			try {
				int licensedDetails = 0;
				rtk = ibo40p.P.O(Product, typeof(Ccstatement), ref licensedDetails);
			}
			catch (System.Exception) {
			}
			return (rtk == null) ? "" : rtk;
		}
		set {
			if (value != null && value.Length > 0)
				rtk = value;
			if (value == "-")
				rtk = null;
		}
	}

	private ibo40p.CreditCardStatement obj;
	private object syncObj;
	private string rtk;
	private static readonly object licenseManagerLock = new object();
	private System.ComponentModel.License lob;

	[Description("A list of transactions in a credit card statement.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	[Category("CCStatement")]
	public TransactionDetailList Transactions {
		get {
			try {
				return new TransactionDetailList(obj.QH(), true);
			}
			catch (ibo40p.ft err) {
				throw new SyvaTroException(err);
			}
		}
	}

	[Description("The credit card account number.")]
	[DefaultValue("")]
	[Category("CCStatement")]
	[Browsable(true)]
	public string AccountId {
		get {
			try {
				return obj.fZ();
			}
			catch (ibo40p.ft err) {
				throw new SyvaTroCcstatementException(err);
			}
		}
		set {
			try {
				obj.fI(value);
			}
			catch (ibo40p.ft err) {
				throw new SyvaTroCcstatementException(err);
			}
		}
	}

	public void ReadOFXDataFile(string fileName) {
		if (!rtk_pass) {
			ibo40p.P.g(Product, typeof(Ccstatement), rtk);
			rtk_pass = true;
		}
		try {
			obj.QU(fileName);
		}
		catch (ibo40p.ft err) {
			throw new SyvaTroCcstatementException(err);
		}
	}
}

}  // end of namespace
