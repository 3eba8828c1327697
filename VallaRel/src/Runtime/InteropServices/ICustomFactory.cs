/*
 * Wraps an ICustomFactory so VallaRel callers can ask it to create instances of a server type and
 * convert it to and from CT.ClrObject. Calls forward to the stored interface. Converting from
 * CT.ClrObject unwraps and casts, so null stays null and an object that is not a factory fails the
 * cast.
 */
using System;
using System.Runtime.InteropServices;

using CT = VallaRel;
using CNC = VallaRel.Common;


namespace VallaRel.Runtime.InteropServices {
  public class ICustomFactory : CT.IClrObject {
    private System.Runtime.InteropServices.ICustomFactory _ICustomFactory;

    public ICustomFactory(System.Runtime.InteropServices.ICustomFactory iCustomFactory) {
      _ICustomFactory = iCustomFactory;
    }
    public static implicit operator ICustomFactory(CT.ClrObject rObject) {
      if (rObject != null) {
        return new ICustomFactory(
          (System.Runtime.InteropServices.ICustomFactory) CNC.ClrUtils.UnwrapObject(rObject)
        );
      }
      return null;
    }
    public static implicit operator CT.ClrObject(ICustomFactory iCustomFactory) {
      if (iCustomFactory != null) {
        return CNC.ClrUtils.AsClrObject(
          iCustomFactory._ICustomFactory
        );
      }
      return null;
    }

    internal System.Runtime.InteropServices.ICustomFactory AsObject {
      get {
        return _ICustomFactory;
      }
    }

    /// <summary>
    /// The cast to System.Type matches the parameter's own type here; the created instance, or any
    /// exception, comes straight from the wrapped factory.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public MarshalByRefObject CreateInstance(
      Type serverType
    ) {
      return _ICustomFactory.CreateInstance(
        (System.Type) serverType
      );
    }
    /// <summary>
    /// Reports the runtime type of the wrapped factory implementation, not the interface type and
    /// not this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public new Type GetType() {
      return _ICustomFactory.GetType();
    }
    [System.Runtime.InteropServices.DispId(2)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispId(3)]
    public object Unwrap() {
      return _ICustomFactory;
    }
    [System.Runtime.InteropServices.DispId(4)]
    public IntPtr AsPointer() {
      return CNC.ClrUtils.AsPointer(_ICustomFactory);
    }
    [System.Runtime.InteropServices.DispId(5)]
    public CT.ClrObject AsClrObject() {
      return CNC.ClrUtils.AsClrObject(_ICustomFactory);
    }
  }
}
