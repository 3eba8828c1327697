/*
 * Wraps a System.Data.Services.Internal.ProjectedWrapper1 with the same conversions and members as
 * ProjectedWrapper0. It also adds the ProjectedProperty0 slot, both as a plain object and, under
 * the underscore name, in ClrObject form. Members declared on the base type are reached by casting
 * the held object to ProjectedWrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Data.Services.Internal;

namespace VallaRel.Data.Services.Internal
{
  public class ProjectedWrapper1 : IClrObject
  {
     /// <summary>
     /// This is the only state. The parameterless constructor creates it, while the other
     /// constructors store whatever they receive without checking it.
     /// </summary>
     private System.Data.Services.Internal.ProjectedWrapper1 _ProjectedWrapper1;

     public ProjectedWrapper1(System.Data.Services.Internal.ProjectedWrapper1 projectedWrapper1)
     {
       _ProjectedWrapper1 = projectedWrapper1;
     }

     public ProjectedWrapper1()
     {
       _ProjectedWrapper1 = new System.Data.Services.Internal.ProjectedWrapper1();
     }

     /// <summary>
     /// The base-type wrapper is unwrapped to a ProjectedWrapper1 by ClrUtils.UnWrap and then
     /// passed to the constructor above.
     /// </summary>
     public ProjectedWrapper1(ProjectedWrapper projectedwrapper) : this(ClrUtils.UnWrap<System.Data.Services.Internal.ProjectedWrapper1>(projectedwrapper))
     {
     }

    public static implicit operator ProjectedWrapper1(System.Data.Services.Internal.ProjectedWrapper1 projectedWrapper1)
    {
      return projectedWrapper1 != null ? new ProjectedWrapper1(projectedWrapper1) : null;
    }

    public static implicit operator System.Data.Services.Internal.ProjectedWrapper1(ProjectedWrapper1 projectedWrapper1)
    {
      return projectedWrapper1 != null ? projectedWrapper1._ProjectedWrapper1 : null;
    }

    public static implicit operator ProjectedWrapper1(ClrObject rObject)
    {
      // The value returned by UnwrapObject is cast explicitly, so a ClrObject holding another type
      // fails with InvalidCastException.
      return rObject != null ? new ProjectedWrapper1((System.Data.Services.Internal.ProjectedWrapper1)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(ProjectedWrapper1 projectedWrapper1)
    {
      return projectedWrapper1 != null ?  ClrUtils.AsClrObject(projectedWrapper1._ProjectedWrapper1) : null;
    }

    [DispId(0)]
    public object ProjectedProperty0
    {
      get { return _ProjectedWrapper1.ProjectedProperty0; }
      set { _ProjectedWrapper1.ProjectedProperty0 = value; }
    }

    /// <summary>
    /// Converts in both directions. Get wraps the stored value with AsClrObject, and set runs
    /// UnwrapObject so the underlying property holds the unwrapped value instead of the ClrObject.
    /// </summary>
    [DispId(1)]
    public ClrObject ProjectedProperty0_
    {
      get { return ClrUtils.AsClrObject(_ProjectedWrapper1.ProjectedProperty0); }
      set { _ProjectedWrapper1.ProjectedProperty0 = ClrUtils.UnwrapObject(value); }
    }

    /// <summary>
    /// ResourceTypeName, PropertyNameList and GetProjectedPropertyValue read through the base
    /// ProjectedWrapper type.
    /// </summary>
    [DispId(2)]
    public string ResourceTypeName
    {
      get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper1).ResourceTypeName; }
      set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper1).ResourceTypeName = value; }
    }

    [DispId(3)]
    public string PropertyNameList
    {
      get { return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper1).PropertyNameList; }
      set { ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper1).PropertyNameList = value; }
    }

    [DispId(4)]
    public object GetProjectedPropertyValue(string propertyName)
    {
      return ((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper1).GetProjectedPropertyValue(propertyName);
    }

    [DispId(5)]
    public ClrObject GetProjectedPropertyValue_(string propertyName)
    {
      // Same lookup as GetProjectedPropertyValue, with the result wrapped as a ClrObject.
      return ClrUtils.AsClrObject(((System.Data.Services.Internal.ProjectedWrapper)_ProjectedWrapper1).GetProjectedPropertyValue(propertyName));
    }

    [DispId(6)]
    public override string ToString() => _ProjectedWrapper1.ToString();
    /// <summary>
    /// Both Equals overloads unwrap their argument with ClrUtils.UnwrapObject before comparing.
    /// </summary>
    [DispId(7)]
    public override bool Equals(object obj) => _ProjectedWrapper1.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(8)]
    public bool Equals(ClrObject obj) => _ProjectedWrapper1.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(9)]
    public override int GetHashCode() => _ProjectedWrapper1.GetHashCode();
    /// <summary>
    /// Exposes the same underlying object through the base-type wrapper rather than copying it.
    /// </summary>
    [DispId(10)]
    public ProjectedWrapper AsProjectedWrapper () => ClrUtils.Wrap<ProjectedWrapper>(_ProjectedWrapper1);
    [DispId(11)]
    public new Type GetType()
    {
             return _ProjectedWrapper1.GetType();
    }
    /// <summary>
    /// Returns this wrapper's own type, while GetType above reports the type of the wrapped object.
    /// </summary>
    [DispId(12)]
    public Type GetWrappedType()
    {
        return (Type)base.GetType();
    }
    [DispId(13)]
    public object Unwrap()
    {
              return _ProjectedWrapper1;
             }

    [DispId(14)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ProjectedWrapper1);
    }

    [DispId(15)]
    public ClrObject AsClrObject()
    {
      return  ClrUtils.AsClrObject(_ProjectedWrapper1); 
    }
  }
}
