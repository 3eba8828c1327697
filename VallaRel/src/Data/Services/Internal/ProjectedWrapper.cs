/*
 * Wraps a System.Data.Services.Internal.ProjectedWrapper through a typed field, so each member
 * calls the underlying object directly instead of by name. Implicit conversions run both ways,
 * with the library type and with ClrObject, and each one maps null to null. Equals unwraps its
 * argument first.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Data.Services.Internal;

namespace VallaRel.Data.Services.Internal
{
  public class ProjectedWrapper : IClrObject
  {
     /// <summary>
     /// The constructor does not check for null. If this field is null, every member that
     /// dereferences it throws NullReferenceException.
     /// </summary>
     private System.Data.Services.Internal.ProjectedWrapper _ProjectedWrapper;

     public ProjectedWrapper(System.Data.Services.Internal.ProjectedWrapper projectedWrapper)
     {
       _ProjectedWrapper = projectedWrapper;
     }

    public static implicit operator ProjectedWrapper(System.Data.Services.Internal.ProjectedWrapper projectedWrapper)
    {
      return projectedWrapper != null ? new ProjectedWrapper(projectedWrapper) : null;
    }

    public static implicit operator System.Data.Services.Internal.ProjectedWrapper(ProjectedWrapper projectedWrapper)
    {
      return projectedWrapper != null ? projectedWrapper._ProjectedWrapper : null;
    }

    /// <summary>
    /// The value returned by ClrUtils.UnwrapObject is cast explicitly, so a ClrObject holding any
    /// other type fails with InvalidCastException.
    /// </summary>
    public static implicit operator ProjectedWrapper(ClrObject rObject)
    {
      return rObject != null ? new ProjectedWrapper((System.Data.Services.Internal.ProjectedWrapper)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(ProjectedWrapper projectedWrapper)
    {
      return projectedWrapper != null ?  ClrUtils.AsClrObject(projectedWrapper._ProjectedWrapper) : null;
    }

    [DispId(0)]
    public string ResourceTypeName
    {
      get { return _ProjectedWrapper.ResourceTypeName; }
      set { _ProjectedWrapper.ResourceTypeName = value; }
    }

    [DispId(1)]
    public string PropertyNameList
    {
      get { return _ProjectedWrapper.PropertyNameList; }
      set { _ProjectedWrapper.PropertyNameList = value; }
    }

    [DispId(2)]
    public object GetProjectedPropertyValue(string propertyName)
    {
      return _ProjectedWrapper.GetProjectedPropertyValue(propertyName);
    }

    [DispId(3)]
    public ClrObject GetProjectedPropertyValue_(string propertyName)
    {
      return ClrUtils.AsClrObject(_ProjectedWrapper.GetProjectedPropertyValue(propertyName));
    }

    [DispId(4)]
    public override string ToString() => _ProjectedWrapper.ToString();
    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject before the underlying Equals sees it.
    /// </summary>
    [DispId(5)]
    public override bool Equals(object obj) => _ProjectedWrapper.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(6)]
    public bool Equals(ClrObject obj) => _ProjectedWrapper.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(7)]
    public override int GetHashCode() => _ProjectedWrapper.GetHashCode();

    /// <summary>
    /// Reports the type of the wrapped object. GetWrappedType below reports this wrapper's own
    /// type.
    /// </summary>
    [DispId(8)]
    public new Type GetType()
    {
             return _ProjectedWrapper.GetType();
    }
    [DispId(9)]
    public Type GetWrappedType()
    {
        return (Type)base.GetType();
    }
    [DispId(10)]
    public object Unwrap()
    {
              return _ProjectedWrapper;
             }

    [DispId(11)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ProjectedWrapper);
    }

    [DispId(12)]
    public ClrObject AsClrObject()
    {
      return  ClrUtils.AsClrObject(_ProjectedWrapper);
    }
  }
}
