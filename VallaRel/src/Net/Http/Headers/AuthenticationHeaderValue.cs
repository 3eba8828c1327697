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
	/// The AuthenticationHeaderValue type exposed to R.
	/// </summary>
	[GuidAttribute("34F3B0CD-D100-4A55-9AE5-A4F7C9895F53")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class AuthenticationHeaderValue: IClrObject
	{
		/// <summary>
		/// Private variable to hold the wrapped object.
		/// </summary>
		private System.Net.Http.Headers.AuthenticationHeaderValue _AuthenticationHeaderValue;
		/// <summary>
		/// Constructor to wrap a AuthenticationHeaderValue object.
		/// </summary>
		/// <param name="authenticationHeaderValue">A AuthenticationHeaderValue to wrap.</param>
		public AuthenticationHeaderValue(System.Net.Http.Headers.AuthenticationHeaderValue authenticationHeaderValue)
		{
            // The wrapper keeps a reference to the given value, not a copy, so changes made
            // through either side are seen by both.
            _AuthenticationHeaderValue = authenticationHeaderValue;
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		public AuthenticationHeaderValue(String scheme)
		{
            // Validation of the scheme is left to the wrapped constructor, which throws on a value
            // it rejects.
            _AuthenticationHeaderValue = new System.Net.Http.Headers.AuthenticationHeaderValue(scheme);
		}
        /// <summary>
        /// Constructor.
        /// </summary>
        public AuthenticationHeaderValue(String scheme, String parameter)
        {
            _AuthenticationHeaderValue = new System.Net.Http.Headers.AuthenticationHeaderValue(scheme, parameter);
        }
		/// <summary>
		/// Implicit conversion operator to wrap an object.
		/// </summary>
		/// <param name="authenticationHeaderValue">AuthenticationHeaderValue reference to wrap.</param>
		/// <returns>The wrapper.</returns>
		public static implicit operator AuthenticationHeaderValue(System.Net.Http.Headers.AuthenticationHeaderValue authenticationHeaderValue)
		{
			// A null input maps to a null wrapper, never to a wrapper around null, so callers can
			// test the wrapper itself for null.
			if (authenticationHeaderValue != null)
			{
				return new AuthenticationHeaderValue(authenticationHeaderValue);
			}
			return null;
		}
		/// <summary>
		/// Implicit conversion operator to unwrap a wrapper.
		/// </summary>
		/// <param name="authenticationHeaderValue">AuthenticationHeaderValue to unwrap.</param>
		/// <returns>The wrapped AuthenticationHeaderValue.</returns>
		public static implicit operator System.Net.Http.Headers.AuthenticationHeaderValue(AuthenticationHeaderValue authenticationHeaderValue)
		{
			// A null wrapper unwraps to null rather than throwing, which keeps the two conversions
			// symmetric.
			if (authenticationHeaderValue != null)
			{
				return authenticationHeaderValue._AuthenticationHeaderValue;
			}
			return null;
		}
		public static implicit operator AuthenticationHeaderValue (ClrObject rObject)
		{
			// The cast throws if the ClrObject holds a value of any other type; it is not a safe
			// "as" conversion.
			return (rObject != null)?new AuthenticationHeaderValue((System.Net.Http.Headers.AuthenticationHeaderValue)ClrUtils.UnwrapObject(rObject)):null;
		}
		public static implicit operator ClrObject (AuthenticationHeaderValue authenticationHeaderValue)
		{
			// The ClrObject is built from the wrapped value, so the host sees the inner object
			// rather than this wrapper.
			return (authenticationHeaderValue != null)?ClrUtils.AsClrObject(authenticationHeaderValue._AuthenticationHeaderValue):null;
		}
		#region AuthenticationHeaderValue

		/// <summary>
		/// Scheme public property on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(0)]
		public System.String Scheme
		{
			// Read only here, since the wrapped type fixes the scheme at construction.
			get
			{
				// get the value and return
				System.String retVal = _AuthenticationHeaderValue.Scheme;
				return retVal;
			}
		}
		/// <summary>
		/// Parameter public property on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(1)]
		public System.String Parameter
		{
			get
			{
				// get the value and return
				System.String retVal = _AuthenticationHeaderValue.Parameter;
				return retVal;
			}
		}
		/// <summary>
		/// ToString public method on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a String result
		/// </returns>
		[DispId(2)]
		public override System.String ToString()
		{
			// setup the return value
			System.String retVal = _AuthenticationHeaderValue.ToString();
			return retVal;
		}
		/// <summary>
		/// Equals public method on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(3)]
		public override System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), System.Runtime.InteropServices.Optional]System.Object obj)
		{
			// setup the return value
			System.Boolean retVal = _AuthenticationHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// Equals public method on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(4)]
		public System.Boolean Equals([System.Runtime.InteropServices.DefaultParameterValue(null), In, MarshalAs(UnmanagedType.IDispatch), System.Runtime.InteropServices.Optional]ClrObject obj)
		{
			// setup the return value
			System.Boolean retVal = _AuthenticationHeaderValue.Equals((System.Object)ClrUtils.UnwrapObject(obj));
			return retVal;
		}
		/// <summary>
		/// GetHashCode public method on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Int32 result
		/// </returns>
		[DispId(5)]
		public override System.Int32 GetHashCode()
		{
			// setup the return value
			System.Int32 retVal = _AuthenticationHeaderValue.GetHashCode();
			return retVal;
		}
		/// <summary>
		/// AsICloneable public cast method on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ICloneable result
		/// </returns>
		[DispId(6)]
		public System.ICloneable AsICloneable()
		{
			// if we are allowed to attempt a cast
			// return it
			return ClrUtils.Wrap<System.ICloneable>(_AuthenticationHeaderValue);
		}
		/// <summary>
		/// GetType public method on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Type result
		/// </returns>
		[DispId(7)]
		new public Type GetType()
		{
			// setup the return value
			Type retVal = (Type)_AuthenticationHeaderValue.GetType();
			return retVal;
		}
		/// <summary>
		/// GetWrappedType public method on AuthenticationHeaderValue.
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
		/// Unwrap public cast method on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a Object result
		/// </returns>
		[DispId(9)]
		public System.Object Unwrap()
		{
			// setup the return value
			System.Object retVal = _AuthenticationHeaderValue;
			return retVal;
		}
		/// <summary>
		/// AsPointer public cast method on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a IntPtr result
		/// </returns>
		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			// setup the return value
			System.IntPtr retVal = ClrUtils.AsPointer(_AuthenticationHeaderValue);
			return retVal;
		}
		/// <summary>
		/// AsClrObject public cast method on AuthenticationHeaderValue.
		/// </summary>
		/// <returns>
		/// Returns a ClrObject result
		/// </returns>
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			// setup the return value
			ClrObject retVal = ClrUtils.AsClrObject(_AuthenticationHeaderValue);
			return retVal;
		}
		#endregion
	}
	/// <summary>
	/// The AuthenticationHeaderValueHelper type exposed to R.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class AuthenticationHeaderValueHelper
	{
		#region AuthenticationHeaderValueHelper
		/// <summary>
		/// Parse public method on AuthenticationHeaderValueHelper.
		/// </summary>
		/// <returns>
		/// Returns a AuthenticationHeaderValue result
		/// </returns>
		[DispId(0)]
		public AuthenticationHeaderValue Parse(
			[In, MarshalAs(UnmanagedType.BStr)]String input)
		{
			// setup the return value
			AuthenticationHeaderValue retVal = (AuthenticationHeaderValue)System.Net.Http.Headers.AuthenticationHeaderValue.Parse(input);
			return retVal;
		}
		/// <summary>
		/// TryParse public method on AuthenticationHeaderValueHelper.
		/// </summary>
		/// <returns>
		/// Returns a Boolean result
		/// </returns>
		[DispId(1)]
		public System.Boolean TryParse(
			[In, MarshalAs(UnmanagedType.BStr)]System.String input, 
			[Out, ComAliasName("CymeVo.OutAttribute"), MarshalAs(UnmanagedType.Struct)]out AuthenticationHeaderValue parsedValue)
		{
			// The out parameter is assigned first because C# requires every out parameter to be
			// set before any return or throw.
			parsedValue = ClrUtils.GetDefault<AuthenticationHeaderValue>();
			System.Net.Http.Headers.AuthenticationHeaderValue parsedValueInternal = ClrUtils.GetDefault<System.Net.Http.Headers.AuthenticationHeaderValue>();
			// setup the return value
			System.Boolean retVal = System.Net.Http.Headers.AuthenticationHeaderValue.TryParse(input, out parsedValueInternal);
			// On failure the inner value stays null, and the wrap conversion turns that into a
			// null wrapper rather than an empty one.
			parsedValue = (AuthenticationHeaderValue)parsedValueInternal;
			// Returns the library's result unchanged; callers should test it rather than test
			// parsedValue for null.
			return retVal;
		}

		#endregion
	}
}
