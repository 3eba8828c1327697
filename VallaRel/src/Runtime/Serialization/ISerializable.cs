/*
 * Wraps a System.Runtime.Serialization.ISerializable so it can be passed around as this library's
 * IClrObject. It converts to and from ClrObject and forwards GetObjectData to the wrapped object
 * after turning its wrapper arguments back into the System types.
 */
using VallaRel.Common;
using System;
using VallaRel.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Serialization 
{
 	public class ISerializable : IClrObject
	{
		private System.Runtime.Serialization.ISerializable _ISerializable;
		public ISerializable(System.Runtime.Serialization.ISerializable iSerializable)
		{
			_ISerializable = iSerializable;
		}
		public static implicit operator ISerializable(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ISerializable((System.Runtime.Serialization.ISerializable)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(ISerializable iSerializable)
		{
			if (iSerializable != null)
			{
				return ClrUtils.AsClrObject(iSerializable._ISerializable);
			}
			else
			{
				return null;
			}
		}
		internal System.Runtime.Serialization.ISerializable AsObject
		{
			get { return _ISerializable; }
		}
		[DispId(0)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Both casts use the wrappers' implicit operators: a null info becomes a null System
			// SerializationInfo, while a null context becomes a default StreamingContext, since
			// that struct cannot be null.
			_ISerializable.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		[DispId(1)]
		public new Type GetType()
		{
			return (Type)_ISerializable.GetType();
		}
		/// <summary>
		/// Unlike GetType, which reports the wrapped object's type, this reports the type of the
		/// wrapper class itself.
		/// </summary>
		[DispId(2)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(3)]
		public object Unwrap()
		{
			return _ISerializable;
		}
		[DispId(4)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ISerializable);
		}
		[DispId(5)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ISerializable);
		}
	}
}
