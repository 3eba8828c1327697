/*
 * Wraps an ICustomQueryInterface so VallaRel code can invoke its GetInterface and convert it to
 * and from CT.ClrObject. GetInterface is the only member with ref and out parameters, and it
 * stages them in locals around the forwarded call. The remaining members forward to the stored
 * interface in the same way as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

using CT = VallaRel;
using CNC = VallaRel.Common;


namespace VallaRel.Runtime.InteropServices {
  public class ICustomQueryInterface : CT.IClrObject {
    private System.Runtime.InteropServices.ICustomQueryInterface _ICustomQueryInterface;

    public ICustomQueryInterface(System.Runtime.InteropServices.ICustomQueryInterface iCustomQueryInterface) {
      _ICustomQueryInterface = iCustomQueryInterface;
    }
    public static implicit operator ICustomQueryInterface(CT.ClrObject rObject) {
      if (rObject != null) {
        return new ICustomQueryInterface(
          (System.Runtime.InteropServices.ICustomQueryInterface) CNC.ClrUtils.UnwrapObject(rObject)
        );
      }
      return null;
    }
    public static implicit operator CT.ClrObject(ICustomQueryInterface iCustomQueryInterface) {
      if (iCustomQueryInterface != null) {
        return CNC.ClrUtils.AsClrObject(
          iCustomQueryInterface._ICustomQueryInterface
        );
      }
      return null;
    }

    internal System.Runtime.InteropServices.ICustomQueryInterface AsObject {
      get {
        return _ICustomQueryInterface;
      }
    }

    /// <summary>
    /// iid is copied into a local, the wrapped GetInterface runs on locals, and then both iid and
    /// ppv are copied back. The caller therefore sees any change the implementation made to iid and
    /// the pointer it assigned to its out parameter. ppv gets IntPtr's default first, so it holds a
    /// defined value from the start. The result (Handled, NotHandled or Failed) is returned
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public System.Runtime.InteropServices.CustomQueryInterfaceResult GetInterface(
      ref Guid iid,
      out IntPtr ppv
    ) {
      System.Guid iid_ = iid;
      ppv = CNC.ClrUtils.GetDefault<IntPtr>(
      );
      System.IntPtr ppv_ = CNC.ClrUtils.GetDefault<System.IntPtr>(
      );
      System.Runtime.InteropServices.CustomQueryInterfaceResult __result__ = _ICustomQueryInterface.GetInterface(
        ref iid_,
        out ppv_
      );
      iid = iid_;
      ppv = ppv_;
      return __result__;
    }
    [System.Runtime.InteropServices.DispId(1)]
    public new Type GetType() {
      return _ICustomQueryInterface.GetType();
    }
    [System.Runtime.InteropServices.DispId(2)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispId(3)]
    public object Unwrap() {
      return _ICustomQueryInterface;
    }
    [System.Runtime.InteropServices.DispId(4)]
    public IntPtr AsPointer() {
      return CNC.ClrUtils.AsPointer(_ICustomQueryInterface);
    }
    [System.Runtime.InteropServices.DispId(5)]
    public CT.ClrObject AsClrObject() {
      return CNC.ClrUtils.AsClrObject(_ICustomQueryInterface);
    }
  }
}
