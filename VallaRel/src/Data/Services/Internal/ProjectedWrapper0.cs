/*
 * Wraps a System.Data.Services.Internal.ProjectedWrapper0 in the same way that ProjectedWrapper
 * wraps its base type. ResourceTypeName, PropertyNameList and GetProjectedPropertyValue are
 * reached by casting the held object to the base ProjectedWrapper type. The type also adds a
 * parameterless constructor that creates a new underlying object, a constructor that takes a
 * ProjectedWrapper wrapper, and AsProjectedWrapper, which exposes the same object through the base
 * wrapper.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System;
using System.Data.Services.Internal;

namespace VallaRel.Data.Services.Internal
{
  public class ProjectedWrapper0 : IClrObject
  {
     private System.Data.Services.Internal.ProjectedWrapper0 _ProjectedWrapper0;

     public ProjectedWrapper0(System.Data.Services.Internal.ProjectedWrapper0 projectedWrapper0)
     {
       _ProjectedWrapper0 = projectedWrapper0;
     }

     /// <summary>
     /// Creates a new empty underlying object, so the wrapper holds a non-null reference from the
     /// start.
     /// </summary>
     public ProjectedWrapper0()
     {
       _ProjectedWrapper0 = new System.Data.Services.Internal.ProjectedWrapper0();
     }

     /// <summary>
     /// ClrUtils.UnWrap extracts a ProjectedWrapper0 from the base-type wrapper. The result is then
     /// handed to the library-type constructor.
     /// </summary>
     public ProjectedWrapper0(ProjectedWrapper projectedwrapper) : this(ClrUtils.UnWrap<System.Data.Services.Internal.ProjectedWrapper0>(projectedwrapper))
     {
     }

    public static implicit operator ProjectedWrapper0(System.Data.Services.Internal.ProjectedWrapper0 projectedWrapper0)
    {
      return projectedWrapper0 != null ? new ProjectedWrapper0(projectedWrapper0) : null;
    }

    public static implicit operator System.Data.Services.Internal.ProjectedWrapper0(ProjectedWrapper0 projectedWrapper0)
    {
      return projectedWrapper0 != null ? projectedWrapper0._ProjectedWrapper0 : null;
    }

    /// <summary>
    /// The value returned by UnwrapObject is cast explicitly to ProjectedWrapper0, so a ClrObject
    /// holding another type fails with InvalidCastException.
    /// </summary>
    public static implicit operator ProjectedWrapper0(ClrObject rObject)
    {
      return rObject != null ? new ProjectedWrapper0( (System.Data.Services.Internal.ProjectedWrapper0)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(ProjectedWrapper0 projectedWrapper0)
    {
      return projectedWrapper0 != null ?  ClrUtils.AsClrObject(projectedWrapper0._ProjectedWrapper0) : null;
    }

    /// <summary>
    /// This and the next two members reach their data through the base ProjectedWrapper type.
    /// </summary>
    [DispId(0)]
    public string ResourceTypeName
    {
      get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper0).ResourceTypeName; }
      set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper0).ResourceTypeName = value; }
    }

    [DispId(1)]
    public string PropertyNameList
    {
      get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper0).PropertyNameList; }
      set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper0).PropertyNameList = value; }
    }

    [DispId(2)]
    public object GetProjectedPropertyValue(string propertyName)
    {
      return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper0).GetProjectedPropertyValue(propertyName);
    }

    [DispId(3)]
    public ClrObject GetProjectedPropertyValue_(string propertyName)
    {
      return ClrUtils.AsClrObject(((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper0).GetProjectedPropertyValue(propertyName));
    }

    [DispId(4)]
    public override string ToString() => _ProjectedWrapper0.ToString();
    /// <summary>
    /// The argument is unwrapped through ClrUtils.UnwrapObject before the underlying Equals
    /// compares it.
    /// </summary>
    [DispId(5)]
    public override bool Equals(object obj) => _ProjectedWrapper0.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(6)]
    public bool Equals(ClrObject obj) => _ProjectedWrapper0.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(7)]
    public override int GetHashCode() => _ProjectedWrapper0.GetHashCode();
    /// <summary>
    /// Wraps the same underlying object in the base-type wrapper, so changes made through either
    /// wrapper act on a single object.
    /// </summary>
    [DispId(8)]
    public ProjectedWrapper AsProjectedWrapper () => ClrUtils.Wrap<ProjectedWrapper>(_ProjectedWrapper0);
    /// <summary>
    /// Hides object.GetType and reports the wrapped object's type. GetWrappedType returns this
    /// wrapper's own type.
    /// </summary>
    [DispId(9)]
    public new Type GetType()
    {
             return _ProjectedWrapper0.GetType();
    }
    [DispId(10)]
    public Type GetWrappedType()
    {
        return (Type)base.GetType();
    }
    [DispId(11)]
    public object Unwrap()
    {
              return _ProjectedWrapper0;
             }

    [DispId(12)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ProjectedWrapper0);
    }

    [DispId(13)]
    public ClrObject AsClrObject()
    {
      return  ClrUtils.AsClrObject(_ProjectedWrapper0); 
    }
  }
}
