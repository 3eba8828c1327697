using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.IO;
using VallaRel.Diagnostics;
using VallaRel.Net.Http.Headers;
namespace VallaRel.Net.Http.Headers
{
	/// <summary>
	/// The EntityTagHeaderValue type exposed to R.
	/// </summary>
	[GuidAttribute("C5926D60-7D1D-4AA8-9B77-24592F6550B6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class EntityTagHeaderValue: IClrObject
	{
		/// <summary>
		/// Private variable to hold the wrapped object.
		/// </summary>
		private System.Net.Http.Headers.EntityTagHeaderValue _EntityTagHeaderValue;
		/// <summary>
		/// Constructor to wrap a EntityTagHeaderValue object.
		/// </summary>
		/// <param name="entityTagHeaderValue">A EntityTagHeaderValue to wrap.</param>
		public EntityTagHeaderValue(System.Net.Http.Headers.EntityTagHeaderValue entityTagHeaderValue)
		{
            // Holds the caller's object by reference; Tag and IsWeak are read only, so the wrapper
            // cannot change it.
            _EntityTagHeaderValue = entityTagHeaderValue;
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		public EntityTagHeaderValue(String tag)
		{
            // The wrapped constructor requires a quoted string such as "\"abc\"" and throws on a
            // tag without quotes.
            _EntityTagHeaderValue = new System.Net.Http.Headers.EntityTagHeaderValue(tag);
		}
        /// <summary>
        /// Constructor.
        /// </summary>
        public EntityTagHeaderValue(String tag, Boolean isWeak)
        {
            // When isWeak is true, ToString adds the W/ prefix, e.g. W/"abc".
            _EntityTagHeaderValue = new System.Net.Http.Headers.EntityTagHeaderValue(tag, isWeak);
        }
		/// <summary>
		/// Implicit conversion operator to wrap an object.
		/// </summary>
		/// <param name="entityTagHeaderValue">EntityTagHeaderValue reference to wrap.</param>
		/// <returns>The wrapper.</returns>
		public static implicit operator EntityTagHeaderValue(System.Net.Http.Headers.EntityTagHeaderValue entityTagHeaderValue)
		{
			// Null maps to null so that a missing ETag reaches the host as null.
			if (entityTagHeaderValue != null)
			{
				return new EntityTagHeaderValue(entityTagHeaderValue);
			}
			return null;
		}
		/// <summary>
		/// Implicit conversion operator to unwrap a wrapper.
		/// </summary>
		/// <param name="entityTagHeaderValue">EntityTagHeaderValue to unwrap.</param>
		/// <returns>The wrapped EntityTagHeaderValue.</returns>
		public static implicit operator System.Net.Http.Headers.EntityTagHeaderValue(EntityTagHeaderValue entityTagHeaderValue)
		{
			if (entityTagHeaderValue != null)
			{
				return entityTagHeaderValue._EntityTagHeaderValue;
			}
			return null;
		}
		public static implicit operator EntityTagHeaderValue (ClrObject rObject)
		{
			// Throws an invalid cast if the ClrObject holds a value of another type.
			return (rObject != null)?new EntityTagHeaderValue((System.Net.Http.Headers.EntityTagHeaderValue)ClrUtils.UnwrapObject(rObject)):null;
		}
		public static implicit operator ClrObject (EntityTagHeaderValue entityTagHeaderValue)
		{
			return (entityTagHeaderValue != null)?ClrUtils.AsClrObject(entityTagHeaderValue._EntityTagHeaderValue):null;
		}
		#region EntityTagHeaderValue

		/// <summary>
		/// Tag public property on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(0)]
		public System.String Tag
		{
			// The tag keeps its surrounding quotes, and the weak prefix is held apart in IsWeak.
			get
			{
				// get the value and return
				System.String retVal = _EntityTagHeaderValue.Tag;
				return retVal;
			}
		}
		/// <summary>
		/// IsWeak public property on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(1)]
		public System.Boolean IsWeak
		{
			get
			{
				// get the value and return
				System.Boolean retVal = _EntityTagHeaderValue.IsWeak;
				return retVal;
			}
		}
		/// <summary>
		/// ToString public method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(2)]
		public override System.String ToString()
		{
			// setup the return value
			System.String retVal = _EntityTagHeaderValue.ToString();
			return retVal;
		}
		/// <summary>
		/// Equals public method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(3)]
		public override System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), System.Runtime.InteropServices.Optional]System.Object obj)
		{
			// setup the return value
			System.Boolean retVal = _EntityTagHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// Equals public method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(4)]
		public System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), In, MarshalAs(UnmanagedType.IDispatch), System.Runtime.InteropServices.Optional]ClrObject obj)
		{
			// setup the return value
			System.Boolean retVal = _EntityTagHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// GetHashCode public method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Int32 result
		/// </returns>
		[DispId(5)]
		public override System.Int32 GetHashCode()
		{
			// setup the return value
			System.Int32 retVal = _EntityTagHeaderValue.GetHashCode();
			return retVal;
		}
		/// <summary>
		/// AsICloneable public cast method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ICloneable result
		/// </returns>
		[DispId(6)]
		public System.ICloneable AsICloneable()
		{
			// if we are allowed to attempt a cast
			// return it
			return ClrUtils.Wrap<System.ICloneable>(_EntityTagHeaderValue);
		}
		/// <summary>
		/// GetType public method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Type result
		/// </returns>
		[DispId(7)]
		new public Type GetType()
		{
			// setup the return value
			Type retVal = (Type)_EntityTagHeaderValue.GetType();
			return retVal;
		}
		/// <summary>
		/// GetWrappedType public method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Type result
		/// </returns>
		[DispId(8)]
		public Type GetWrappedType()
		{
			// setup the return value
			Type retVal = (Type)base.GetType();
			return retVal;
		}
		/// <summary>
		/// Unwrap public cast method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Object result
		/// </returns>
		[DispId(9)]
		public System.Object Unwrap()
		{
			// setup the return value
			System.Object retVal = _EntityTagHeaderValue;
			return retVal;
		}
		/// <summary>
		/// AsPointer public cast method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a IntPtr result
		/// </returns>
		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			// setup the return value
			System.IntPtr retVal = ClrUtils.AsPointer(_EntityTagHeaderValue);
			return retVal;
		}
		/// <summary>
		/// AsClrObject public cast method on EntityTagHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ClrObject result
		/// </returns>
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			// setup the return value
			ClrObject retVal = ClrUtils.AsClrObject(_EntityTagHeaderValue);
			return retVal;
		}
		#endregion
	}
}
