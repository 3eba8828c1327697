using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Security;
using System;
using System.IdentityModel;
using System.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Tokens {

/// <summary>
/// Wraps one System.IdentityModel.Tokens.SecurityTokenException for dispatch clients; all members
/// forward to that single wrapped instance.
/// </summary>
public class SecurityTokenException : IClrObject {
  System.IdentityModel.Tokens.SecurityTokenException _SecurityTokenException;
  /// <summary>
  /// Keeps the reference as given with no null check; a null makes every member throw on use.
  /// </summary>
  public SecurityTokenException(System.IdentityModel.Tokens.SecurityTokenException securityTokenException) {
    _SecurityTokenException = securityTokenException;
  }
  public SecurityTokenException() {
    _SecurityTokenException = new System.IdentityModel.Tokens.SecurityTokenException();
  }
  public SecurityTokenException(string message) {
    _SecurityTokenException = new System.IdentityModel.Tokens.SecurityTokenException(message);
  }
  public SecurityTokenException(string message, Exception innerException) {
    _SecurityTokenException = new System.IdentityModel.Tokens.SecurityTokenException(message, (System.Exception) innerException);
  }
  /// <summary>
  /// Unwraps a SystemException handle as a SecurityTokenException, which only works when the object
  /// inside is of that type or derives from it.
  /// </summary>
  public SecurityTokenException(SystemException systemexception) :
  this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.SecurityTokenException>(systemexception))
 {  
  }
  /// <param name="securityTokenException">Instance of System.IdentityModel.Tokens.SecurityTokenException</param>
  /// <returns>VallaRel.IdentityModel.Tokens.SecurityTokenException instance which shadows System.IdentityModel.Tokens.SecurityTokenException</returns>
  public static implicit operator SecurityTokenException(System.IdentityModel.Tokens.SecurityTokenException securityTokenException) {
    // Null in gives null out, so a missing exception never becomes an empty wrapper.
    if (securityTokenException != null) {
      return new SecurityTokenException(securityTokenException);
    }
    return null;
  }
  /// <param name="securityTokenException">Instance of VallaRel.IdentityModel.Tokens.SecurityTokenException</param>
  /// <returns>System.IdentityModel.Tokens.SecurityTokenException instance which is shadowed by VallaRel.IdentityModel.Tokens.SecurityTokenException</returns>
  public static implicit operator System.IdentityModel.Tokens.SecurityTokenException(SecurityTokenException securityTokenException) {
    // Returns the wrapped instance itself, so both sides share state.
    if (securityTokenException != null) {
      return securityTokenException._SecurityTokenException;
    }
    return null;
  }
  /// <param name="rObject">ClrObject which wraps System.IdentityModel.Tokens.SecurityTokenException</param>
  /// <returns>VallaRel.IdentityModel.Tokens.SecurityTokenException instance which shadows System.IdentityModel.Tokens.SecurityTokenException</returns>
  public static implicit operator SecurityTokenException(ClrObject rObject) {
    if (!(rObject == null)) {
      // Throws InvalidCastException when the handle wraps some other type.
      return new SecurityTokenException((System.IdentityModel.Tokens.SecurityTokenException) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    return null;
  }
  /// <param name="securityTokenException">Instance of VallaRel.IdentityModel.Tokens.SecurityTokenException</param>
  /// <returns>ClrObject instance which wraps instance of System.IdentityModel.Tokens.SecurityTokenException</returns>
  public static implicit operator ClrObject(SecurityTokenException securityTokenException) {
    if (securityTokenException != null) {
      return VallaRel.Common.ClrUtils.AsClrObject(securityTokenException._SecurityTokenException);
    }
    return null;
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.Tokens.SecurityTokenException.Message</summary>
  [System.Runtime.InteropServices.DispId(0)]
  public string Message {
    get {
      return _SecurityTokenException.Message;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.Tokens.SecurityTokenException.Data</summary>
  [System.Runtime.InteropServices.DispId(1)]
  public VallaRel.Collections.IDictionary Data {
    get {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SecurityTokenException.Data);
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.Tokens.SecurityTokenException.InnerException</summary>
  [System.Runtime.InteropServices.DispId(2)]
  public Exception InnerException {
    get {
      // Casts the platform inner exception to the Exception type named here; null stays null.
      return (Exception) _SecurityTokenException.InnerException;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.Tokens.SecurityTokenException.TargetSite</summary>
  [System.Runtime.InteropServices.DispId(3)]
  public VallaRel.Reflection.MethodBase TargetSite {
    get {
      return _SecurityTokenException.TargetSite;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.Tokens.SecurityTokenException.StackTrace</summary>
  [System.Runtime.InteropServices.DispId(4)]
  public string StackTrace {
    get {
      return _SecurityTokenException.StackTrace;
    }
  }
  /// <summary>Property (read-write) for VallaRel.IdentityModel.Tokens.SecurityTokenException.HelpLink</summary>
  [System.Runtime.InteropServices.DispId(5)]
  public string HelpLink {
    get {
      return _SecurityTokenException.HelpLink;
    }
    set {
      _SecurityTokenException.HelpLink = value;
    }
  }
  /// <summary>Property (read-write) for VallaRel.IdentityModel.Tokens.SecurityTokenException.Source</summary>
  [System.Runtime.InteropServices.DispId(6)]
  public string Source {
    get {
      return _SecurityTokenException.Source;
    }
    set {
      _SecurityTokenException.Source = value;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.Tokens.SecurityTokenException.HResult</summary>
  [System.Runtime.InteropServices.DispId(7)]
  public int HResult {
    get {
      return _SecurityTokenException.HResult;
    }
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.SecurityTokenException.GetBaseException</summary>
  [System.Runtime.InteropServices.DispId(8)]
  public Exception GetBaseException() {
    // Returns the innermost exception of the chain, or the wrapped object when there is none.
    return (Exception) _SecurityTokenException.GetBaseException();
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.SecurityTokenException.ToString</summary>
  [System.Runtime.InteropServices.DispId(9)]
  public override string ToString() {
    return _SecurityTokenException.ToString();
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.SecurityTokenException.GetObjectData</summary>
  [System.Runtime.InteropServices.DispId(10)]
  public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
    // Wrapper arguments are cast to the platform serialization types, so they must hold those
    // types.
    _SecurityTokenException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.SecurityTokenException.Equals</summary>
  /// <param name="obj">IClrObject , may be null</param>
  [System.Runtime.InteropServices.DispId(11)]
  public override bool Equals(object obj) {
    // Unwrapping lets a wrapper compare equal to its platform object.
    return _SecurityTokenException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.SecurityTokenException.Equals</summary>
  [System.Runtime.InteropServices.DispId(12)]
  public bool Equals(ClrObject obj) {
    return _SecurityTokenException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.SecurityTokenException.GetHashCode</summary>
  [System.Runtime.InteropServices.DispId(13)]
  public override int GetHashCode() {
    // Hashes the wrapped instance, matching Equals.
    return _SecurityTokenException.GetHashCode();
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.SystemException</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(14)]
  public VallaRel.SystemException AsSystemException()
  {
    // A SystemException view over the same instance, used when a caller needs the base type.
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.SystemException>(_SecurityTokenException);
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.Runtime.Serialization.ISerializable</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(15)]
  public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
  {
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SecurityTokenException);
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.Runtime.InteropServices._Exception</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(16)]
  public VallaRel.Runtime.InteropServices._Exception AsIException()
  {
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SecurityTokenException);
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.Tokens.SecurityTokenException.GetType</summary>
  [System.Runtime.InteropServices.DispId(17)]
  public new Type GetType() {
    // Hides object.GetType to report the platform type instead of the wrapper's.
    return (Type) _SecurityTokenException.GetType();
  }
  /// <summary>Calls GetType() on this wrapper instance</summary>
  /// <returns>Type of this wrapper</returns>
  [System.Runtime.InteropServices.DispId(18)]
  public Type GetWrappedType()
  {
    // The base call returns the wrapper's own type, not the wrapped one.
    return (Type) base.GetType();
  }
  /// <summary>Unwraps wrapped clr instance</summary>
  /// <returns>Object of actual (wrapped) type</returns>
  [System.Runtime.InteropServices.DispId(19)]
  public object Unwrap()
  {
    return _SecurityTokenException;
  }
  /// <summary>Returns a System.IntPtr for the wrapped clr instance</summary>
  [System.Runtime.InteropServices.DispId(20)]
  public VallaRel.IntPtr AsPointer()
  {
    return VallaRel.Common.ClrUtils.AsPointer(_SecurityTokenException);
  }
  /// <summary>Returns an instance of VallaRel.Common.ClrObject for the wrapped clr instance</summary>
  /// <returns>Instance of VallaRel.Common.ClrObject wrapping object</returns>
  [System.Runtime.InteropServices.DispId(21)]
  public ClrObject AsClrObject()
  {
    return VallaRel.Common.ClrUtils.AsClrObject(_SecurityTokenException);
  }
}
}
