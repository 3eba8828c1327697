/*
 * Wraps an ICustomAdapter implementation so VallaRel code can call GetUnderlyingObject and convert
 * the adapter to and from CT.ClrObject. The interface reference is stored once, and each member
 * forwards to it. Results are returned as they are, or passed through CNC.ClrUtils.AsClrObject.
 */
using System;
using System.Runtime.InteropServices;

using CT = VallaRel;
using CNC = VallaRel.Common;


namespace VallaRel.Runtime.InteropServices {
  public class ICustomAdapter : CT.IClrObject {
    private System.Runtime.InteropServices.ICustomAdapter _ICustomAdapter;

    public ICustomAdapter(System.Runtime.InteropServices.ICustomAdapter iCustomAdapter) {
      _ICustomAdapter = iCustomAdapter;
    }
    /// <summary>
    /// A null rObject gives null; otherwise the unwrapped object must implement the interface, or
    /// the cast throws.
    /// </summary>
    public static implicit operator ICustomAdapter(CT.ClrObject rObject) {
      if (rObject != null) {
        return new ICustomAdapter(
          (System.Runtime.InteropServices.ICustomAdapter) CNC.ClrUtils.UnwrapObject(rObject)
        );
      }
      return null;
    }
    public static implicit operator CT.ClrObject(ICustomAdapter iCustomAdapter) {
      if (iCustomAdapter != null) {
        return CNC.ClrUtils.AsClrObject(
          iCustomAdapter._ICustomAdapter
        );
      }
      return null;
    }

    /// <summary>
    /// Internal raw access for VallaRel code that needs the framework interface directly rather
    /// than the forwarded members.
    /// </summary>
    internal System.Runtime.InteropServices.ICustomAdapter AsObject {
      get {
        return _ICustomAdapter;
      }
    }

    [System.Runtime.InteropServices.DispId(0)]
    public object GetUnderlyingObject(
    ) {
      return _ICustomAdapter.GetUnderlyingObject(
      );
    }
    /// <summary>
    /// Makes the same call as GetUnderlyingObject but converts the result with AsClrObject, for
    /// callers that handle only CT.ClrObject; DispId 1 keeps it distinct from the object-returning
    /// form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public CT.ClrObject GetUnderlyingObject_(
    ) {
      return CNC.ClrUtils.AsClrObject(
        _ICustomAdapter.GetUnderlyingObject(
        )
      );
    }
    [System.Runtime.InteropServices.DispId(2)]
    public new Type GetType() {
      return _ICustomAdapter.GetType();
    }
    [System.Runtime.InteropServices.DispId(3)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispId(4)]
    public object Unwrap() {
      return _ICustomAdapter;
    }
    [System.Runtime.InteropServices.DispId(5)]
    public IntPtr AsPointer() {
      return CNC.ClrUtils.AsPointer(_ICustomAdapter);
    }
    [System.Runtime.InteropServices.DispId(6)]
    public CT.ClrObject AsClrObject() {
      return CNC.ClrUtils.AsClrObject(_ICustomAdapter);
    }
  }
}
