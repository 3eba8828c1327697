using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml;
using System;
using System.IdentityModel;
using System.IdentityModel.Configuration;

namespace VallaRel.IdentityModel {

/// <summary>
/// Wraps one System.IdentityModel.SignatureVerificationFailedException so dispatch clients can
/// create, read and pass it on; every member forwards to that single wrapped instance.
/// </summary>
public class SignatureVerificationFailedException : IClrObject {
  System.IdentityModel.SignatureVerificationFailedException _SignatureVerificationFailedException;
  /// <summary>
  /// Stores the given instance as is, with no null check; a null here makes every later member call
  /// on this wrapper throw.
  /// </summary>
  public SignatureVerificationFailedException(System.IdentityModel.SignatureVerificationFailedException signatureVerificationFailedException) {
    _SignatureVerificationFailedException = signatureVerificationFailedException;
  }
  public SignatureVerificationFailedException() {
    _SignatureVerificationFailedException = new System.IdentityModel.SignatureVerificationFailedException();
  }
  public SignatureVerificationFailedException(string message) {
    _SignatureVerificationFailedException = new System.IdentityModel.SignatureVerificationFailedException(message);
  }
  public SignatureVerificationFailedException(string message, Exception inner) {
    _SignatureVerificationFailedException = new System.IdentityModel.SignatureVerificationFailedException(message, (System.Exception) inner);
  }
  /// <summary>
  /// Converts a wrapped SecurityTokenException handle back to the derived type, so it only works
  /// when the object inside really is a SignatureVerificationFailedException.
  /// </summary>
  public SignatureVerificationFailedException(VallaRel.IdentityModel.Tokens.SecurityTokenException securitytokenexception) :
  this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.SignatureVerificationFailedException>(securitytokenexception))
 {  
  }
  /// <param name="signatureVerificationFailedException">Instance of System.IdentityModel.SignatureVerificationFailedException</param>
  /// <returns>VallaRel.IdentityModel.SignatureVerificationFailedException instance which shadows System.IdentityModel.SignatureVerificationFailedException</returns>
  public static implicit operator SignatureVerificationFailedException(System.IdentityModel.SignatureVerificationFailedException signatureVerificationFailedException) {
    // A null platform exception maps to a null wrapper rather than to a wrapper holding null.
    if (signatureVerificationFailedException != null) {
      return new SignatureVerificationFailedException(signatureVerificationFailedException);
    }
    return null;
  }
  /// <param name="signatureVerificationFailedException">Instance of VallaRel.IdentityModel.SignatureVerificationFailedException</param>
  /// <returns>System.IdentityModel.SignatureVerificationFailedException instance which is shadowed by VallaRel.IdentityModel.SignatureVerificationFailedException</returns>
  public static implicit operator System.IdentityModel.SignatureVerificationFailedException(SignatureVerificationFailedException signatureVerificationFailedException) {
    // Hands back the same wrapped instance, not a copy, so changes made through either side are
    // seen by both.
    if (signatureVerificationFailedException != null) {
      return signatureVerificationFailedException._SignatureVerificationFailedException;
    }
    return null;
  }
  /// <param name="rObject">ClrObject which wraps System.IdentityModel.SignatureVerificationFailedException</param>
  /// <returns>VallaRel.IdentityModel.SignatureVerificationFailedException instance which shadows System.IdentityModel.SignatureVerificationFailedException</returns>
  public static implicit operator SignatureVerificationFailedException(ClrObject rObject) {
    // The cast after unwrapping throws InvalidCastException when the handle holds any other type.
    if (!(rObject == null)) {
      return new SignatureVerificationFailedException((System.IdentityModel.SignatureVerificationFailedException) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    return null;
  }
  /// <param name="signatureVerificationFailedException">Instance of VallaRel.IdentityModel.SignatureVerificationFailedException</param>
  /// <returns>ClrObject instance which wraps instance of System.IdentityModel.SignatureVerificationFailedException</returns>
  public static implicit operator ClrObject(SignatureVerificationFailedException signatureVerificationFailedException) {
    // A null wrapper converts to a null handle, matching the other conversions.
    if (signatureVerificationFailedException != null) {
      return VallaRel.Common.ClrUtils.AsClrObject(signatureVerificationFailedException._SignatureVerificationFailedException);
    }
    return null;
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.SignatureVerificationFailedException.Message</summary>
  [System.Runtime.InteropServices.DispId(0)]
  public string Message {
    get {
      return _SignatureVerificationFailedException.Message;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.SignatureVerificationFailedException.Data</summary>
  [System.Runtime.InteropServices.DispId(1)]
  public VallaRel.Collections.IDictionary Data {
    get {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SignatureVerificationFailedException.Data);
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.SignatureVerificationFailedException.InnerException</summary>
  [System.Runtime.InteropServices.DispId(2)]
  public Exception InnerException {
    // The platform inner exception is cast to the Exception type named here, so a null inner
    // exception comes back as null.
    get {
      return (Exception) _SignatureVerificationFailedException.InnerException;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.SignatureVerificationFailedException.TargetSite</summary>
  [System.Runtime.InteropServices.DispId(3)]
  public VallaRel.Reflection.MethodBase TargetSite {
    get {
      return _SignatureVerificationFailedException.TargetSite;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.SignatureVerificationFailedException.StackTrace</summary>
  [System.Runtime.InteropServices.DispId(4)]
  public string StackTrace {
    get {
      return _SignatureVerificationFailedException.StackTrace;
    }
  }
  /// <summary>Property (read-write) for VallaRel.IdentityModel.SignatureVerificationFailedException.HelpLink</summary>
  [System.Runtime.InteropServices.DispId(5)]
  public string HelpLink {
    get {
      return _SignatureVerificationFailedException.HelpLink;
    }
    // Writes go straight to the wrapped exception, so the new link is seen by anyone holding the
    // platform object.
    set {
      _SignatureVerificationFailedException.HelpLink = value;
    }
  }
  /// <summary>Property (read-write) for VallaRel.IdentityModel.SignatureVerificationFailedException.Source</summary>
  [System.Runtime.InteropServices.DispId(6)]
  public string Source {
    get {
      return _SignatureVerificationFailedException.Source;
    }
    set {
      _SignatureVerificationFailedException.Source = value;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.SignatureVerificationFailedException.HResult</summary>
  [System.Runtime.InteropServices.DispId(7)]
  public int HResult {
    get {
      return _SignatureVerificationFailedException.HResult;
    }
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.SignatureVerificationFailedException.GetBaseException</summary>
  [System.Runtime.InteropServices.DispId(8)]
  public Exception GetBaseException() {
    // Walks the inner exception chain of the wrapped object; with no inner exception it returns
    // the wrapped object itself.
    return (Exception) _SignatureVerificationFailedException.GetBaseException();
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.SignatureVerificationFailedException.ToString</summary>
  [System.Runtime.InteropServices.DispId(9)]
  public override string ToString() {
    return _SignatureVerificationFailedException.ToString();
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.SignatureVerificationFailedException.GetObjectData</summary>
  [System.Runtime.InteropServices.DispId(10)]
  public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
    // The wrapper arguments are cast to the platform serialization types before forwarding, so
    // they must hold those types.
    _SignatureVerificationFailedException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.SignatureVerificationFailedException.Equals</summary>
  /// <param name="obj">IClrObject , may be null</param>
  [System.Runtime.InteropServices.DispId(11)]
  public override bool Equals(object obj) {
    // The argument is unwrapped first so a wrapper and its platform object compare equal; equality
    // is that of the wrapped instance.
    return _SignatureVerificationFailedException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.SignatureVerificationFailedException.Equals</summary>
  [System.Runtime.InteropServices.DispId(12)]
  public bool Equals(ClrObject obj) {
    return _SignatureVerificationFailedException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.SignatureVerificationFailedException.GetHashCode</summary>
  [System.Runtime.InteropServices.DispId(13)]
  public override int GetHashCode() {
    // Hashes the wrapped instance so it stays consistent with Equals above.
    return _SignatureVerificationFailedException.GetHashCode();
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.IdentityModel.Tokens.SecurityTokenException</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(14)]
  public VallaRel.IdentityModel.Tokens.SecurityTokenException AsSecurityTokenException()
  {
    // Gives a base-type view over the same instance; nothing new is created on the platform side.
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IdentityModel.Tokens.SecurityTokenException>(_SignatureVerificationFailedException);
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.Runtime.Serialization.ISerializable</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(15)]
  public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
  {
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SignatureVerificationFailedException);
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.Runtime.InteropServices._Exception</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(16)]
  public VallaRel.Runtime.InteropServices._Exception AsIException()
  {
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SignatureVerificationFailedException);
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.SignatureVerificationFailedException.GetType</summary>
  [System.Runtime.InteropServices.DispId(17)]
  public new Type GetType() {
    // Hides object.GetType so callers see the platform exception type, not the wrapper type.
    return (Type) _SignatureVerificationFailedException.GetType();
  }
  /// <summary>Calls GetType() on this wrapper instance</summary>
  /// <returns>Type of this wrapper</returns>
  [System.Runtime.InteropServices.DispId(18)]
  public Type GetWrappedType()
  {
    // The base call returns the wrapper's own type, which is the opposite of what the name
    // suggests; GetType above gives the wrapped type.
    return (Type) base.GetType();
  }
  /// <summary>Unwraps wrapped clr instance</summary>
  /// <returns>Object of actual (wrapped) type</returns>
  [System.Runtime.InteropServices.DispId(19)]
  public object Unwrap()
  {
    // Returns the live wrapped instance, which is what the conversion operators also hand out.
    return _SignatureVerificationFailedException;
  }
  /// <summary>Returns a System.IntPtr for the wrapped clr instance</summary>
  [System.Runtime.InteropServices.DispId(20)]
  public VallaRel.IntPtr AsPointer()
  {
    return VallaRel.Common.ClrUtils.AsPointer(_SignatureVerificationFailedException);
  }
  /// <summary>Returns an instance of VallaRel.Common.ClrObject for the wrapped clr instance</summary>
  /// <returns>Instance of VallaRel.Common.ClrObject wrapping object</returns>
  [System.Runtime.InteropServices.DispId(21)]
  public ClrObject AsClrObject()
  {
    return VallaRel.Common.ClrUtils.AsClrObject(_SignatureVerificationFailedException);
  }
}
}
