/*
 * Wraps an ICustomMarshaler so VallaRel code can drive its conversions between native and managed
 * data and the release of each side's data. Every managed argument passes through
 * CNC.ClrUtils.UnwrapObject before it reaches the marshaler, so the marshaler gets the unwrapped
 * value whether the caller passed a plain object or a CT.ClrObject. Results come back unchanged,
 * or through AsClrObject in the underscore variant. Conversions to and from CT.ClrObject keep null
 * as null.
 */
using System;
using System.Runtime.InteropServices;

using CT = VallaRel;
using CNC = VallaRel.Common;


namespace VallaRel.Runtime.InteropServices {
  public class ICustomMarshaler : CT.IClrObject {
    private System.Runtime.InteropServices.ICustomMarshaler _ICustomMarshaler;

    public ICustomMarshaler(System.Runtime.InteropServices.ICustomMarshaler iCustomMarshaler) {
      _ICustomMarshaler = iCustomMarshaler;
    }
    public static implicit operator ICustomMarshaler(CT.ClrObject rObject) {
      if (rObject != null) {
        return new ICustomMarshaler(
          (System.Runtime.InteropServices.ICustomMarshaler) CNC.ClrUtils.UnwrapObject(rObject)
        );
      }
      return null;
    }
    public static implicit operator CT.ClrObject(ICustomMarshaler iCustomMarshaler) {
      if (iCustomMarshaler != null) {
        return CNC.ClrUtils.AsClrObject(
          iCustomMarshaler._ICustomMarshaler
        );
      }
      return null;
    }

    internal System.Runtime.InteropServices.ICustomMarshaler AsObject {
      get {
        return _ICustomMarshaler;
      }
    }

    /// <summary>
    /// Hands the pointer over untouched and returns whatever managed object the wrapped marshaler
    /// builds from it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public object MarshalNativeToManaged(
      IntPtr pNativeData
    ) {
      return _ICustomMarshaler.MarshalNativeToManaged(
        pNativeData
      );
    }
    /// <summary>
    /// Same conversion as the method above, with the result converted by AsClrObject for callers
    /// that work only with CT.ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public CT.ClrObject MarshalNativeToManaged_(
      IntPtr pNativeData
    ) {
      return CNC.ClrUtils.AsClrObject(
        _ICustomMarshaler.MarshalNativeToManaged(
          pNativeData
        )
      );
    }
    /// <summary>
    /// The object and CT.ClrObject overloads behave the same, since both unwrap first; the native
    /// data behind the returned pointer is released by passing that same pointer to
    /// CleanUpNativeData.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public IntPtr MarshalManagedToNative(
      object ManagedObj
    ) {
      return _ICustomMarshaler.MarshalManagedToNative(
        CNC.ClrUtils.UnwrapObject(ManagedObj)
      );
    }
    [System.Runtime.InteropServices.DispId(3)]
    public IntPtr MarshalManagedToNative(
      CT.ClrObject ManagedObj
    ) {
      return _ICustomMarshaler.MarshalManagedToNative(
        CNC.ClrUtils.UnwrapObject(ManagedObj)
      );
    }
    /// <summary>
    /// Passes the pointer on unchanged, so which memory is released, and how, is decided by the
    /// wrapped marshaler alone.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public void CleanUpNativeData(
      IntPtr pNativeData
    ) {
      _ICustomMarshaler.CleanUpNativeData(
        pNativeData
      );
    }
    /// <summary>
    /// Both overloads unwrap ManagedObj first, so the marshaler cleans up the unwrapped value, not
    /// the VallaRel wrapper around it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public void CleanUpManagedData(
      object ManagedObj
    ) {
      _ICustomMarshaler.CleanUpManagedData(
        CNC.ClrUtils.UnwrapObject(ManagedObj)
      );
    }
    [System.Runtime.InteropServices.DispId(6)]
    public void CleanUpManagedData(
      CT.ClrObject ManagedObj
    ) {
      _ICustomMarshaler.CleanUpManagedData(
        CNC.ClrUtils.UnwrapObject(ManagedObj)
      );
    }
    /// <summary>
    /// Returns the wrapped marshaler's reported native size with no adjustment.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public int GetNativeDataSize(
    ) {
      return _ICustomMarshaler.GetNativeDataSize(
      );
    }
    [System.Runtime.InteropServices.DispId(8)]
    public new Type GetType() {
      return _ICustomMarshaler.GetType();
    }
    [System.Runtime.InteropServices.DispId(9)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispId(10)]
    public object Unwrap() {
      return _ICustomMarshaler;
    }
    [System.Runtime.InteropServices.DispId(11)]
    public IntPtr AsPointer() {
      return CNC.ClrUtils.AsPointer(_ICustomMarshaler);
    }
    [System.Runtime.InteropServices.DispId(12)]
    public CT.ClrObject AsClrObject() {
      return CNC.ClrUtils.AsClrObject(_ICustomMarshaler);
    }
  }
}
