/*
 * Wraps a System.Resources.MissingSatelliteAssemblyException so VallaRel code and COM late-bound
 * callers can use it through wrapper types. Every constructor ends by storing one library
 * exception in the private field. Every property and method then reads or forwards to that
 * instance, converting arguments and results between VallaRel and System types on the way.
 * Implicit operators convert among the wrapper, the System exception and ClrObject, and map null
 * to null.
 */
using System;
using System.Resources;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;

namespace VallaRel.Resources {
  public class MissingSatelliteAssemblyException : IClrObject {
    /// <summary>
    /// The only state of the wrapper, assigned only by constructors; Unwrap and the conversion to
    /// the System type return this same reference, not a copy.
    /// </summary>
    private System.Resources.MissingSatelliteAssemblyException _MissingSatelliteAssemblyException;
    /// <summary>
    /// Stores the argument without a null check; every member dereferences the field, so a null
    /// argument gives a wrapper whose first member access throws NullReferenceException.
    /// </summary>
    public MissingSatelliteAssemblyException(System.Resources.MissingSatelliteAssemblyException missingSatelliteAssemblyException) {
      _MissingSatelliteAssemblyException = missingSatelliteAssemblyException;
    }
    public MissingSatelliteAssemblyException() {
      _MissingSatelliteAssemblyException = new System.Resources.MissingSatelliteAssemblyException();
    }
    public MissingSatelliteAssemblyException(string message) {
      _MissingSatelliteAssemblyException = new System.Resources.MissingSatelliteAssemblyException(message);
    }
    public MissingSatelliteAssemblyException(string message, string cultureName) {
      _MissingSatelliteAssemblyException = new System.Resources.MissingSatelliteAssemblyException(message, cultureName);
    }
    public MissingSatelliteAssemblyException(string message, Exception inner) {
      _MissingSatelliteAssemblyException = new System.Resources.MissingSatelliteAssemblyException(message, (System.Exception)inner);
    }
    /// <summary>
    /// Gets the library exception held behind a SystemException wrapper via ClrUtils.UnWrap, then
    /// chains to the storing constructor above.
    /// </summary>
    public MissingSatelliteAssemblyException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Resources.MissingSatelliteAssemblyException>(systemexception)) { }

    /// <summary>
    /// Builds a new wrapper on each conversion, so two conversions of one exception give two
    /// distinct wrapper objects over the same instance.
    /// </summary>
    public static implicit operator MissingSatelliteAssemblyException(System.Resources.MissingSatelliteAssemblyException missingSatelliteAssemblyException) {
      return missingSatelliteAssemblyException != null ? new MissingSatelliteAssemblyException(missingSatelliteAssemblyException) : null;
    }
    public static implicit operator System.Resources.MissingSatelliteAssemblyException(MissingSatelliteAssemblyException missingSatelliteAssemblyException) {
      return missingSatelliteAssemblyException != null ? missingSatelliteAssemblyException._MissingSatelliteAssemblyException : null;
    }
    /// <summary>
    /// The unwrapped value is cast directly to the library exception type, so a ClrObject holding
    /// any other type makes this conversion throw InvalidCastException.
    /// </summary>
    public static implicit operator MissingSatelliteAssemblyException(ClrObject rObject) {
      return rObject != null ? new MissingSatelliteAssemblyException((System.Resources.MissingSatelliteAssemblyException)ClrUtils.UnwrapObject(rObject)) : null;
    }
    public static implicit operator ClrObject(MissingSatelliteAssemblyException missingSatelliteAssemblyException) {
      return missingSatelliteAssemblyException != null ? ClrUtils.AsClrObject(missingSatelliteAssemblyException._MissingSatelliteAssemblyException) : null;
    }
    /// <summary>
    /// DispId gives each member a fixed dispatch identifier for COM late binding; here the IDs run
    /// from 0 to 22 in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string CultureName { get { return _MissingSatelliteAssemblyException.CultureName; } }
    [System.Runtime.InteropServices.DispId(1)]
    public string Message { get { return _MissingSatelliteAssemblyException.Message; } }
    [System.Runtime.InteropServices.DispId(2)]
    public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(_MissingSatelliteAssemblyException.Data); } }
    [System.Runtime.InteropServices.DispId(3)]
    public Exception InnerException { get { return (Exception)_MissingSatelliteAssemblyException.InnerException; } }
    [System.Runtime.InteropServices.DispId(4)]
    public MethodBase TargetSite { get { return (MethodBase)_MissingSatelliteAssemblyException.TargetSite; } }
    [System.Runtime.InteropServices.DispId(5)]
    public string StackTrace { get { return _MissingSatelliteAssemblyException.StackTrace; } }
    [System.Runtime.InteropServices.DispId(6)]
    public string HelpLink {
      get { return _MissingSatelliteAssemblyException.HelpLink; }
      set { _MissingSatelliteAssemblyException.HelpLink = value; }
    }
    [System.Runtime.InteropServices.DispId(7)]
    public string Source {
      get { return _MissingSatelliteAssemblyException.Source; }
      set { _MissingSatelliteAssemblyException.Source = value; }
    }
    [System.Runtime.InteropServices.DispId(8)]
    public int HResult { get { return _MissingSatelliteAssemblyException.HResult; } }
    [System.Runtime.InteropServices.DispId(9)]
    public Exception GetBaseException() { return (Exception)_MissingSatelliteAssemblyException.GetBaseException(); }
    [System.Runtime.InteropServices.DispId(10)]
    public override string ToString() { return _MissingSatelliteAssemblyException.ToString(); }
    [System.Runtime.InteropServices.DispId(11)]
    public void GetObjectData(SerializationInfo info, StreamingContext context) { _MissingSatelliteAssemblyException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context); }
    [System.Runtime.InteropServices.DispId(12)]
    public override bool Equals(object obj) { return _MissingSatelliteAssemblyException.Equals(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(13)]
    public bool Equals(ClrObject obj) { return _MissingSatelliteAssemblyException.Equals(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(14)]
    public override int GetHashCode() { return _MissingSatelliteAssemblyException.GetHashCode(); }
    [System.Runtime.InteropServices.DispId(15)]
    public SystemException AsSystemException() { return ClrUtils.Wrap<SystemException>(_MissingSatelliteAssemblyException); }
    [System.Runtime.InteropServices.DispId(16)]
    public ISerializable AsISerializable() { return ClrUtils.Wrap<ISerializable>(_MissingSatelliteAssemblyException); }
    [System.Runtime.InteropServices.DispId(17)]
    public _Exception AsIException() { return ClrUtils.Wrap<_Exception>(_MissingSatelliteAssemblyException); }
    [System.Runtime.InteropServices.DispId(18)]
    public Type GetType() { return (Type)_MissingSatelliteAssemblyException.GetType(); }
    [System.Runtime.InteropServices.DispId(19)]
    public Type GetWrappedType() { return (Type)base.GetType(); }
    [System.Runtime.InteropServices.DispId(20)]
    public object Unwrap() { return _MissingSatelliteAssemblyException; }
    [System.Runtime.InteropServices.DispId(21)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_MissingSatelliteAssemblyException); }
    [System.Runtime.InteropServices.DispId(22)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MissingSatelliteAssemblyException); }
  }
}
