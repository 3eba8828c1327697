/*
 * Wraps an ISessionChannel<T> held as a ClrObject, validates it once in the constructor, and then
 * reads Session by name from the wrapped object on each access, typed either as object or as
 * ClrObject.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System;
namespace VallaRel.ServiceModel.Channels
{

  public class GenericISessionChannel : IClrObject
  {
    ClrObject _instance;
    Type _t;
    /// <summary>
    /// The null check runs on the argument before ClrUtils.UnwrapObject, while the generic checks
    /// run on the unwrapped object's runtime type; _t is the first generic argument of that runtime
    /// type.
    /// </summary>
    public GenericISessionChannel(object genericObject)
    {
      if (genericObject == null)
      {
        throw new ArgumentNullException("genericObject");
      }
      var godu = ClrUtils.UnwrapObject(genericObject);

      var ot = godu.GetType();
      if (!ot.IsGenericType)
      {
        throw new ApplicationException("Object is not a generic type");
      }
      if (!ClrUtils.ValidateGenericType(ot, typeof(ISessionChannel<>)))
      {
        throw new ApplicationException("Object is not of generic type 'System.ServiceModel.Channels.ISessionChannel<>'");
      }
      _instance = ClrUtils.AsClrObject(godu);
      _t = ot.GetGenericArguments()[0];
    }

    /// <summary>
    /// A null ClrObject gives null; any other value is validated through the constructor.
    /// </summary>
    public static implicit operator GenericISessionChannel(ClrObject rObject)
    {

      return rObject == null ? null : new GenericISessionChannel(ClrUtils.UnwrapObject(rObject));
    }
    public static implicit operator ClrObject(GenericISessionChannel genericObj)
    {
      return genericObj != null ? genericObj._instance : null;
    }
    [DispId(0)]
    public Type T
    {
      get { return _t; }
    }
    [DispId(1)]
    public object Session
    {
      get { return _instance.GetPropertyValue<object>("Session"); }
    }
    [DispId(2)]
    public ClrObject Session_
    {
      get { return _instance.GetPropertyValue<ClrObject>("Session"); }
    }
    [DispId(3)]
    public new Type GetType()
    {
      return _instance.GetType();
    }
    /// <summary>
    /// Returns this wrapper's own runtime type through object.GetType.
    /// </summary>
    [DispId(4)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    [DispId(5)]
    public object Unwrap()
    {
      return _instance.Unwrap();
    }
    [DispId(6)]
    public IntPtr AsPointer()
    {
      return _instance.AsPointer();
    }
    [DispId(7)]
    public ClrObject AsClrObject()
    {
      return _instance.AsClrObject();
    }
  }
}
