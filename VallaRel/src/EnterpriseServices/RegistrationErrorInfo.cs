/*
 * Presents a System.EnterpriseServices.RegistrationErrorInfo through IClrObject as a read-only
 * view. Every property forwards to the one held framework object. The only constructor wraps an
 * existing instance, so these wrappers come from framework results or implicit conversions.
 * Conversion operators between the wrapper, the framework type and ClrObject map null to null.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
	public class RegistrationErrorInfo : IClrObject
	{
		/// <summary>
		/// The only state, used unchecked by every getter and method.
		/// </summary>
		private System.EnterpriseServices.RegistrationErrorInfo _RegistrationErrorInfo;
		/// <summary>
		/// Keeps the given reference without copying, and is the only way to build this wrapper.
		/// </summary>
		public RegistrationErrorInfo(System.EnterpriseServices.RegistrationErrorInfo registrationErrorInfo)
		{
			this._RegistrationErrorInfo = registrationErrorInfo;
		}
		/// <summary>
		/// Makes a new wrapper per conversion, with a null input giving null.
		/// </summary>
		public static implicit operator RegistrationErrorInfo(System.EnterpriseServices.RegistrationErrorInfo registrationErrorInfo)
		{
			RegistrationErrorInfo result;
			if (registrationErrorInfo != null)
			{
				result = new RegistrationErrorInfo(registrationErrorInfo);
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static implicit operator System.EnterpriseServices.RegistrationErrorInfo(RegistrationErrorInfo registrationErrorInfo)
		{
			System.EnterpriseServices.RegistrationErrorInfo result;
			if (registrationErrorInfo != null)
			{
				result = registrationErrorInfo._RegistrationErrorInfo;
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// The cast following ClrUtils.UnwrapObject throws InvalidCastException for a non-null
		/// object of another type.
		/// </summary>
		public static implicit operator RegistrationErrorInfo(ClrObject rObject)
		{
			RegistrationErrorInfo result;
			if (rObject != null)
			{
				result = new RegistrationErrorInfo((System.EnterpriseServices.RegistrationErrorInfo)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static implicit operator ClrObject(RegistrationErrorInfo registrationErrorInfo)
		{
			ClrObject result;
			if (registrationErrorInfo != null)
			{
				result = ClrUtils.AsClrObject(registrationErrorInfo._RegistrationErrorInfo);
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// Getters only, forwarding each framework value. Dispatch ids run from 0 in declaration
		/// order.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public string MajorRef
		{
			get
			{
				return this._RegistrationErrorInfo.MajorRef;
			}
		}
		[global::System.Runtime.InteropServices.DispId(1)]
		public string MinorRef
		{
			get
			{
				return this._RegistrationErrorInfo.MinorRef;
			}
		}
		[global::System.Runtime.InteropServices.DispId(2)]
		public string Name
		{
			get
			{
				return this._RegistrationErrorInfo.Name;
			}
		}
		/// <summary>
		/// The framework error code is returned as an int, with no translation here.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		public int ErrorCode
		{
			get
			{
				return this._RegistrationErrorInfo.ErrorCode;
			}
		}
		[global::System.Runtime.InteropServices.DispId(4)]
		public string ErrorString
		{
			get
			{
				return this._RegistrationErrorInfo.ErrorString;
			}
		}
		[global::System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return this._RegistrationErrorInfo.ToString();
		}
		/// <summary>
		/// The framework Equals compares against the result of ClrUtils.UnwrapObject applied to the
		/// argument.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			return this._RegistrationErrorInfo.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return this._RegistrationErrorInfo.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return this._RegistrationErrorInfo.GetHashCode();
		}
		/// <summary>
		/// Hides object.GetType and reports the inner object's type. GetWrappedType uses
		/// base.GetType() for the wrapper's own type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(9)]
		public new Type GetType()
		{
			return this._RegistrationErrorInfo.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
			return this._RegistrationErrorInfo;
		}
		[global::System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._RegistrationErrorInfo);
		}
		[global::System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._RegistrationErrorInfo);
		}
	}
}
