/*
 * Wraps a System.IdentityModel.AsynchronousOperationException, either adopting an existing one or
 * creating a new one from a message, an inner exception, or both. Every Exception property and
 * method forwards to that single inner object, and HelpLink and Source write through to it.
 * Conversions to and from the library type and ClrObject map null to null. The As methods hand the
 * same inner object to ClrUtils.Wrap as Exception, ISerializable or _Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;

namespace VallaRel.IdentityModel
{
	public class AsynchronousOperationException : IClrObject
	{
		#region ctors
		/// <summary>
		/// Adopts the given exception as it is. If the argument is null, every member throws
		/// NullReferenceException.
		/// </summary>
		public AsynchronousOperationException(System.IdentityModel.AsynchronousOperationException asynchronousOperationException)
		{
			_AsynchronousOperationException = asynchronousOperationException;
		}
		public AsynchronousOperationException()
		{
			_AsynchronousOperationException = new System.IdentityModel.AsynchronousOperationException();
		}
		public AsynchronousOperationException(string message)
		{
			_AsynchronousOperationException = new System.IdentityModel.AsynchronousOperationException(message);
		}
		public AsynchronousOperationException(string message, Exception innerException)
		{
			_AsynchronousOperationException = new System.IdentityModel.AsynchronousOperationException(message, innerException);
		}
		/// <summary>
		/// The inner exception is passed on as given, and the InnerException property below reads
		/// it back.
		/// </summary>
		public AsynchronousOperationException(Exception innerException)
		{
			_AsynchronousOperationException = new System.IdentityModel.AsynchronousOperationException(innerException);
		}
		/// <summary>
		/// The inner exception that every member reads and writes. Only the constructors set it.
		/// </summary>
		private System.IdentityModel.AsynchronousOperationException _AsynchronousOperationException;
		#endregion ctors
		#region operators
		public static implicit operator AsynchronousOperationException(System.IdentityModel.AsynchronousOperationException asynchronousOperationException)
		{
			if (asynchronousOperationException != null)
			{
				return new AsynchronousOperationException(asynchronousOperationException);
			}
			return null;
		}
		public static implicit operator System.IdentityModel.AsynchronousOperationException(AsynchronousOperationException asynchronousOperationException)
		{
			if (asynchronousOperationException != null)
			{
				return asynchronousOperationException._AsynchronousOperationException;
			}
			return null;
		}
		public static implicit operator AsynchronousOperationException(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Direct cast: a ClrObject around any other type throws InvalidCastException.
				return (new AsynchronousOperationException((System.IdentityModel.AsynchronousOperationException)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		public static implicit operator ClrObject(AsynchronousOperationException asynchronousOperationException)
		{
			if (asynchronousOperationException != null)
			{
				return (ClrUtils.AsClrObject(asynchronousOperationException._AsynchronousOperationException));
			}
			return null;
		}
		#endregion operators
		#region properties
		[DispId(0)]
		public string Message
		{
			get
			{
				return _AsynchronousOperationException.Message;
			}
		}
		[DispId(1)]
		public IDictionary Data
		{
			get
			{
				// Passes the inner Data dictionary through ClrUtils.Wrap on each read; nothing is
				// cached here.
				return (ClrUtils.Wrap<IDictionary>(_AsynchronousOperationException.Data));
			}
		}
		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				// A cast converts the library's inner exception to the Exception type in scope
				// here.
				return ((Exception)(_AsynchronousOperationException.InnerException));
			}
		}
		[DispId(3)]
		public MethodBase TargetSite
		{
			get
			{
				return ((MethodBase)(_AsynchronousOperationException.TargetSite));
			}
		}
		[DispId(4)]
		public string StackTrace
		{
			get
			{
				// Null until the inner exception has been thrown, because the runtime fills in the
				// stack trace only at the throw.
				return _AsynchronousOperationException.StackTrace;
			}
		}
		[DispId(5)]
		public string HelpLink
		{
			get
			{
				return _AsynchronousOperationException.HelpLink;
			}
			set
			{
				// Sets HelpLink on the inner exception itself, so the change is visible wherever
				// that object is used, including after Unwrap.
				_AsynchronousOperationException.HelpLink = value;
			}
		}
		[DispId(6)]
		public string Source
		{
			get
			{
				return _AsynchronousOperationException.Source;
			}
			set
			{
				_AsynchronousOperationException.Source = value;
			}
		}
		[DispId(7)]
		public int HResult
		{
			get
			{
				// Read-only here; it returns whatever value the inner exception holds.
				return _AsynchronousOperationException.HResult;
			}
		}
		#endregion properties
		#region methods
		[DispId(8)]
		public Exception GetBaseException()
		{
			// Returns the innermost exception in the InnerException chain, or the inner exception
			// itself when it has no inner exception.
			return ((Exception)(_AsynchronousOperationException.GetBaseException()));
		}
		[DispId(9)]
		public override string ToString()
		{
			return _AsynchronousOperationException.ToString();
		}
		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Forwards to the inner exception's GetObjectData, which fills info with its state.
			_AsynchronousOperationException.GetObjectData(info, context);
		}
		#endregion methods
		#region IClrObject methods
		[DispId(11)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparison, and the inner exception's Equals
			// decides the result. GetHashCode delegates the same way.
			return _AsynchronousOperationException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _AsynchronousOperationException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public override int GetHashCode()
		{
			return _AsynchronousOperationException.GetHashCode();
		}
		[DispId(14)]
		public new Exception AsException()
		{
			return ClrUtils.Wrap<Exception>(_AsynchronousOperationException);
		}
		[DispId(15)]
		public new ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_AsynchronousOperationException);
		}
		[DispId(16)]
		public new VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_AsynchronousOperationException);
		}
		[DispId(17)]
		public new Type GetType()
		{
			return ((Type)_AsynchronousOperationException.GetType());
		}
		[DispId(18)]
		public new Type GetWrappedType()
		{
			// Returns the wrapper's own type via base.GetType, while GetType above reports the
			// inner exception's type.
			return ((Type)base.GetType());
		}
		[DispId(19)]
		public new object Unwrap()
		{
			// Returns the inner exception object itself, not a copy.
			return _AsynchronousOperationException;
		}
		[DispId(20)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AsynchronousOperationException);
		}
		[DispId(21)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AsynchronousOperationException);
		}
		#endregion IClrObject methods
	}
}
