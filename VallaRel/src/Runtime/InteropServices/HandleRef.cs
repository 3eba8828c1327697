/*
 * Wraps a System.Runtime.InteropServices.HandleRef value so it can travel through the VallaRel
 * object layer, which works with CT.ClrObject and IClrObject rather than raw framework types. The
 * struct sits in one field, and every member forwards to it. CNC.ClrUtils converts arguments on
 * the way in (UnwrapObject) and results on the way out (AsClrObject, Wrap, AsPointer). Implicit
 * conversions move values between this class, the framework struct and CT.ClrObject. The DispId
 * numbers are the dispatch IDs that late-bound callers use, so renumbering or reordering them
 * changes that contract.
 */
using System;

using CT = VallaRel;
using CNC = VallaRel.Common;
using RDT = VallaRel.Runtime.InteropServices;


namespace VallaRel.Runtime.InteropServices {
  public class HandleRef : CT.IClrObject {
    /// <summary>
    /// Held by value; HandleRef exposes only getters, so the wrapper object and handle stay as
    /// constructed.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef _HandleRef;

    public HandleRef(System.Runtime.InteropServices.HandleRef handleRef) {
      _HandleRef = handleRef;
    }
    public HandleRef(
      object wrapper,
      IntPtr handle
    ) {
      _HandleRef = new System.Runtime.InteropServices.HandleRef(
        wrapper,
        handle
      );
    }
    /// <summary>
    /// The wrapper passes through UnwrapObject before it is stored, so Wrapper later returns what
    /// UnwrapObject produced, not the CT.ClrObject passed in.
    /// </summary>
    public HandleRef(
      CT.ClrObject wrapper,
      IntPtr handle
    ) {
      _HandleRef = new System.Runtime.InteropServices.HandleRef(
        CNC.ClrUtils.UnwrapObject(wrapper),
        handle
      );
    }
    public static implicit operator HandleRef(System.Runtime.InteropServices.HandleRef handleRef) {
      return new HandleRef(handleRef);
    }
    /// <summary>
    /// A null wrapper converts to default(HandleRef), whose Wrapper is null and Handle is
    /// IntPtr.Zero, instead of throwing; HandleRefHelper.ToIntPtr goes through this conversion.
    /// </summary>
    public static implicit operator System.Runtime.InteropServices.HandleRef(HandleRef handleRef) {
      if (handleRef != null) {
        return handleRef._HandleRef;
      }
      return default(System.Runtime.InteropServices.HandleRef);
    }
    /// <summary>
    /// The result of UnwrapObject is cast to the struct, so an rObject that does not unwrap to a
    /// HandleRef throws on the cast; only a null rObject yields null.
    /// </summary>
    public static implicit operator HandleRef(CT.ClrObject rObject) {
      if (rObject != null) {
        return new HandleRef(
          (System.Runtime.InteropServices.HandleRef) CNC.ClrUtils.UnwrapObject(rObject)
        );
      }
      return null;
    }
    public static implicit operator CT.ClrObject(HandleRef handleRef) {
      if (handleRef != null) {
        return CNC.ClrUtils.AsClrObject(handleRef._HandleRef);
      }
      return null;
    }

    [System.Runtime.InteropServices.DispId(0)]
    public object Wrapper {
      get {
        return _HandleRef.Wrapper;
      }
    }
    [System.Runtime.InteropServices.DispId(1)]
    public CT.ClrObject Wrapper_ {
      get {
        return CNC.ClrUtils.AsClrObject(
          _HandleRef.Wrapper
        );
      }
    }
    [System.Runtime.InteropServices.DispId(2)]
    public IntPtr Handle {
      get {
        return _HandleRef.Handle;
      }
    }
    [System.Runtime.InteropServices.DispId(3)]
    public override bool Equals(object obj) {
      return _HandleRef.Equals(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(4)]
    public bool Equals(CT.ClrObject obj) {
      return _HandleRef.Equals(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(5)]
    public override int GetHashCode() {
      return _HandleRef.GetHashCode(
      );
    }
    [System.Runtime.InteropServices.DispId(6)]
    public override string ToString() {
      return _HandleRef.ToString(
      );
    }
    [System.Runtime.InteropServices.DispId(7)]
    public ValueType AsValueType() {
      return CNC.ClrUtils.Wrap<ValueType>(
        _HandleRef
      );
    }
    /// <summary>
    /// Hides object.GetType to report the wrapped struct's type, while GetWrappedType below reports
    /// this wrapper class's own runtime type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public new Type GetType() {
      return _HandleRef.GetType();
    }
    [System.Runtime.InteropServices.DispId(9)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispId(10)]
    public object Unwrap() {
      return _HandleRef;
    }
    [System.Runtime.InteropServices.DispId(11)]
    public IntPtr AsPointer() {
      return CNC.ClrUtils.AsPointer(_HandleRef);
    }
    [System.Runtime.InteropServices.DispId(12)]
    public CT.ClrObject AsClrObject() {
      return CNC.ClrUtils.AsClrObject(_HandleRef);
    }
  }
}
