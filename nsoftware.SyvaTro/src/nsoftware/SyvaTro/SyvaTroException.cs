// The public exceptions of the component (written for the build from what the components throw):
// each carries the code and message of the inner error it wraps.
namespace nsoftware.SyvaTro {
  using System;

  /// <summary>The exception that is thrown for errors of the SyvaTro components.</summary>
  [Serializable]
  public class SyvaTroException : Exception {
    int code;
    public SyvaTroException() : base() {}
    public SyvaTroException(string message) : base(message) {}
    public SyvaTroException(int errorCode, string message) : base(message) { code = errorCode; }
    public SyvaTroException(ibo40p.ft e) : base(e.W(), e) { code = e.s(); }
    protected SyvaTroException(System.Runtime.Serialization.SerializationInfo i, System.Runtime.Serialization.StreamingContext c) : base(i, c) {}
    /// <summary>The error code.</summary>
    public int Code { get { return code; } }
  }

  /// <summary>The exception that is thrown for errors related to Bankstatement.</summary>
  [Serializable]
  public class SyvaTroBankstatementException : SyvaTroException {
    public SyvaTroBankstatementException() : base() {}
    public SyvaTroBankstatementException(string message) : base(message) {}
    public SyvaTroBankstatementException(int errorCode, string message) : base(errorCode, message) {}
    public SyvaTroBankstatementException(ibo40p.ft e) : base(e) {}
    protected SyvaTroBankstatementException(System.Runtime.Serialization.SerializationInfo i, System.Runtime.Serialization.StreamingContext c) : base(i, c) {}
  }

  /// <summary>The exception that is thrown for errors related to Ccstatement.</summary>
  [Serializable]
  public class SyvaTroCcstatementException : SyvaTroException {
    public SyvaTroCcstatementException() : base() {}
    public SyvaTroCcstatementException(string message) : base(message) {}
    public SyvaTroCcstatementException(int errorCode, string message) : base(errorCode, message) {}
    public SyvaTroCcstatementException(ibo40p.ft e) : base(e) {}
    protected SyvaTroCcstatementException(System.Runtime.Serialization.SerializationInfo i, System.Runtime.Serialization.StreamingContext c) : base(i, c) {}
  }

  /// <summary>The exception that is thrown for errors related to Billpayment.</summary>
  [Serializable]
  public class SyvaTroBillpaymentException : SyvaTroException {
    public SyvaTroBillpaymentException() : base() {}
    public SyvaTroBillpaymentException(string message) : base(message) {}
    public SyvaTroBillpaymentException(int errorCode, string message) : base(errorCode, message) {}
    public SyvaTroBillpaymentException(ibo40p.ft e) : base(e) {}
    protected SyvaTroBillpaymentException(System.Runtime.Serialization.SerializationInfo i, System.Runtime.Serialization.StreamingContext c) : base(i, c) {}
  }

  /// <summary>The exception that is thrown for errors related to Invstatement.</summary>
  [Serializable]
  public class SyvaTroInvstatementException : SyvaTroException {
    public SyvaTroInvstatementException() : base() {}
    public SyvaTroInvstatementException(string message) : base(message) {}
    public SyvaTroInvstatementException(int errorCode, string message) : base(errorCode, message) {}
    public SyvaTroInvstatementException(ibo40p.ft e) : base(e) {}
    protected SyvaTroInvstatementException(System.Runtime.Serialization.SerializationInfo i, System.Runtime.Serialization.StreamingContext c) : base(i, c) {}
  }
}
