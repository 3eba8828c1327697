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
	/// The ContentDispositionHeaderValue type exposed to R.
	/// </summary>
	[GuidAttribute("740BEA43-0DD8-431F-95CC-B0A408BDD1EC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class ContentDispositionHeaderValue: IClrObject
	{
		/// <summary>
		/// Private variable to hold the wrapped object.
		/// </summary>
		private System.Net.Http.Headers.ContentDispositionHeaderValue _ContentDispositionHeaderValue;
		/// <summary>
		/// Constructor to wrap a ContentDispositionHeaderValue object.
		/// </summary>
		/// <param name="contentDispositionHeaderValue">A ContentDispositionHeaderValue to wrap.</param>
		public ContentDispositionHeaderValue(System.Net.Http.Headers.ContentDispositionHeaderValue contentDispositionHeaderValue)
		{
            // The wrapper holds the caller's object by reference, so property setters here change
            // the original value.
            _ContentDispositionHeaderValue = contentDispositionHeaderValue;
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		public ContentDispositionHeaderValue(String dispositionType)
		{
            // The wrapped constructor checks the disposition type and throws on null, empty or
            // malformed input.
            _ContentDispositionHeaderValue = new System.Net.Http.Headers.ContentDispositionHeaderValue(dispositionType);
		}
		/// <summary>
		/// Implicit conversion operator to wrap an object.
		/// </summary>
		/// <param name="contentDispositionHeaderValue">ContentDispositionHeaderValue reference to wrap.</param>
		/// <returns>The wrapper.</returns>
		public static implicit operator ContentDispositionHeaderValue(System.Net.Http.Headers.ContentDispositionHeaderValue contentDispositionHeaderValue)
		{
			// Null maps to null so that the host can tell a missing header from an empty one.
			if (contentDispositionHeaderValue != null)
			{
				return new ContentDispositionHeaderValue(contentDispositionHeaderValue);
			}
			return null;
		}
		/// <summary>
		/// Implicit conversion operator to unwrap a wrapper.
		/// </summary>
		/// <param name="contentDispositionHeaderValue">ContentDispositionHeaderValue to unwrap.</param>
		/// <returns>The wrapped ContentDispositionHeaderValue.</returns>
		public static implicit operator System.Net.Http.Headers.ContentDispositionHeaderValue(ContentDispositionHeaderValue contentDispositionHeaderValue)
		{
			if (contentDispositionHeaderValue != null)
			{
				return contentDispositionHeaderValue._ContentDispositionHeaderValue;
			}
			return null;
		}
		public static implicit operator ContentDispositionHeaderValue (ClrObject rObject)
		{
			// Throws an invalid cast if the ClrObject holds a value of another type.
			return (rObject != null)?new ContentDispositionHeaderValue((System.Net.Http.Headers.ContentDispositionHeaderValue)ClrUtils.UnwrapObject(rObject)):null;
		}
		public static implicit operator ClrObject (ContentDispositionHeaderValue contentDispositionHeaderValue)
		{
			return (contentDispositionHeaderValue != null)?ClrUtils.AsClrObject(contentDispositionHeaderValue._ContentDispositionHeaderValue):null;
		}
		#region ContentDispositionHeaderValue

		/// <summary>
		/// DispositionType public property on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(0)]
		public System.String DispositionType
		{
		 	get
			{
				// get the value and return
				System.String retVal = _ContentDispositionHeaderValue.DispositionType;
				return retVal;
			}
		 	set
			{
				// set the value
				_ContentDispositionHeaderValue.DispositionType = value;
			}
		}
		/// <summary>
		/// Parameters public property on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericICollection result
		/// </returns>
		[DispId(1)]
		public VallaRel.Collections.Generic.GenericICollection Parameters
		{
			// Name, FileName and the date and size properties are views over entries in this
			// collection, so editing an entry here changes those properties too.
			get
			{
				// get the value and return
				VallaRel.Collections.Generic.GenericICollection retVal = ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_ContentDispositionHeaderValue.Parameters);
				return retVal;
			}
		}
		/// <summary>
		/// Name public property on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(2)]
		public System.String Name
		{
		 	get
			{
				// get the value and return
				System.String retVal = _ContentDispositionHeaderValue.Name;
				return retVal;
			}
		 	set
			{
				// set the value
				_ContentDispositionHeaderValue.Name = value;
			}
		}
		/// <summary>
		/// FileName public property on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(3)]
		public System.String FileName
		{
		 	get
			{
				// get the value and return
				System.String retVal = _ContentDispositionHeaderValue.FileName;
				return retVal;
			}
		 	set
			{
				// set the value
				_ContentDispositionHeaderValue.FileName = value;
			}
		}
		/// <summary>
		/// FileNameStar public property on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(4)]
		public System.String FileNameStar
		{
		 	get
			{
				// get the value and return
				System.String retVal = _ContentDispositionHeaderValue.FileNameStar;
				return retVal;
			}
		 	set
			{
				// set the value
				_ContentDispositionHeaderValue.FileNameStar = value;
			}
		}
		/// <summary>
		/// CreationDate public property on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(5)]
		public GenericNullable CreationDate
		{
		 	get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_ContentDispositionHeaderValue.CreationDate);
				return retVal;
			}
		 	// The value is unwrapped to a nullable DateTimeOffset; null removes the creation-date
		 	// parameter instead of writing an empty one.
		 	set
			{
				// set the value
				_ContentDispositionHeaderValue.CreationDate = ClrUtils.UnWrap<System.Nullable<System.DateTimeOffset>>((System.Object)value);
			}
		}
		/// <summary>
		/// ModificationDate public property on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(6)]
		public GenericNullable ModificationDate
		{
		 	get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_ContentDispositionHeaderValue.ModificationDate);
				return retVal;
			}
		 	set
			{
				// set the value
				_ContentDispositionHeaderValue.ModificationDate = ClrUtils.UnWrap<System.Nullable<System.DateTimeOffset>>((System.Object)value);
			}
		}
		/// <summary>
		/// ReadDate public property on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(7)]
		public GenericNullable ReadDate
		{
		 	get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_ContentDispositionHeaderValue.ReadDate);
				return retVal;
			}
		 	set
			{
				// set the value
				_ContentDispositionHeaderValue.ReadDate = ClrUtils.UnWrap<System.Nullable<System.DateTimeOffset>>((System.Object)value);
			}
		}
		/// <summary>
		/// Size public property on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(8)]
		public GenericNullable Size
		{
		 	get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_ContentDispositionHeaderValue.Size);
				return retVal;
			}
		 	// Unwrapped to a nullable Int64; null removes the size parameter, and the wrapped
		 	// setter rejects a negative size.
		 	set
			{
				// set the value
				_ContentDispositionHeaderValue.Size = ClrUtils.UnWrap<System.Nullable<System.Int64>>((System.Object)value);
			}
		}
		/// <summary>
		/// ToString public method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(9)]
		public override System.String ToString()
		{
			// setup the return value
			System.String retVal = _ContentDispositionHeaderValue.ToString();
			return retVal;
		}
		/// <summary>
		/// Equals public method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(10)]
		public override System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), System.Runtime.InteropServices.Optional]System.Object obj)
		{
			// setup the return value
			System.Boolean retVal = _ContentDispositionHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// Equals public method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(11)]
		public System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), In, MarshalAs(UnmanagedType.IDispatch), System.Runtime.InteropServices.Optional]ClrObject obj)
		{
			// setup the return value
			System.Boolean retVal = _ContentDispositionHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// GetHashCode public method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Int32 result
		/// </returns>
		[DispId(12)]
		public override System.Int32 GetHashCode()
		{
			// setup the return value
			System.Int32 retVal = _ContentDispositionHeaderValue.GetHashCode();
			return retVal;
		}
		/// <summary>
		/// AsICloneable public cast method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ICloneable result
		/// </returns>
		[DispId(13)]
		public System.ICloneable AsICloneable()
		{
			// if we are allowed to attempt a cast
			// return it
			return ClrUtils.Wrap<System.ICloneable>(_ContentDispositionHeaderValue);
		}
		/// <summary>
		/// GetType public method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Type result
		/// </returns>
		[DispId(14)]
		new public Type GetType()
		{
			// setup the return value
			Type retVal = (Type)_ContentDispositionHeaderValue.GetType();
			return retVal;
		}
		/// <summary>
		/// GetWrappedType public method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Type result
		/// </returns>
		[DispId(15)]
		public Type GetWrappedType()
		{
			// setup the return value
			Type retVal = (Type)base.GetType();
			return retVal;
		}
		/// <summary>
		/// Unwrap public cast method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Object result
		/// </returns>
		[DispId(16)]
		public System.Object Unwrap()
		{
			// setup the return value
			System.Object retVal = _ContentDispositionHeaderValue;
			return retVal;
		}
		/// <summary>
		/// AsPointer public cast method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a IntPtr result
		/// </returns>
		[DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
			// setup the return value
			System.IntPtr retVal = ClrUtils.AsPointer(_ContentDispositionHeaderValue);
			return retVal;
		}
		/// <summary>
		/// AsClrObject public cast method on ContentDispositionHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ClrObject result
		/// </returns>
		[DispId(18)]
		public ClrObject AsClrObject()
		{
			// setup the return value
			ClrObject retVal = ClrUtils.AsClrObject(_ContentDispositionHeaderValue);
			return retVal;
		}
		#endregion
	}
	/// <summary>
	/// The ContentDispositionHeaderValueHelper type exposed to R.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class ContentDispositionHeaderValueHelper
	{
		#region ContentDispositionHeaderValueHelper
		/// <summary>
		/// Parse public method on ContentDispositionHeaderValueHelper.
		/// </summary>
		/// <returns>
		/// Returns a ContentDispositionHeaderValue result
		/// </returns>
		[DispId(0)]
		public ContentDispositionHeaderValue Parse(
			[In, MarshalAs(UnmanagedType.BStr)]String input)
		{
			// setup the return value
			ContentDispositionHeaderValue retVal = (ContentDispositionHeaderValue)System.Net.Http.Headers.ContentDispositionHeaderValue.Parse(input);
			return retVal;
		}
		/// <summary>
		/// TryParse public method on ContentDispositionHeaderValueHelper.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(1)]
		public System.Boolean TryParse(
			[In, MarshalAs(UnmanagedType.BStr)]System.String input, 
			[Out, ComAliasName("CymeVo.OutAttribute"), MarshalAs(UnmanagedType.Struct)]out ContentDispositionHeaderValue parsedValue)
		{
			// Reset before the parse so that no path leaves the out value unset.
			parsedValue = ClrUtils.GetDefault<ContentDispositionHeaderValue>();
			System.Net.Http.Headers.ContentDispositionHeaderValue parsedValueInternal = ClrUtils.GetDefault<System.Net.Http.Headers.ContentDispositionHeaderValue>();
			// setup the return value
			System.Boolean retVal = System.Net.Http.Headers.ContentDispositionHeaderValue.TryParse(input, out parsedValueInternal);
			// A failed parse yields a null inner value, which becomes a null wrapper.
			parsedValue = (ContentDispositionHeaderValue)parsedValueInternal;
			return retVal;
		}

		#endregion
	}
}
