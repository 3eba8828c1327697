/*
 * Wraps a framework StandardBindingImporter so it can be called through COM dispatch. The wrapper
 * holds one framework instance and forwards every member to it. Implicit conversions move between
 * the wrapper, the framework object and ClrObject, and each maps null to null. The extended
 * methods expose the same instance as another wrapper, a raw pointer or a ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
  [
    ComVisible(true),
    Guid("BCE5CC60-66F0-4831-992F-BBAB7ACFBE2A"),
    ClassInterface(ClassInterfaceType.AutoDual),
    ProgId("ServiceModel.Channels.StandardBindingImporter"),
    CanDelphiCreate(false)
  ]
  public class StandardBindingImporter : IClrObject
  {
    /// <summary>
    /// The single framework instance that every member delegates to. The parameterless constructor
    /// creates a new one; the other constructor stores whatever it is given, null included.
    /// </summary>
    private System.ServiceModel.Channels.StandardBindingImporter _StandardBindingImporter;

    public StandardBindingImporter(System.ServiceModel.Channels.StandardBindingImporter standardBindingImporter)
    {
      _StandardBindingImporter = standardBindingImporter;
    }

    public StandardBindingImporter()
    {
      _StandardBindingImporter = new System.ServiceModel.Channels.StandardBindingImporter();
    }

    public static implicit operator StandardBindingImporter(System.ServiceModel.Channels.StandardBindingImporter standardBindingImporter)
    {
      if (standardBindingImporter != null)
        return new StandardBindingImporter(standardBindingImporter);
      else
        return null;
    }

    public static implicit operator System.ServiceModel.Channels.StandardBindingImporter(StandardBindingImporter standardBindingImporter)
    {
      if (standardBindingImporter != null)
        return standardBindingImporter._StandardBindingImporter;
      else
        return null;
    }

    /// <summary>
    /// The ClrObject's unwrapped value is cast to the framework type, so a ClrObject holding any
    /// other type makes this conversion throw InvalidCastException.
    /// </summary>
    public static implicit operator StandardBindingImporter(ClrObject rObject)
    {
      if (rObject != null)
        return new StandardBindingImporter((System.ServiceModel.Channels.StandardBindingImporter)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(StandardBindingImporter standardBindingImporter)
    {
      if (standardBindingImporter != null)
        return standardBindingImporter._StandardBindingImporter.AsClrObject();
      else
        return null;
    }

    /// <summary>
    /// DispId values fix the dispatch identifiers that late-bound callers use, so renumbering them
    /// changes the COM-visible interface.
    /// </summary>
    [DispId(0)]
    public override string ToString()
    {
      return _StandardBindingImporter.ToString();
    }

    [DispId(1)]
    public override bool Equals(object obj)
    {
      // obj is unwrapped first, so the comparison is made against the unwrapped value and not
      // against the wrapper object itself.
      return _StandardBindingImporter.Equals(obj.UnwrapObject());
    }

    [DispId(2)]
    public bool Equals(ClrObject obj)
    {
      return _StandardBindingImporter.Equals(obj.UnwrapObject());
    }

    [DispId(3)]
    public override int GetHashCode()
    {
      return _StandardBindingImporter.GetHashCode();
    }

    #region Extended methods

    [DispId(4)]
    public VallaRel.ServiceModel.Description.IWsdlImportExtension AsIWsdlImportExtension()
    {
      return _StandardBindingImporter.Wrap<VallaRel.ServiceModel.Description.IWsdlImportExtension>();
    }

    /// <summary>
    /// Hides object.GetType and returns the runtime type of the wrapped framework object.
    /// GetWrappedType below returns this wrapper class's own type.
    /// </summary>
    [DispId(5)]
    public new Type GetType()
    {
      return _StandardBindingImporter.GetType();
    }

    [DispId(6)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(7)]
    public new object Unwrap()
    {
      return _StandardBindingImporter;
    }

    [DispId(8)]
    public IntPtr AsPointer()
    {
      return _StandardBindingImporter.AsPointer();
    }

    [DispId(9)]
    public ClrObject AsClrObject()
    {
      return _StandardBindingImporter.AsClrObject();
    }

    #endregion
  }
}
