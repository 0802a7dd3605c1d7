// The detail classes and read-only lists the components return (written for the build from what
// the components and the program call). Each detail wraps one aggregate read from an OFX response.
namespace nsoftware.SyvaTro {
  using System.Collections.ObjectModel;
  using ibo40p;

  /// <summary>One bank, credit card or loan transaction (an OFX STMTTRN or LOANSTMTTRN).</summary>
  public class TransactionDetail {
    readonly OfxElement trn;
    internal TransactionDetail(OfxElement trn) { this.trn = trn; }
    /// <summary>The financial institution's id of the transaction.</summary>
    public string FITID { get { return trn.Text("FITID"); } }
    /// <summary>The date posted, as yyyy-MM-dd HH:mm:ss.</summary>
    public string DatePosted { get { return OfxReader.Date(trn.Text("DTPOSTED")); } }
    /// <summary>The amount as written in the file (negative for money out).</summary>
    public string Amount { get { return trn.Text("TRNAMT"); } }
    /// <summary>The payee name: NAME, or the NAME of a PAYEE aggregate.</summary>
    public string PayeeName { get { return trn.Text("NAME"); } }
    public string Memo { get { return trn.Text("MEMO"); } }
  }

  public class ClosingDetail { internal ClosingDetail(OfxElement e) {} }
  public class BalanceDetail { internal BalanceDetail(OfxElement e) {} }
  public class InvTransactionDetail { internal InvTransactionDetail(OfxElement e) {} }
  public class OpenOrderDetail { internal OpenOrderDetail(OfxElement e) {} }
  public class PositionDetail { internal PositionDetail(OfxElement e) {} }
  public class SecurityDetail { internal SecurityDetail(OfxElement e) {} }

  /// <summary>A payee of a bill payment.</summary>
  public class PayeeDetail {
    readonly PayeeElement payee;
    internal PayeeDetail(PayeeElement payee) { this.payee = payee; }
    internal PayeeElement Unwrap() { return payee; }
  }

  /// <summary>A bill payment.</summary>
  public class PaymentDetail {
    readonly PaymentElement payment;
    internal PaymentDetail(PaymentElement payment) { this.payment = payment; }
    internal PaymentElement Unwrap() { return payment; }
  }

  // The lists are built from the inner object's current data on each read; every caller asks for
  // a read-only list.
  public class TransactionDetailList : ReadOnlyCollection<TransactionDetail> {
    internal TransactionDetailList(ObjectList items, bool readOnly) : base(OfxElement.Wrap(items, e => new TransactionDetail(e))) {}
  }
  public class ClosingDetailList : ReadOnlyCollection<ClosingDetail> {
    internal ClosingDetailList(ObjectList items, bool readOnly) : base(OfxElement.Wrap(items, e => new ClosingDetail(e))) {}
  }
  public class BalanceDetailList : ReadOnlyCollection<BalanceDetail> {
    internal BalanceDetailList(ObjectList items, bool readOnly) : base(OfxElement.Wrap(items, e => new BalanceDetail(e))) {}
  }
  public class InvTransactionDetailList : ReadOnlyCollection<InvTransactionDetail> {
    internal InvTransactionDetailList(ObjectList items, bool readOnly) : base(OfxElement.Wrap(items, e => new InvTransactionDetail(e))) {}
  }
  public class OpenOrderDetailList : ReadOnlyCollection<OpenOrderDetail> {
    internal OpenOrderDetailList(ObjectList items, bool readOnly) : base(OfxElement.Wrap(items, e => new OpenOrderDetail(e))) {}
  }
  public class PositionDetailList : ReadOnlyCollection<PositionDetail> {
    internal PositionDetailList(ObjectList items, bool readOnly) : base(OfxElement.Wrap(items, e => new PositionDetail(e))) {}
  }
  public class SecurityDetailList : ReadOnlyCollection<SecurityDetail> {
    internal SecurityDetailList(ObjectList items, bool readOnly) : base(OfxElement.Wrap(items, e => new SecurityDetail(e))) {}
  }
  public class PayeeDetailList : ReadOnlyCollection<PayeeDetail> {
    internal PayeeDetailList(ObjectList items, bool readOnly) : base(OfxElement.Wrap(items, e => new PayeeDetail((PayeeElement)e))) {}
  }
  public class PaymentDetailList : ReadOnlyCollection<PaymentDetail> {
    internal PaymentDetailList(ObjectList items, bool readOnly) : base(OfxElement.Wrap(items, e => new PaymentDetail((PaymentElement)e))) {}
  }
}
