using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.IdentityModel;

namespace VallaRel.IdentityModel {

/// <summary>
/// Wraps one System.IdentityModel.UnsupportedTokenTypeBadRequestException for dispatch clients;
/// every member forwards to it.
/// </summary>
public class UnsupportedTokenTypeBadRequestException : IClrObject {
  System.IdentityModel.UnsupportedTokenTypeBadRequestException _UnsupportedTokenTypeBadRequestException;
  /// <summary>
  /// Stores the reference unchecked; a null makes every member throw.
  /// </summary>
  public UnsupportedTokenTypeBadRequestException(System.IdentityModel.UnsupportedTokenTypeBadRequestException unsupportedTokenTypeBadRequestException) {
    _UnsupportedTokenTypeBadRequestException = unsupportedTokenTypeBadRequestException;
  }
  public UnsupportedTokenTypeBadRequestException() {
    _UnsupportedTokenTypeBadRequestException = new System.IdentityModel.UnsupportedTokenTypeBadRequestException();
  }
  /// <summary>
  /// The single string is passed as a token type, not as a message, so it fills TokenType on the
  /// platform object.
  /// </summary>
  public UnsupportedTokenTypeBadRequestException(string tokenType) {
    _UnsupportedTokenTypeBadRequestException = new System.IdentityModel.UnsupportedTokenTypeBadRequestException(tokenType);
  }
  /// <summary>
  /// With two arguments the first string is the message, unlike the one-argument form above.
  /// </summary>
  public UnsupportedTokenTypeBadRequestException(string message, Exception exception) {
    _UnsupportedTokenTypeBadRequestException = new System.IdentityModel.UnsupportedTokenTypeBadRequestException(message, (System.Exception) exception);
  }
  /// <summary>
  /// Unwraps a BadRequestException handle, which works only when it really holds this derived type.
  /// </summary>
  public UnsupportedTokenTypeBadRequestException(BadRequestException badrequestexception) :
  this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.UnsupportedTokenTypeBadRequestException>(badrequestexception))
 {  
  }
  /// <param name="unsupportedTokenTypeBadRequestException">Instance of System.IdentityModel.UnsupportedTokenTypeBadRequestException</param>
  /// <returns>VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException instance which shadows System.IdentityModel.UnsupportedTokenTypeBadRequestException</returns>
  public static implicit operator UnsupportedTokenTypeBadRequestException(System.IdentityModel.UnsupportedTokenTypeBadRequestException unsupportedTokenTypeBadRequestException) {
    // Null maps to null in both directions.
    if (unsupportedTokenTypeBadRequestException != null) {
      return new UnsupportedTokenTypeBadRequestException(unsupportedTokenTypeBadRequestException);
    }
    return null;
  }
  /// <param name="unsupportedTokenTypeBadRequestException">Instance of VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException</param>
  /// <returns>System.IdentityModel.UnsupportedTokenTypeBadRequestException instance which is shadowed by VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException</returns>
  public static implicit operator System.IdentityModel.UnsupportedTokenTypeBadRequestException(UnsupportedTokenTypeBadRequestException unsupportedTokenTypeBadRequestException) {
    // Returns the shared wrapped instance, not a copy.
    if (unsupportedTokenTypeBadRequestException != null) {
      return unsupportedTokenTypeBadRequestException._UnsupportedTokenTypeBadRequestException;
    }
    return null;
  }
  /// <param name="rObject">ClrObject which wraps System.IdentityModel.UnsupportedTokenTypeBadRequestException</param>
  /// <returns>VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException instance which shadows System.IdentityModel.UnsupportedTokenTypeBadRequestException</returns>
  public static implicit operator UnsupportedTokenTypeBadRequestException(ClrObject rObject) {
    if (!(rObject == null)) {
      // Throws InvalidCastException when the handle wraps another type.
      return new UnsupportedTokenTypeBadRequestException((System.IdentityModel.UnsupportedTokenTypeBadRequestException) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    return null;
  }
  /// <param name="unsupportedTokenTypeBadRequestException">Instance of VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException</param>
  /// <returns>ClrObject instance which wraps instance of System.IdentityModel.UnsupportedTokenTypeBadRequestException</returns>
  public static implicit operator ClrObject(UnsupportedTokenTypeBadRequestException unsupportedTokenTypeBadRequestException) {
    if (unsupportedTokenTypeBadRequestException != null) {
      return VallaRel.Common.ClrUtils.AsClrObject(unsupportedTokenTypeBadRequestException._UnsupportedTokenTypeBadRequestException);
    }
    return null;
  }
  /// <summary>Property (read-write) for VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.TokenType</summary>
  [System.Runtime.InteropServices.DispId(0)]
  public string TokenType {
    get {
      return _UnsupportedTokenTypeBadRequestException.TokenType;
    }
    // Setting it changes the wrapped exception directly.
    set {
      _UnsupportedTokenTypeBadRequestException.TokenType = value;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.Message</summary>
  [System.Runtime.InteropServices.DispId(1)]
  public string Message {
    get {
      return _UnsupportedTokenTypeBadRequestException.Message;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.Data</summary>
  [System.Runtime.InteropServices.DispId(2)]
  public VallaRel.Collections.IDictionary Data {
    get {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_UnsupportedTokenTypeBadRequestException.Data);
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.InnerException</summary>
  [System.Runtime.InteropServices.DispId(3)]
  public Exception InnerException {
    get {
      return (Exception) _UnsupportedTokenTypeBadRequestException.InnerException;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.TargetSite</summary>
  [System.Runtime.InteropServices.DispId(4)]
  public VallaRel.Reflection.MethodBase TargetSite {
    get {
      return _UnsupportedTokenTypeBadRequestException.TargetSite;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.StackTrace</summary>
  [System.Runtime.InteropServices.DispId(5)]
  public string StackTrace {
    get {
      return _UnsupportedTokenTypeBadRequestException.StackTrace;
    }
  }
  /// <summary>Property (read-write) for VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.HelpLink</summary>
  [System.Runtime.InteropServices.DispId(6)]
  public string HelpLink {
    get {
      return _UnsupportedTokenTypeBadRequestException.HelpLink;
    }
    set {
      _UnsupportedTokenTypeBadRequestException.HelpLink = value;
    }
  }
  /// <summary>Property (read-write) for VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.Source</summary>
  [System.Runtime.InteropServices.DispId(7)]
  public string Source {
    get {
      return _UnsupportedTokenTypeBadRequestException.Source;
    }
    set {
      _UnsupportedTokenTypeBadRequestException.Source = value;
    }
  }
  /// <summary>Property (read-only) for VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.HResult</summary>
  [System.Runtime.InteropServices.DispId(8)]
  public int HResult {
    get {
      return _UnsupportedTokenTypeBadRequestException.HResult;
    }
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.GetObjectData</summary>
  [System.Runtime.InteropServices.DispId(9)]
  public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
    // Arguments are cast to the platform serialization types and must hold them.
    _UnsupportedTokenTypeBadRequestException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.GetBaseException</summary>
  [System.Runtime.InteropServices.DispId(10)]
  public Exception GetBaseException() {
    // Returns the innermost exception, or the wrapped object when no inner exception exists.
    return (Exception) _UnsupportedTokenTypeBadRequestException.GetBaseException();
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.ToString</summary>
  [System.Runtime.InteropServices.DispId(11)]
  public override string ToString() {
    return _UnsupportedTokenTypeBadRequestException.ToString();
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.Equals</summary>
  /// <param name="obj">IClrObject , may be null</param>
  [System.Runtime.InteropServices.DispId(12)]
  public override bool Equals(object obj) {
    // Unwrapping first makes a wrapper equal to its platform object.
    return _UnsupportedTokenTypeBadRequestException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.Equals</summary>
  [System.Runtime.InteropServices.DispId(13)]
  public bool Equals(ClrObject obj) {
    return _UnsupportedTokenTypeBadRequestException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.GetHashCode</summary>
  [System.Runtime.InteropServices.DispId(14)]
  public override int GetHashCode() {
    return _UnsupportedTokenTypeBadRequestException.GetHashCode();
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.IdentityModel.BadRequestException</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(15)]
  public VallaRel.IdentityModel.BadRequestException AsBadRequestException()
  {
    // A BadRequestException view over the same instance.
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IdentityModel.BadRequestException>(_UnsupportedTokenTypeBadRequestException);
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.Runtime.Serialization.ISerializable</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(16)]
  public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
  {
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_UnsupportedTokenTypeBadRequestException);
  }
  /// <summary>Wraps a clr object inside a rich class called VallaRel.Runtime.InteropServices._Exception</summary>
  /// <returns>New instance of wrapper type with reference to provided instance</returns>
  [System.Runtime.InteropServices.DispId(17)]
  public VallaRel.Runtime.InteropServices._Exception AsIException()
  {
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_UnsupportedTokenTypeBadRequestException);
  }
  /// <summary>Calls wrapped instance members VallaRel.IdentityModel.UnsupportedTokenTypeBadRequestException.GetType</summary>
  [System.Runtime.InteropServices.DispId(18)]
  public new Type GetType() {
    // Hides object.GetType to report the platform type.
    return (Type) _UnsupportedTokenTypeBadRequestException.GetType();
  }
  /// <summary>Calls GetType() on this wrapper instance</summary>
  /// <returns>Type of this wrapper</returns>
  [System.Runtime.InteropServices.DispId(19)]
  public Type GetWrappedType()
  {
    // The base call gives the wrapper's own type.
    return (Type) base.GetType();
  }
  /// <summary>Unwraps wrapped clr instance</summary>
  /// <returns>Object of actual (wrapped) type</returns>
  [System.Runtime.InteropServices.DispId(20)]
  public object Unwrap()
  {
    return _UnsupportedTokenTypeBadRequestException;
  }
  /// <summary>Returns a System.IntPtr for the wrapped clr instance</summary>
  [System.Runtime.InteropServices.DispId(21)]
  public VallaRel.IntPtr AsPointer()
  {
    return VallaRel.Common.ClrUtils.AsPointer(_UnsupportedTokenTypeBadRequestException);
  }
  /// <summary>Returns an instance of VallaRel.Common.ClrObject for the wrapped clr instance</summary>
  /// <returns>Instance of VallaRel.Common.ClrObject wrapping object</returns>
  [System.Runtime.InteropServices.DispId(22)]
  public ClrObject AsClrObject()
  {
    return VallaRel.Common.ClrUtils.AsClrObject(_UnsupportedTokenTypeBadRequestException);
  }
}
}
