/*
 * Lets COM callers add, remove, test and enumerate the header infos on a framework
 * UnderstoodHeaders set, each through a fixed DispId. Every member forwards to the one wrapped
 * instance, and the conversion operators hand that same instance in and out without copying it.
 * Each MessageHeaderInfo argument is cast to the framework type just before it is forwarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// Exposes the framework's understood-headers set to COM through GCollection. It wraps the live
	/// instance, so Add and Remove change the message's actual set.
	/// </summary>
	[ComDefaultInterface(typeof(GCollection))]
	[ClrType(typeof(System.ServiceModel.Channels.UnderstoodHeaders))]
	[ClassInterface(ClassInterfaceType.None)]
	public class UnderstoodHeaders : IClrObject, GCollection
	{
    /// <summary>
    /// This is the only state, and every member forwards to it, so two wrappers made from one
    /// instance act on the same set.
    /// </summary>
    private System.ServiceModel.Channels.UnderstoodHeaders _UnderstoodHeaders;
		public UnderstoodHeaders(System.ServiceModel.Channels.UnderstoodHeaders understoodHeaders)
		{
      // A null argument is stored as is. Every member then throws NullReferenceException.
      _UnderstoodHeaders = understoodHeaders;
		}
    #region Conversions
    /// <summary>
    /// A null framework instance gives a null wrapper, not a wrapper around null.
    /// </summary>
    public static implicit operator UnderstoodHeaders(System.ServiceModel.Channels.UnderstoodHeaders understoodHeaders)
    {
      if (understoodHeaders != null)
        return new UnderstoodHeaders(understoodHeaders);
      return null;
    }
    public static implicit operator System.ServiceModel.Channels.UnderstoodHeaders(UnderstoodHeaders understoodHeaders)
    {
      if (understoodHeaders != null)
        return understoodHeaders._UnderstoodHeaders;
      return null;
    }
    public static implicit operator UnderstoodHeaders(ClrObject rObject)
    {
      // The unwrapped object is cast, so this throws InvalidCastException when the ClrObject holds
      // anything other than an UnderstoodHeaders.
      if (rObject != null)
        return new UnderstoodHeaders((System.ServiceModel.Channels.UnderstoodHeaders)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(UnderstoodHeaders understoodHeaders)
    {
      // The ClrObject wraps the inner framework instance rather than this wrapper, so unwrapping
      // it later gives the framework object.
      if (understoodHeaders != null)
        return ClrUtils.AsClrObject(understoodHeaders._UnderstoodHeaders);
      return null;
    }
    #endregion
    #region Methods
    [DispId(0)]
    public void Add(MessageHeaderInfo headerInfo)
    {
      // The cast converts the wrapper argument to the framework MessageHeaderInfo that the inner
      // set stores.
      _UnderstoodHeaders.Add((System.ServiceModel.Channels.MessageHeaderInfo)headerInfo);
    }
    [DispId(1)]
    public Boolean Contains(MessageHeaderInfo headerInfo)
    {
      return _UnderstoodHeaders.Contains((System.ServiceModel.Channels.MessageHeaderInfo)headerInfo);
    }
    [DispId(2)]
    public GenericIEnumerator GetEnumerator()
    {
      return ClrUtils.Wrap<GenericIEnumerator>(_UnderstoodHeaders.GetEnumerator());
    }
    [DispId(3)]
    public void Remove(MessageHeaderInfo headerInfo)
    {
      _UnderstoodHeaders.Remove((System.ServiceModel.Channels.MessageHeaderInfo)headerInfo);
    }
    [DispId(4)]
    public override string ToString()
    {
      return _UnderstoodHeaders.ToString();
    }
    [DispId(5)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so either a wrapper or the raw object can be compared
      // against the inner instance.
      return _UnderstoodHeaders.Equals(ClrUtils.UnwrapObject(obj));
    }
    /// <summary>
    /// This hides the base overload for ClrObject arguments and unwraps them in the same way as the
    /// override above.
    /// </summary>
    [DispId(6)]
    public new bool Equals(ClrObject obj)
    {
      return _UnderstoodHeaders.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(7)]
    public override int GetHashCode()
    {
      // The hash comes from the inner instance, which matches Equals comparing against that
      // instance.
      return _UnderstoodHeaders.GetHashCode();
    }
    [DispId(8)]
    public IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<IEnumerable>(_UnderstoodHeaders);
    }
    #endregion
    #region IClrObject Implementation
    [DispId(9)]
    public new Type GetType()
    {
      // This returns the framework type, while GetWrappedType returns this wrapper's type.
      return (Type)_UnderstoodHeaders.GetType();
    }
    [DispId(10)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    [DispId(11)]
    public object Unwrap()
    {
      return _UnderstoodHeaders;
    }
    [DispId(12)]
    public IntPtr AsPointer()
    {
      // The pointer refers to the inner framework instance, not to this wrapper.
      return ClrUtils.AsPointer(_UnderstoodHeaders);
    }
    [DispId(13)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_UnderstoodHeaders);
    }
    #endregion
	}
}
