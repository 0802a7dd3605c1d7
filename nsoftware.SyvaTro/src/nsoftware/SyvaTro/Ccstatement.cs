namespace nsoftware.SyvaTro {
using System;
using System.ComponentModel;

/// <summary>
/// Credit card statement component, beside Bankstatement and in its pattern (written for the build
/// from what the program calls: ReadOFXDataFile, Transactions). The licence check runs
/// in the constructor exactly as in Bankstatement.
/// </summary>
[LicenseProviderAttribute(typeof(CcstatementExtraValues))]
public class Ccstatement : System.ComponentModel.Component
{
	// The product number handed to the runtime-key check for this component.
	private const int Product = 12;

	private bool rtk_pass = false;

	public Ccstatement() : this(null, null) { }
	public Ccstatement(string rtk) : this(null, rtk) { }
	public Ccstatement(System.ComponentModel.IContainer container) : this(container, null) { }

	public Ccstatement(System.ComponentModel.IContainer container, string rtk) {
		if (container != null) {
			container.Add(this);
		}
		obj = new ibo40p.CreditCardStatement(this, null);
		if (ibo40p.fH.s()) {
			rtk_pass = true;
		}
		else if (rtk != null) {
			this.rtk = rtk;
			ibo40p.P.g(Product, typeof(Ccstatement), rtk);
			rtk_pass = true;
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

	private ibo40p.CreditCardStatement obj;
	private string rtk;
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
