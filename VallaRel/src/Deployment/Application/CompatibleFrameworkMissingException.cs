/*
 * Wraps a platform CompatibleFrameworkMissingException so that callers using dispatch ids can read
 * its framework list, support link and standard exception members. It also lets the exception move
 * between the platform type and ClrObject handles. Every member forwards to the one instance held
 * in the private field, so values set through HelpLink or Source land on the platform object
 * itself. The implicit conversions map null to null rather than producing an empty wrapper. The
 * As... methods hand out the same wrapped object under other types through ClrUtils.Wrap.
 */
using System;
using System.Collections;
using System.Reflection;

using VallaRel.Common;

namespace VallaRel.Deployment.Application
{
	/// <summary>
	/// This class does not derive from Exception, so an instance cannot be thrown; only the
	/// unwrapped platform exception can.
	/// </summary>
	public class CompatibleFrameworkMissingException : IClrObject
	{
		/// <summary>
		/// A null passed to the wrapping constructor is stored as is, and member calls on such a
		/// wrapper then throw NullReferenceException.
		/// </summary>
		private System.Deployment.Application.CompatibleFrameworkMissingException _CompatibleFrameworkMissingException;
		public CompatibleFrameworkMissingException(System.Deployment.Application.CompatibleFrameworkMissingException compatibleFrameworkMissingException)
		{
			this._CompatibleFrameworkMissingException = compatibleFrameworkMissingException;
		}
		/// <summary>
		/// This constructor and the next two create a fresh platform exception through its default,
		/// message and message-plus-inner overloads.
		/// </summary>
		public CompatibleFrameworkMissingException()
		{
			this._CompatibleFrameworkMissingException = new System.Deployment.Application.CompatibleFrameworkMissingException();
		}
		public CompatibleFrameworkMissingException(string message)
		{
			this._CompatibleFrameworkMissingException = new System.Deployment.Application.CompatibleFrameworkMissingException(message);
		}
		public CompatibleFrameworkMissingException(string message, Exception innerException)
		{
			this._CompatibleFrameworkMissingException = new System.Deployment.Application.CompatibleFrameworkMissingException(message, innerException);
		}
		/// <summary>
		/// Turns a wrapper of the base exception type back into this wrapper by unwrapping to the
		/// platform subtype and chaining to the first constructor. It is the counterpart of
		/// AsDependentPlatformMissingException.
		/// </summary>
		public CompatibleFrameworkMissingException(DependentPlatformMissingException dependentplatformmissingexception) :
		this(ClrUtils.UnWrap<System.Deployment.Application.CompatibleFrameworkMissingException>(dependentplatformmissingexception))
		{}
		/// <summary>
		/// Null maps to a null wrapper, so a missing exception stays null across the conversion.
		/// </summary>
		public static implicit operator CompatibleFrameworkMissingException(System.Deployment.Application.CompatibleFrameworkMissingException compatibleFrameworkMissingException)
		{			return (compatibleFrameworkMissingException != null) ? new CompatibleFrameworkMissingException(compatibleFrameworkMissingException) : (CompatibleFrameworkMissingException)null;
		}
		/// <summary>
		/// Returns the held instance itself, so edits made through this wrapper are visible on the
		/// result.
		/// </summary>
		public static implicit operator System.Deployment.Application.CompatibleFrameworkMissingException(CompatibleFrameworkMissingException compatibleFrameworkMissingException)
		{			return (compatibleFrameworkMissingException != null) ? compatibleFrameworkMissingException._CompatibleFrameworkMissingException : (System.Deployment.Application.CompatibleFrameworkMissingException)null;
		}
		/// <summary>
		/// Unwraps the handle and casts it; the cast throws InvalidCastException when the handle
		/// holds a non-null object of another type.
		/// </summary>
		public static implicit operator CompatibleFrameworkMissingException(ClrObject rObject)
		{			return (rObject != (ClrObject)null) ? new CompatibleFrameworkMissingException((System.Deployment.Application.CompatibleFrameworkMissingException)ClrUtils.UnwrapObject(rObject)) : (CompatibleFrameworkMissingException)null;
		}
		public static implicit operator ClrObject(CompatibleFrameworkMissingException compatibleFrameworkMissingException)
		{			return (compatibleFrameworkMissingException != null) ? ClrUtils.AsClrObject(compatibleFrameworkMissingException._CompatibleFrameworkMissingException) : (ClrObject)null;
		}

		/// <summary>
		/// Gets the list of missing client profiles.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public CompatibleFrameworks CompatibleFrameworks
		{
			get
			{
				return this._CompatibleFrameworkMissingException.CompatibleFrameworks;
			}
		}

		/// <summary>
		/// Gets the URL of the location of additional information about the missing dependency set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Uri SupportUrl
		{
			get
			{
				return this._CompatibleFrameworkMissingException.SupportUrl;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public string Message
		{
			get
			{
				return this._CompatibleFrameworkMissingException.Message;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				// Goes through ClrUtils.Wrap because the platform dictionary is not the library's
				// own IDictionary type.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._CompatibleFrameworkMissingException.Data);
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public Exception InnerException
		{
			get
			{
				return this._CompatibleFrameworkMissingException.InnerException;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return this._CompatibleFrameworkMissingException.TargetSite;
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public string StackTrace
		{
			get
			{
				return this._CompatibleFrameworkMissingException.StackTrace;
			}
		}
		[System.Runtime.InteropServices.DispId(7)]
		public string HelpLink
		{
			get
			{
				return this._CompatibleFrameworkMissingException.HelpLink;
			}
			// The setter writes straight into the wrapped exception, so anyone holding the
			// platform object sees the value.
			set
			{
				this._CompatibleFrameworkMissingException.HelpLink = value;
			}
		}
		[System.Runtime.InteropServices.DispId(8)]
		public string Source
		{
			get
			{
				return this._CompatibleFrameworkMissingException.Source;
			}
			set
			{
				this._CompatibleFrameworkMissingException.Source = value;
			}
		}
		[System.Runtime.InteropServices.DispId(9)]
		public int HResult
		{
			get
			{
				return this._CompatibleFrameworkMissingException.HResult;
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{			this._CompatibleFrameworkMissingException.GetObjectData(info, context);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public Exception GetBaseException()
		{
			// Returns the innermost exception of the InnerException chain, which is the wrapped
			// exception itself when it has no inner exception.
			return this._CompatibleFrameworkMissingException.GetBaseException();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return this._CompatibleFrameworkMissingException.ToString();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject first, and the platform exception
			// compares by reference, so equality holds only when that yields the same platform
			// instance.
			return this._CompatibleFrameworkMissingException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj)
		{			return this._CompatibleFrameworkMissingException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			// Hashes the same instance that Equals compares, so the two stay consistent.
			return this._CompatibleFrameworkMissingException.GetHashCode();
		}
		/// <summary>
		/// Casts this instance as a System.Deployment.Application.DependentPlatformMissingException.
		/// </summary>
		/// <returns>This instance as a System.Deployment.Application.DependentPlatformMissingException.</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public DependentPlatformMissingException AsDependentPlatformMissingException()
		{
			// Returns the same platform object under its base-type wrapper.
			return ClrUtils.Wrap<DependentPlatformMissingException>(this._CompatibleFrameworkMissingException);
		}
		/// <summary>
		/// Casts this instance as a System.Runtime.Serialization.ISerializable.
		/// </summary>
		/// <returns>This instance as a System.Runtime.Serialization.ISerializable.</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._CompatibleFrameworkMissingException);
		}
		/// <summary>
		/// Casts this instance as a System.Runtime.InteropServices._Exception.
		/// </summary>
		/// <returns>This instance as a System.Runtime.InteropServices._Exception.</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._CompatibleFrameworkMissingException);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public new Type GetType()
		{
			// GetType is hidden with new, so it reports the platform type only when called through
			// this class's static type. A call through an object reference still gives the
			// wrapper's type, as GetWrappedType does.
			return this._CompatibleFrameworkMissingException.GetType();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{ return this._CompatibleFrameworkMissingException;
		}
		[System.Runtime.InteropServices.DispId(22)]
		public IntPtr AsPointer()
		{
			// The pointer and the handle are taken from the wrapped exception, not from this
			// wrapper.
			return ClrUtils.AsPointer(this._CompatibleFrameworkMissingException);
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._CompatibleFrameworkMissingException);
		}
	}
}
