/*
 * Wraps a single System.Runtime.InteropServices.ExternalException so it can cross the
 * ClrObject/IClrObject layer and be called by dispatch ID. Each constructor either takes an
 * existing exception or builds a new one. Every member after that reads or writes that one wrapped
 * instance, so a HelpLink or Source set here shows on the underlying exception. Implicit operators
 * convert to and from the System type and ClrObject and map null to null both ways. The As...
 * methods show the same instance through other wrapper types.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
	public class ExternalException : IClrObject
	{
		/// <summary>
		/// The single wrapped instance. Every member dereferences it, so a wrapper built around
		/// null throws NullReferenceException on first use.
		/// </summary>
		private System.Runtime.InteropServices.ExternalException _ExternalException;
		public ExternalException(System.Runtime.InteropServices.ExternalException externalException)
		{
			this._ExternalException = externalException;
		}

		public ExternalException()
		{
			this._ExternalException = new System.Runtime.InteropServices.ExternalException();
		}

		public ExternalException(string message)
		{
			this._ExternalException = new System.Runtime.InteropServices.ExternalException(message);
		}

		public ExternalException(string message, Exception inner)
		{
			// inner is converted to System.Exception before the wrapped exception is built,
			// because the library constructor takes only that type.
			this._ExternalException = new System.Runtime.InteropServices.ExternalException(message, (System.Exception)inner);
		}
		public ExternalException(string message, int errorCode)
		{
			// The library stores errorCode as the exception's HResult, so new
			// ExternalException("x", 5) reports 5 from both ErrorCode and HResult.
			this._ExternalException = new System.Runtime.InteropServices.ExternalException(message, errorCode);
		}

		/// <summary>
		/// Pulls the concrete ExternalException out of a SystemException wrapper through
		/// ClrUtils.UnWrap, then chains to the constructor that takes it.
		/// </summary>
		public ExternalException(SystemException systemexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.ExternalException>(systemexception)) { }

		/// <summary>
		/// Each conversion allocates a new wrapper, so converting the same exception twice gives
		/// two wrappers for which == (reference comparison) is false.
		/// </summary>
		public static implicit operator VallaRel.Runtime.InteropServices.ExternalException(System.Runtime.InteropServices.ExternalException externalException)
		{
			if (externalException != (System.Runtime.InteropServices.ExternalException)null)
				return new VallaRel.Runtime.InteropServices.ExternalException(externalException);
			else
				return null;
		}

		/// <summary>
		/// Returns the wrapped field itself, so a change made on either side is visible on the
		/// other.
		/// </summary>
		public static implicit operator System.Runtime.InteropServices.ExternalException(VallaRel.Runtime.InteropServices.ExternalException externalException)
		{
			if (externalException != null)
				return externalException._ExternalException;
			else
				return null;
		}

		public static implicit operator VallaRel.Runtime.InteropServices.ExternalException(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new VallaRel.Runtime.InteropServices.ExternalException((System.Runtime.InteropServices.ExternalException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(VallaRel.Runtime.InteropServices.ExternalException externalException)
		{
			if (externalException != null)
				return VallaRel.Common.ClrUtils.AsClrObject(externalException._ExternalException);
			else
				return null;
		}

		/// <summary>
		/// DispId values fix the identifiers that late-bound callers bind to, so renumbering a
		/// member changes what those callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int ErrorCode
		{
			// ExternalException.ErrorCode returns the exception's HResult, so this property and
			// HResult report the same number.
			get => ((System.Runtime.InteropServices.ExternalException)this._ExternalException).ErrorCode;
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Message
		{
			get => this._ExternalException.Message;
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			get => VallaRel.Common.ClrUtils.Wrap<Collections.IDictionary>(this._ExternalException.Data);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Exception InnerException
		{
			get => (Exception)this._ExternalException.InnerException;
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get => (Reflection.MethodBase)this._ExternalException.TargetSite;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string StackTrace
		{
			// Null until the wrapped exception has been thrown, since the runtime records the
			// trace at throw time.
			get => this._ExternalException.StackTrace;
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string HelpLink
		{
			get => this._ExternalException.HelpLink;
			set => this._ExternalException.HelpLink = value;
		}

		[System.Runtime.InteropServices.DispId(7)]
		public string Source
		{
			get => this._ExternalException.Source;
			set => this._ExternalException.Source = value;
		}

		[System.Runtime.InteropServices.DispId(8)]
		public int HResult
		{
			get => this._ExternalException.HResult;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return this._ExternalException.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Exception GetBaseException()
		{
			// Follows InnerException links to the innermost exception. With no inner exception,
			// the wrapped exception itself is returned, converted to Exception.
			return (Exception)this._ExternalException.GetBaseException();
		}		

		[System.Runtime.InteropServices.DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// Both arguments are converted to their System.Runtime.Serialization types before the
			// wrapped exception writes its state into info.
			this._ExternalException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			// obj is passed through ClrUtils.UnwrapObject first, so the wrapped exception is
			// compared with what that call returns, not with obj as given.
			return this._ExternalException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return this._ExternalException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return this._ExternalException.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public SystemException AsSystemException()
		{
			return VallaRel.Common.ClrUtils.Wrap<SystemException>(this._ExternalException);

		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(this._ExternalException);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public _Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<_Exception>(this._ExternalException);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public Type GetType()
		{
			// Reports the wrapped exception's runtime type. This member hides object.GetType on
			// the wrapper.
			return (Type)this._ExternalException.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			// base.GetType() yields the wrapper class's own type, which is the reverse of what
			// GetType above reports.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			return (object)this._ExternalException;
		}

		[System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer()
		{
			// Takes the pointer for the wrapped exception, not for this wrapper.
			return ClrUtils.AsPointer(this._ExternalException);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._ExternalException);
		}
	}
}
