/*
 * Wraps a System.ComponentModel.Design.IRootDesigner so that callers using the ClrObject and
 * DispId surface can list its view technologies, ask it for views and recast it. The constructor
 * stores the inner designer. The implicit operators convert to and from ClrObject through ClrUtils
 * and map null to null. Nearly every member forwards to the stored designer; GetWrappedType is the
 * exception and reports the wrapper's own type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.ComponentModel;

namespace VallaRel.ComponentModel.Design {
  public class IRootDesigner : IClrObject {
    private System.ComponentModel.Design.IRootDesigner _IRootDesigner;

    public IRootDesigner(System.ComponentModel.Design.IRootDesigner iRootDesigner) {
      _IRootDesigner = iRootDesigner;
    }

    public static implicit operator IRootDesigner(ClrObject rObject) {
      if (rObject != null) 
        return new IRootDesigner((System.ComponentModel.Design.IRootDesigner)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(IRootDesigner iRootDesigner) {
      if (iRootDesigner != null)
        return ClrUtils.AsClrObject(iRootDesigner._IRootDesigner);
      return null;
    }

    internal System.ComponentModel.Design.IRootDesigner AsObject {
      get {
        return _IRootDesigner;
      }
    }

    [DispId(0)]
    public ViewTechnologyArray SupportedTechnologies {
      get {
        return _IRootDesigner.SupportedTechnologies;
      }
    }

    [DispId(1)]
    public object GetView(System.ComponentModel.Design.ViewTechnology technology) {
      return _IRootDesigner.GetView(technology);
    }

    [DispId(2)]
    public ClrObject GetView_(System.ComponentModel.Design.ViewTechnology technology) {
      return ClrUtils.AsClrObject(_IRootDesigner.GetView(technology));
    }

    //Type casters for the .NET compatible interfaces
    [DispId(3)]
    public IDesigner AsIDesigner() {
      return _IRootDesigner.Wrap<IDesigner>();
    }

    [DispId(4)]
    public IDisposable AsIDisposable() {
      return _IRootDesigner.Wrap<IDisposable>();
    }

    //Type functions
    [DispId(5)]
    public new Type GetType() {
      return _IRootDesigner.GetType();
    }

    [DispId(6)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(7)]
    public object Unwrap() {
      return _IRootDesigner;
    }

    [DispId(8)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_IRootDesigner);
    }

    [DispId(9)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_IRootDesigner);
    }
  }
}
