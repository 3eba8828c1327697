/*
 * Wraps a System.ComponentModel.Design.CheckoutException in a VallaRel object so it can pass
 * between VallaRel code and framework code. Each wrapper holds one framework exception in a
 * private field, and every property and method reads from it or forwards to it. Implicit
 * conversions go both ways and through VallaRel.ClrObject, and each turns null into null.
 * CheckoutExceptionHelper exposes the framework's shared Canceled instance as a wrapper.
 */
namespace VallaRel.ComponentModel.Design
{
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.Serialization;

	public class CheckoutException : VallaRel.IClrObject
	{

		/// <summary>
		/// Every member below reads this field. If a constructor is given null, later member calls
		/// throw NullReferenceException, so the conversion operators return null rather than wrap
		/// it.
		/// </summary>
		private System.ComponentModel.Design.CheckoutException _CheckoutException;

		public CheckoutException(System.ComponentModel.Design.CheckoutException checkoutException)
		{
			this._CheckoutException = checkoutException;
		}

		public CheckoutException() : base()
		{
			this._CheckoutException = new System.ComponentModel.Design.CheckoutException();
		}

		public CheckoutException(string message)
		{
			this._CheckoutException = new System.ComponentModel.Design.CheckoutException(message);
		}

		public CheckoutException(string message, int errorCode)
		{
			this._CheckoutException = new System.ComponentModel.Design.CheckoutException(message, errorCode);
		}

		public CheckoutException(string message, Exception innerException)
		{
			this._CheckoutException = new System.ComponentModel.Design.CheckoutException(message, (System.Exception)innerException);
		}

		/// <summary>
		/// Unwraps the framework object behind the ExternalException wrapper and chains to the
		/// wrapping constructor, so no new framework exception is created.
		/// </summary>
		public CheckoutException(VallaRel.Runtime.InteropServices.ExternalException externalexception) : this(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.CheckoutException>(externalexception))
		{}

		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same framework exception twice
		/// gives two wrapper objects over one exception.
		/// </summary>
		public static implicit operator CheckoutException(System.ComponentModel.Design.CheckoutException checkoutException)
		{
			if (!(checkoutException == null))
			{
				return new CheckoutException(checkoutException);
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Design.CheckoutException(CheckoutException checkoutException)
		{
			if (!(checkoutException == null))
			{
				return checkoutException._CheckoutException;
			}
			return null;
		}

		/// <summary>
		/// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds
		/// anything but a CheckoutException or a type derived from it.
		/// </summary>
		public static implicit operator CheckoutException(VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new CheckoutException((System.ComponentModel.Design.CheckoutException)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(CheckoutException checkoutException)
		{
			if (!(checkoutException == null))
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(checkoutException._CheckoutException);
			}
			return null;
		}

		/// <summary>
		/// The DispId values number the members from 0 in declaration order, and late-bound COM
		/// callers use these IDs. Renumbering or reordering them changes which member such callers
		/// reach.
		/// </summary>
		[DispId(0)]
		public int ErrorCode
		{
			get
			{
				return this._CheckoutException.ErrorCode;
			}
		}

		[DispId(1)]
		public string Message
		{
			get
			{
				return this._CheckoutException.Message;
			}
		}

		[DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._CheckoutException.Data);
			}
		}

		[DispId(3)]
		public Exception InnerException
		{
			get
			{
				return this._CheckoutException.InnerException;
			}
		}

		[DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return this._CheckoutException.TargetSite;
			}
		}

		[DispId(5)]
		public string StackTrace
		{
			get
			{
				return this._CheckoutException.StackTrace;
			}
		}

		[DispId(6)]
		public string HelpLink
		{
			get
			{
				return this._CheckoutException.HelpLink;
			}
			// Writes go straight to the wrapped exception, so the change shows through the
			// framework object as well.
			set
			{
				this._CheckoutException.HelpLink = value;
			}
		}

		[DispId(7)]
		public string Source
		{
			get
			{
				return this._CheckoutException.Source;
			}
			set
			{
				this._CheckoutException.Source = value;
			}
		}

		[DispId(8)]
		public int HResult
		{
			get
			{
				return this._CheckoutException.HResult;
			}
		}

		[DispId(9)]
		public override string ToString()
		{
			return this._CheckoutException.ToString();
		}

		[DispId(10)]
		public Exception GetBaseException()
		{
			return (Exception)this._CheckoutException.GetBaseException();
		}

		[DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			this._CheckoutException.GetObjectData(info, context);
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the framework Equals sees it, so
		/// the wrapped exception decides equality, not wrapper identity. GetHashCode forwards the
		/// same way to keep the two consistent.
		/// </summary>
		[DispId(12)]
		public override bool Equals(object obj)
		{
			return this._CheckoutException.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._CheckoutException.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode()
		{
			return this._CheckoutException.GetHashCode();
		}

		[DispId(15)]
		public VallaRel.Runtime.InteropServices.ExternalException AsExternalException()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ExternalException>(this._CheckoutException);
		}

		[DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._CheckoutException);
		}

		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._CheckoutException);
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the wrapped framework exception.
		/// GetWrappedType below calls base.GetType and so reports this wrapper class.
		/// </summary>
		[DispId(18)]
		public VallaRel.Type GetType()
		{
			return this._CheckoutException.GetType();
		}

		[DispId(19)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap()
		{
			return this._CheckoutException;
		}

		[DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(this._CheckoutException);
		}

		[DispId(22)]
		public VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(this._CheckoutException);
		}
	}

	public class CheckoutExceptionHelper
	{
		/// <summary>
		/// Each read converts the framework's static Canceled instance through the implicit
		/// operator above, so every call returns a new wrapper around that one shared exception.
		/// </summary>
		[DispId(0)]
		public CheckoutException Canceled
		{
			get
			{
				return System.ComponentModel.Design.CheckoutException.Canceled;
			}
		}
	}
}
