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
	/// The CacheControlHeaderValue type exposed to R.
	/// </summary>
	[GuidAttribute("2D2A5902-DE19-493D-89F5-D5C2B36CAE74")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class CacheControlHeaderValue: IClrObject
	{
		/// <summary>
		/// Private variable to hold the wrapped object.
		/// </summary>
		private System.Net.Http.Headers.CacheControlHeaderValue _CacheControlHeaderValue;
		/// <summary>
		/// Constructor to wrap a CacheControlHeaderValue object.
		/// </summary>
		/// <param name="cacheControlHeaderValue">A CacheControlHeaderValue to wrap.</param>
		public CacheControlHeaderValue(System.Net.Http.Headers.CacheControlHeaderValue cacheControlHeaderValue)
		{
            // The wrapper holds the caller's object by reference, so setting a flag here changes
            // the original header value too.
            _CacheControlHeaderValue = cacheControlHeaderValue;
		}
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CacheControlHeaderValue()
		{
            // Starts with no directives set, so ToString on a fresh instance yields an empty
            // directive list.
            _CacheControlHeaderValue = new System.Net.Http.Headers.CacheControlHeaderValue();
		}
		/// <summary>
		/// Implicit conversion operator to wrap an object.
		/// </summary>
		/// <param name="cacheControlHeaderValue">CacheControlHeaderValue reference to wrap.</param>
		/// <returns>The wrapper.</returns>
		public static implicit operator CacheControlHeaderValue(System.Net.Http.Headers.CacheControlHeaderValue cacheControlHeaderValue)
		{
			// Null maps to null so that a missing header reaches the host as null and not as an
			// empty wrapper.
			if (cacheControlHeaderValue != null)
			{
				return new CacheControlHeaderValue(cacheControlHeaderValue);
			}
			return null;
		}
		/// <summary>
		/// Implicit conversion operator to unwrap a wrapper.
		/// </summary>
		/// <param name="cacheControlHeaderValue">CacheControlHeaderValue to unwrap.</param>
		/// <returns>The wrapped CacheControlHeaderValue.</returns>
		public static implicit operator System.Net.Http.Headers.CacheControlHeaderValue(CacheControlHeaderValue cacheControlHeaderValue)
		{
			if (cacheControlHeaderValue != null)
			{
				return cacheControlHeaderValue._CacheControlHeaderValue;
			}
			return null;
		}
		public static implicit operator CacheControlHeaderValue (ClrObject rObject)
		{
			// Throws an invalid cast if the ClrObject does not hold a CacheControlHeaderValue.
			return (rObject != null)?new CacheControlHeaderValue((System.Net.Http.Headers.CacheControlHeaderValue)ClrUtils.UnwrapObject(rObject)):null;
		}
		public static implicit operator ClrObject (CacheControlHeaderValue cacheControlHeaderValue)
		{
			return (cacheControlHeaderValue != null)?ClrUtils.AsClrObject(cacheControlHeaderValue._CacheControlHeaderValue):null;
		}
		#region CacheControlHeaderValue

		/// <summary>
		/// NoCache public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(0)]
		public System.Boolean NoCache
		{
		 	get
			{
				// get the value and return
				System.Boolean retVal = _CacheControlHeaderValue.NoCache;
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.NoCache = value;
			}
		}
		/// <summary>
		/// NoCacheHeaders public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericICollection result
		/// </returns>
		[DispId(1)]
		public VallaRel.Collections.Generic.GenericICollection NoCacheHeaders
		{
			// The returned collection wraps the live list, so adding field names through it
			// changes the header in place.
			get
			{
				// get the value and return
				VallaRel.Collections.Generic.GenericICollection retVal = ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_CacheControlHeaderValue.NoCacheHeaders);
				return retVal;
			}
		}
		/// <summary>
		/// NoStore public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(2)]
		public System.Boolean NoStore
		{
		 	get
			{
				// get the value and return
				System.Boolean retVal = _CacheControlHeaderValue.NoStore;
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.NoStore = value;
			}
		}
		/// <summary>
		/// MaxAge public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(3)]
		public GenericNullable MaxAge
		{
		 	get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_CacheControlHeaderValue.MaxAge);
				return retVal;
			}
		 	// The value is unwrapped to a nullable TimeSpan; a null value clears the directive,
		 	// and a value of any other type fails in the unwrap.
		 	set
			{
				// set the value
				_CacheControlHeaderValue.MaxAge = ClrUtils.UnWrap<System.Nullable<System.TimeSpan>>((System.Object)value);
			}
		}
		/// <summary>
		/// SharedMaxAge public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(4)]
		public GenericNullable SharedMaxAge
		{
		 	get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_CacheControlHeaderValue.SharedMaxAge);
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.SharedMaxAge = ClrUtils.UnWrap<System.Nullable<System.TimeSpan>>((System.Object)value);
			}
		}
		/// <summary>
		/// MaxStale public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(5)]
		public System.Boolean MaxStale
		{
		 	get
			{
				// get the value and return
				System.Boolean retVal = _CacheControlHeaderValue.MaxStale;
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.MaxStale = value;
			}
		}
		/// <summary>
		/// MaxStaleLimit public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(6)]
		public GenericNullable MaxStaleLimit
		{
		 	get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_CacheControlHeaderValue.MaxStaleLimit);
				return retVal;
			}
		 	// Only has an effect on output when MaxStale is also true, because max-stale is
		 	// written only when that flag is set.
		 	set
			{
				// set the value
				_CacheControlHeaderValue.MaxStaleLimit = ClrUtils.UnWrap<System.Nullable<System.TimeSpan>>((System.Object)value);
			}
		}
		/// <summary>
		/// MinFresh public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericNullable result
		/// </returns>
		[DispId(7)]
		public GenericNullable MinFresh
		{
		 	get
			{
				// get the value and return
				GenericNullable retVal = ClrUtils.Wrap<GenericNullable>(_CacheControlHeaderValue.MinFresh);
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.MinFresh = ClrUtils.UnWrap<System.Nullable<System.TimeSpan>>((System.Object)value);
			}
		}
		/// <summary>
		/// NoTransform public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(8)]
		public System.Boolean NoTransform
		{
		 	get
			{
				// get the value and return
				System.Boolean retVal = _CacheControlHeaderValue.NoTransform;
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.NoTransform = value;
			}
		}
		/// <summary>
		/// OnlyIfCached public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(9)]
		public System.Boolean OnlyIfCached
		{
		 	get
			{
				// get the value and return
				System.Boolean retVal = _CacheControlHeaderValue.OnlyIfCached;
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.OnlyIfCached = value;
			}
		}
		/// <summary>
		/// Public public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(10)]
		public System.Boolean Public
		{
		 	get
			{
				// get the value and return
				System.Boolean retVal = _CacheControlHeaderValue.Public;
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.Public = value;
			}
		}
		/// <summary>
		/// Private public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(11)]
		public System.Boolean Private
		{
		 	get
			{
				// get the value and return
				System.Boolean retVal = _CacheControlHeaderValue.Private;
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.Private = value;
			}
		}
		/// <summary>
		/// PrivateHeaders public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericICollection result
		/// </returns>
		[DispId(12)]
		public VallaRel.Collections.Generic.GenericICollection PrivateHeaders
		{
			// Live view of the field names listed after the private directive, so edits go
			// straight into the header.
			get
			{
				// get the value and return
				VallaRel.Collections.Generic.GenericICollection retVal = ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_CacheControlHeaderValue.PrivateHeaders);
				return retVal;
			}
		}
		/// <summary>
		/// MustRevalidate public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(13)]
		public System.Boolean MustRevalidate
		{
		 	get
			{
				// get the value and return
				System.Boolean retVal = _CacheControlHeaderValue.MustRevalidate;
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.MustRevalidate = value;
			}
		}
		/// <summary>
		/// ProxyRevalidate public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(14)]
		public System.Boolean ProxyRevalidate
		{
		 	get
			{
				// get the value and return
				System.Boolean retVal = _CacheControlHeaderValue.ProxyRevalidate;
				return retVal;
			}
		 	set
			{
				// set the value
				_CacheControlHeaderValue.ProxyRevalidate = value;
			}
		}
		/// <summary>
		/// Extensions public property on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a GenericICollection result
		/// </returns>
		[DispId(15)]
		public VallaRel.Collections.Generic.GenericICollection Extensions
		{
			// Directives this type has no property for end up here as name and value pairs, and
			// edits go straight into the header.
			get
			{
				// get the value and return
				VallaRel.Collections.Generic.GenericICollection retVal = ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_CacheControlHeaderValue.Extensions);
				return retVal;
			}
		}
		/// <summary>
		/// ToString public method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(16)]
		public override System.String ToString()
		{
			// setup the return value
			System.String retVal = _CacheControlHeaderValue.ToString();
			return retVal;
		}
		/// <summary>
		/// Equals public method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(17)]
		public override System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), System.Runtime.InteropServices.Optional]System.Object obj)
		{
			// setup the return value
			System.Boolean retVal = _CacheControlHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// Equals public method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(18)]
		public System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), In, MarshalAs(UnmanagedType.IDispatch), System.Runtime.InteropServices.Optional]ClrObject obj)
		{
			// setup the return value
			System.Boolean retVal = _CacheControlHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// GetHashCode public method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Int32 result
		/// </returns>
		[DispId(19)]
		public override System.Int32 GetHashCode()
		{
			// setup the return value
			System.Int32 retVal = _CacheControlHeaderValue.GetHashCode();
			return retVal;
		}
		/// <summary>
		/// AsICloneable public cast method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ICloneable result
		/// </returns>
		[DispId(20)]
		public System.ICloneable AsICloneable()
		{
			// if we are allowed to attempt a cast
			// return it
			return ClrUtils.Wrap<System.ICloneable>(_CacheControlHeaderValue);
		}
		/// <summary>
		/// GetType public method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Type result
		/// </returns>
		[DispId(21)]
		new public Type GetType()
		{
			// setup the return value
			Type retVal = (Type)_CacheControlHeaderValue.GetType();
			return retVal;
		}
		/// <summary>
		/// GetWrappedType public method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Type result
		/// </returns>
		[DispId(22)]
		public Type GetWrappedType()
		{
			// setup the return value
			Type retVal = (Type)base.GetType();
			return retVal;
		}
		/// <summary>
		/// Unwrap public cast method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Object result
		/// </returns>
		[DispId(23)]
		public System.Object Unwrap()
		{
			// setup the return value
			System.Object retVal = _CacheControlHeaderValue;
			return retVal;
		}
		/// <summary>
		/// AsPointer public cast method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a IntPtr result
		/// </returns>
		[DispId(24)]
		public VallaRel.IntPtr AsPointer()
		{
			// setup the return value
			System.IntPtr retVal = ClrUtils.AsPointer(_CacheControlHeaderValue);
			return retVal;
		}
		/// <summary>
		/// AsClrObject public cast method on CacheControlHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ClrObject result
		/// </returns>
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			// setup the return value
			ClrObject retVal = ClrUtils.AsClrObject(_CacheControlHeaderValue);
			return retVal;
		}
		#endregion
	}
	/// <summary>
	/// The CacheControlHeaderValueHelper type exposed to R.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class CacheControlHeaderValueHelper
	{
		#region CacheControlHeaderValueHelper
		/// <summary>
		/// Parse public method on CacheControlHeaderValueHelper.
		/// </summary>
		/// <returns>
		/// Returns a CacheControlHeaderValue result
		/// </returns>
		[DispId(0)]
		public CacheControlHeaderValue Parse(
			[In, MarshalAs(UnmanagedType.BStr)]String input)
		{
			// setup the return value
			CacheControlHeaderValue retVal = (CacheControlHeaderValue)System.Net.Http.Headers.CacheControlHeaderValue.Parse(input);
			return retVal;
		}
		/// <summary>
		/// TryParse public method on CacheControlHeaderValueHelper.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(1)]
		public System.Boolean TryParse(
			[In, MarshalAs(UnmanagedType.BStr)]System.String input, 
			[Out, ComAliasName("CymeVo.OutAttribute"), MarshalAs(UnmanagedType.Struct)]out CacheControlHeaderValue parsedValue)
		{
			// Both locals are reset before the parse so that no path can leave parsedValue unset.
			parsedValue = ClrUtils.GetDefault<CacheControlHeaderValue>();
			System.Net.Http.Headers.CacheControlHeaderValue parsedValueInternal = ClrUtils.GetDefault<System.Net.Http.Headers.CacheControlHeaderValue>();
			// setup the return value
			System.Boolean retVal = System.Net.Http.Headers.CacheControlHeaderValue.TryParse(input, out parsedValueInternal);
			// A failed parse gives a null inner value, which the wrap conversion turns into a null
			// wrapper.
			parsedValue = (CacheControlHeaderValue)parsedValueInternal;
			return retVal;
		}

		#endregion
	}
}
