// Event-argument classes of Billpayment, Loanstatement and Invstatement, in the pattern of the
// ones beside Bankstatement: the component fills the internal fields before raising the event;
// handlers read them and may change only Charset (and Accept for server authentication).
namespace nsoftware.SyvaTro {
using System;

/// <summary>
/// Carries one connection-status report; each getter returns its field unchanged, so an unset
/// string reads as null and an unset StatusCode reads as 0, the language defaults.
/// </summary>
public class BillpaymentConnectionStatusEventArgs : EventArgs {
	/// <summary>
	/// The setter takes any value, null included, and does not check that it names a real encoding;
	/// whatever the handler leaves here stays in _Charset for the raising code to read back.
	/// </summary>
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public string ConnectionEvent { get { return _ConnectionEvent; } }
	public int StatusCode { get { return _StatusCode; } }
	public string Description { get { return _Description; } }
	/// <summary>
	/// These fields are internal, so any code in this assembly can write them at any time, even
	/// though the public properties for the same data have no setters.
	/// </summary>
	internal string _Charset;
	internal string _ConnectionEvent;
	internal int _StatusCode;
	internal string _Description;
}

/// <summary>
/// ErrorCode is a plain int with no range check here; a handler sees 0 if the field was never set.
/// </summary>
public class BillpaymentErrorEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public int ErrorCode { get { return _ErrorCode; } }
	public string Description { get { return _Description; } }
	internal string _Charset;
	internal int _ErrorCode;
	internal string _Description;
}

public class BillpaymentSSLServerAuthenticationEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	/// <summary>
	/// Hands out the stored array itself, not a copy, so a handler that changes its elements
	/// changes them for everything else holding that array.
	/// </summary>
	public byte[] CertEncoded { get { return _CertEncodedB; } }
	public string CertSubject { get { return _CertSubject; } }
	public string CertIssuer { get { return _CertIssuer; } }
	public string Status { get { return _Status; } }
	/// <summary>
	/// _Accept starts as false, the bool default, unless it is set before the event is raised;
	/// after the handlers run, the field holds the last value any of them assigned.
	/// </summary>
	public bool Accept { get { return _Accept; } set { _Accept = value; } }
	internal string _Charset;
	internal byte[] _CertEncodedB;
	internal string _CertSubject;
	internal string _CertIssuer;
	internal string _Status;
	internal bool _Accept;
}

/// <summary>
/// Holds a single message string; nothing in this class formats it or limits its length.
/// </summary>
public class BillpaymentSSLStatusEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public string Message { get { return _Message; } }
	internal string _Charset;
	internal string _Message;
}

/// <summary>
/// One payee record of a payee sync; every payee field is text, so ids, codes and the postal code
/// arrive exactly as stored, with no parsing or trimming here.
/// </summary>
public class BillpaymentSyncPayeesEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public string PayeeAggregate { get { return _PayeeAggregate; } }
	public string PayeeTxType { get { return _PayeeTxType; } }
	public string PayeeId { get { return _PayeeId; } }
	public string PayeeIdScope { get { return _PayeeIdScope; } }
	public string PayeeListId { get { return _PayeeListId; } }
	public string PayeeAccount { get { return _PayeeAccount; } }
	public string PayeeName { get { return _PayeeName; } }
	public string PayeeAddr1 { get { return _PayeeAddr1; } }
	public string PayeeAddr2 { get { return _PayeeAddr2; } }
	public string PayeeAddr3 { get { return _PayeeAddr3; } }
	public string PayeeCity { get { return _PayeeCity; } }
	public string PayeeState { get { return _PayeeState; } }
	public string PayeePostalCode { get { return _PayeePostalCode; } }
	public string PayeeCountry { get { return _PayeeCountry; } }
	public string PayeePhone { get { return _PayeePhone; } }
	internal string _Charset;
	internal string _PayeeAggregate;
	internal string _PayeeTxType;
	internal string _PayeeId;
	internal string _PayeeIdScope;
	internal string _PayeeListId;
	internal string _PayeeAccount;
	internal string _PayeeName;
	internal string _PayeeAddr1;
	internal string _PayeeAddr2;
	internal string _PayeeAddr3;
	internal string _PayeeCity;
	internal string _PayeeState;
	internal string _PayeePostalCode;
	internal string _PayeeCountry;
	internal string _PayeePhone;
}

/// <summary>
/// PaymentAmount and PaymentDate are strings too, so a handler must parse them itself; an amount
/// such as "-12.50" reaches it as those six characters.
/// </summary>
public class BillpaymentSyncPaymentsEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public string PaymentAggregate { get { return _PaymentAggregate; } }
	public string PaymentTxType { get { return _PaymentTxType; } }
	public string PaymentId { get { return _PaymentId; } }
	/// <summary>
	/// These payee members have the same names as members of BillpaymentSyncPayeesEventArgs, but
	/// the two classes share no base type, so each has its own fields and a change to one class
	/// does not carry over to the other.
	/// </summary>
	public string PayeeId { get { return _PayeeId; } }
	public string PayeeListId { get { return _PayeeListId; } }
	public string PayeeAccount { get { return _PayeeAccount; } }
	public string PayeeAggregate { get { return _PayeeAggregate; } }
	public string PaymentAmount { get { return _PaymentAmount; } }
	public string FromAccountId { get { return _FromAccountId; } }
	public string PaymentStatus { get { return _PaymentStatus; } }
	public string PaymentDate { get { return _PaymentDate; } }
	internal string _Charset;
	internal string _PaymentAggregate;
	internal string _PaymentTxType;
	internal string _PaymentId;
	internal string _PayeeId;
	internal string _PayeeListId;
	internal string _PayeeAccount;
	internal string _PayeeAggregate;
	internal string _PaymentAmount;
	internal string _FromAccountId;
	internal string _PaymentStatus;
	internal string _PaymentDate;
}

/// <summary>
/// The Loanstatement classes mirror the Billpayment ones member for member but are separate types,
/// so a handler written for one component's event cannot take another component's arguments.
/// </summary>
public class LoanstatementConnectionStatusEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public string ConnectionEvent { get { return _ConnectionEvent; } }
	public int StatusCode { get { return _StatusCode; } }
	public string Description { get { return _Description; } }
	internal string _Charset;
	internal string _ConnectionEvent;
	internal int _StatusCode;
	internal string _Description;
}

public class LoanstatementErrorEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public int ErrorCode { get { return _ErrorCode; } }
	public string Description { get { return _Description; } }
	internal string _Charset;
	internal int _ErrorCode;
	internal string _Description;
}

/// <summary>
/// Has the same certificate members as the Billpayment version: CertEncoded again returns the
/// stored array, and Accept again starts as false.
/// </summary>
public class LoanstatementSSLServerAuthenticationEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public byte[] CertEncoded { get { return _CertEncodedB; } }
	public string CertSubject { get { return _CertSubject; } }
	public string CertIssuer { get { return _CertIssuer; } }
	public string Status { get { return _Status; } }
	public bool Accept { get { return _Accept; } set { _Accept = value; } }
	internal string _Charset;
	internal byte[] _CertEncodedB;
	internal string _CertSubject;
	internal string _CertIssuer;
	internal string _Status;
	internal bool _Accept;
}

public class LoanstatementSSLStatusEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public string Message { get { return _Message; } }
	internal string _Charset;
	internal string _Message;
}

/// <summary>
/// The Invstatement classes repeat the same members once more; a member added to one component's
/// set is missing from the other two unless it is added there as well.
/// </summary>
public class InvstatementConnectionStatusEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public string ConnectionEvent { get { return _ConnectionEvent; } }
	public int StatusCode { get { return _StatusCode; } }
	public string Description { get { return _Description; } }
	internal string _Charset;
	internal string _ConnectionEvent;
	internal int _StatusCode;
	internal string _Description;
}

public class InvstatementErrorEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public int ErrorCode { get { return _ErrorCode; } }
	public string Description { get { return _Description; } }
	internal string _Charset;
	internal int _ErrorCode;
	internal string _Description;
}

public class InvstatementSSLServerAuthenticationEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public byte[] CertEncoded { get { return _CertEncodedB; } }
	public string CertSubject { get { return _CertSubject; } }
	public string CertIssuer { get { return _CertIssuer; } }
	public string Status { get { return _Status; } }
	public bool Accept { get { return _Accept; } set { _Accept = value; } }
	internal string _Charset;
	internal byte[] _CertEncodedB;
	internal string _CertSubject;
	internal string _CertIssuer;
	internal string _Status;
	internal bool _Accept;
}

/// <summary>
/// As in the other SSL status classes, an unset message reads as null, not as an empty string.
/// </summary>
public class InvstatementSSLStatusEventArgs : EventArgs {
	public string Charset { get { return _Charset; } set { _Charset = value; } }
	public string Message { get { return _Message; } }
	internal string _Charset;
	internal string _Message;
}

}
