// Public support types of the components (written for the build from what the components name):
// licence providers, designer type editors, account-type enums, and the wrappers of the inner
// certificate and firewall settings.
namespace nsoftware.SyvaTro {
  using System;
  using System.ComponentModel;

  // Licence providers named by the components' LicenseProvider attributes. No licence is
  // installed and none is made, so each refuses (see ibo40p.P.Refuse).
  internal sealed class BankstatementExtraValues : LicenseProvider {
    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) { return ibo40p.P.Refuse(type, instance, allowExceptions); }
  }
  internal sealed class CcstatementExtraValues : LicenseProvider {
    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) { return ibo40p.P.Refuse(type, instance, allowExceptions); }
  }
  internal sealed class BillpaymentExtraValues : LicenseProvider {
    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) { return ibo40p.P.Refuse(type, instance, allowExceptions); }
  }
  internal sealed class LoanstatementExtraValues : LicenseProvider {
    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) { return ibo40p.P.Refuse(type, instance, allowExceptions); }
  }
  internal sealed class InvstatementExtraValues : LicenseProvider {
    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) { return ibo40p.P.Refuse(type, instance, allowExceptions); }
  }

  // Type editors named by the designer attributes; they add nothing to the base editor.
  public class AboutBankstatementTypeEditor : System.Drawing.Design.UITypeEditor {}
  public class AboutBillpaymentTypeEditor : System.Drawing.Design.UITypeEditor {}
  public class AboutLoanstatementTypeEditor : System.Drawing.Design.UITypeEditor {}
  public class AboutInvstatementTypeEditor : System.Drawing.Design.UITypeEditor {}
  public class CertificateUITypeEditor : System.Drawing.Design.UITypeEditor {}

  /// <summary>Bank account types, in the order of the OFX ACCTTYPE values.</summary>
  public enum BankstatementAccountTypes { atChecking = 0, atSavings, atMoneyMarket, atCreditLine }

  /// <summary>Loan account types, in the order of the OFX LOANACCTTYPE values.</summary>
  public enum LoanstatementAccountTypes { atAuto = 0, atConsumer, atMortgage, atCommercial, atStudent, atMilitary, atSmb, atConstr, atHomeEquity }

  /// <summary>A certificate setting of a component.</summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class Certificate {
    readonly ibo40p.CertificateSetting cert;
    internal Certificate(ibo40p.CertificateSetting cert) { this.cert = cert; }
    internal ibo40p.CertificateSetting Unwrap() { return cert; }
  }

  /// <summary>The firewall (proxy) settings of a component.</summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class Firewall {
    readonly ibo40p.FirewallSettings firewall;
    internal Firewall(ibo40p.FirewallSettings firewall) { this.firewall = firewall; }
    internal ibo40p.FirewallSettings Unwrap() { return firewall; }
  }
}
