using System;
using System.Linq;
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
	/// The ContentRangeHeaderValue type exposed to R.
	/// </summary>
	[GuidAttribute("51E94336-FAAF-4D3C-A0CD-D0803F070E31")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class ContentRangeHeaderValue: IClrObject
	{
		/// <summary>
		/// Private variable to hold the wrapped object.
		/// </summary>
		private System.Net.Http.Headers.ContentRangeHeaderValue _ContentRangeHeaderValue;
		/// <summary>
		/// Constructor to wrap a ContentRangeHeaderValue object.
		/// </summary>
		/// <param name="contentRangeHeaderValue">A ContentRangeHeaderValue to wrap.</param>
		public ContentRangeHeaderValue(System.Net.Http.Headers.ContentRangeHeaderValue contentRangeHeaderValue)
		{
            // The wrapper holds the caller's object by reference; Unit is the only part that can
            // be changed afterwards.
            _ContentRangeHeaderValue = contentRangeHeaderValue;
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		public ContentRangeHeaderValue(Int64 from, Int64 to, Int64 length)
		{
            // The wrapped constructor requires 0 <= from <= to < length and throws otherwise, e.g.
            // (0, 499, 1000) is allowed but (500, 499, 1000) is not.
            _ContentRangeHeaderValue = new System.Net.Http.Headers.ContentRangeHeaderValue(from, to, length);
		}
        /// <summary>
        /// Constructor.
        /// </summary>
        public ContentRangeHeaderValue(Int64 length)
        {
            _ContentRangeHeaderValue = new System.Net.Http.Headers.ContentRangeHeaderValue(length);
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        public ContentRangeHeaderValue(Int64 from, Int64 to)
        {
            _ContentRangeHeaderValue = new System.Net.Http.Headers.ContentRangeHeaderValue(from, to);
        }
		/// <summary>
		/// Implicit conversion operator to wrap an object.
		/// </summary>
		/// <param name="contentRangeHeaderValue">ContentRangeHeaderValue reference to wrap.</param>
		/// <returns>The wrapper.</returns>
		public static implicit operator ContentRangeHeaderValue(System.Net.Http.Headers.ContentRangeHeaderValue contentRangeHeaderValue)
		{
			if (contentRangeHeaderValue != null)
			{
				return new ContentRangeHeaderValue(contentRangeHeaderValue);
			}
			return null;
		}
		/// <summary>
		/// Implicit conversion operator to unwrap a wrapper.
		/// </summary>
		/// <param name="contentRangeHeaderValue">ContentRangeHeaderValue to unwrap.</param>
		/// <returns>The wrapped ContentRangeHeaderValue.</returns>
		public static implicit operator System.Net.Http.Headers.ContentRangeHeaderValue(ContentRangeHeaderValue contentRangeHeaderValue)
		{
			// A null wrapper unwraps to null instead of throwing.
			if (contentRangeHeaderValue != null)
			{
				return contentRangeHeaderValue._ContentRangeHeaderValue;
			}
			return null;
		}
		public static implicit operator ContentRangeHeaderValue (ClrObject rObject)
		{
			// Throws an invalid cast if the ClrObject does not hold a ContentRangeHeaderValue.
			return (rObject != null)?new ContentRangeHeaderValue((System.Net.Http.Headers.ContentRangeHeaderValue)ClrUtils.UnwrapObject(rObject)):null;
		}
		public static implicit operator ClrObject (ContentRangeHeaderValue contentRangeHeaderValue)
		{
			return (contentRangeHeaderValue != null)?ClrUtils.AsClrObject(contentRangeHeaderValue._ContentRangeHeaderValue):null;
		}
		#region ContentRangeHeaderValue

		/// <summary>
		/// Unit public property on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(0)]
		public System.String Unit
		{
		 	get
			{
				// get the value and return
				System.String retVal = _ContentRangeHeaderValue.Unit;
				return retVal;
			}
		 	set
			{
				// set the value
				_ContentRangeHeaderValue.Unit = value;
			}
		}
		/// <summary>
		/// From public property on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(1)]
		public GenericNullable From
		{
			get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_ContentRangeHeaderValue.From);
				return retVal;
			}
		}
		/// <summary>
		/// To public property on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(2)]
		public GenericNullable To
		{
			get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_ContentRangeHeaderValue.To);
				return retVal;
			}
		}
		/// <summary>
		/// Length public property on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(3)]
		public GenericNullable Length
		{
			get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_ContentRangeHeaderValue.Length);
				return retVal;
			}
		}
		/// <summary>
		/// HasLength public property on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(4)]
		public System.Boolean HasLength
		{
			get
			{
				// get the value and return
				System.Boolean retVal = _ContentRangeHeaderValue.HasLength;
				return retVal;
			}
		}
		/// <summary>
		/// HasRange public property on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(5)]
		public System.Boolean HasRange
		{
			get
			{
				// get the value and return
				System.Boolean retVal = _ContentRangeHeaderValue.HasRange;
				return retVal;
			}
		}
		/// <summary>
		/// Equals public method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(6)]
		public override System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), System.Runtime.InteropServices.Optional]System.Object obj)
		{
			// setup the return value
			System.Boolean retVal = _ContentRangeHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// Equals public method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(7)]
		public System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), In, MarshalAs(UnmanagedType.IDispatch), System.Runtime.InteropServices.Optional]ClrObject obj)
		{
			// setup the return value
			System.Boolean retVal = _ContentRangeHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// GetHashCode public method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Int32 result
		/// </returns>
		[DispId(8)]
		public override System.Int32 GetHashCode()
		{
			// setup the return value
			System.Int32 retVal = _ContentRangeHeaderValue.GetHashCode();
			return retVal;
		}
		/// <summary>
		/// ToString public method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(9)]
		public override System.String ToString()
		{
			// setup the return value
			System.String retVal = _ContentRangeHeaderValue.ToString();
			return retVal;
		}
		/// <summary>
		/// AsICloneable public cast method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ICloneable result
		/// </returns>
		[DispId(10)]
		public System.ICloneable AsICloneable()
		{
			// if we are allowed to attempt a cast
			// return it
			return ClrUtils.Wrap<System.ICloneable>(_ContentRangeHeaderValue);
		}
		/// <summary>
		/// GetType public method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Type result
		/// </returns>
		[DispId(11)]
		new public Type GetType()
		{
			// setup the return value
			Type retVal = (Type)_ContentRangeHeaderValue.GetType();
			return retVal;
		}
		/// <summary>
		/// GetWrappedType public method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Type result
		/// </returns>
		[DispId(12)]
		public Type GetWrappedType()
		{
			// setup the return value
			Type retVal = (Type)base.GetType();
			return retVal;
		}
		/// <summary>
		/// Unwrap public cast method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Object result
		/// </returns>
		[DispId(13)]
		public System.Object Unwrap()
		{
			// setup the return value
			System.Object retVal = _ContentRangeHeaderValue;
			return retVal;
		}
		/// <summary>
		/// AsPointer public cast method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a IntPtr result
		/// </returns>
		[DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			// setup the return value
			System.IntPtr retVal = ClrUtils.AsPointer(_ContentRangeHeaderValue);
			return retVal;
		}
		/// <summary>
		/// AsClrObject public cast method on ContentRangeHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ClrObject result
		/// </returns>
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			// setup the return value
			ClrObject retVal = ClrUtils.AsClrObject(_ContentRangeHeaderValue);
			return retVal;
		}
		#endregion
	}
	/// <summary>
	/// The ContentRangeHeaderValueHelper type exposed to R.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class ContentRangeHeaderValueHelper
	{
		#region ContentRangeHeaderValueHelper
		/// <summary>
		/// Parse public method on ContentRangeHeaderValueHelper.
		/// </summary>
		/// <returns>
		/// Returns a ContentRangeHeaderValue result
		/// </returns>
		[DispId(0)]
		public ContentRangeHeaderValue Parse(
			[In, MarshalAs(UnmanagedType.BStr)]String input)
		{
			// setup the return value
			ContentRangeHeaderValue retVal = (ContentRangeHeaderValue)System.Net.Http.Headers.ContentRangeHeaderValue.Parse(input);
			return retVal;
		}
		/// <summary>
		/// TryParse public method on ContentRangeHeaderValueHelper.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(1)]
		public System.Boolean TryParse(
			[In, MarshalAs(UnmanagedType.BStr)]System.String input, 
			[Out, ComAliasName("CymeVo.OutAttribute"), MarshalAs(UnmanagedType.Struct)]out ContentRangeHeaderValue parsedValue)
		{
			// Reset first so that parsedValue is always assigned.
			parsedValue = ClrUtils.GetDefault<ContentRangeHeaderValue>();
			System.Net.Http.Headers.ContentRangeHeaderValue parsedValueInternal = ClrUtils.GetDefault<System.Net.Http.Headers.ContentRangeHeaderValue>();
			// setup the return value
			System.Boolean retVal = System.Net.Http.Headers.ContentRangeHeaderValue.TryParse(input, out parsedValueInternal);
			// A failed parse leaves the inner value null, which becomes a null wrapper.
			parsedValue = (ContentRangeHeaderValue)parsedValueInternal;
			return retVal;
		}

		#endregion
	}
}
