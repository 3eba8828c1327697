/*
 * Wraps a System.ServiceModel InvalidChannelBindingException so host code can create it, inspect
 * it and pass it on as a ClrObject or through COM dispatch IDs. Each constructor either adopts an
 * existing inner exception or builds a new one from the same arguments the System type accepts,
 * and after that the single field is the only state. Properties, equality, hashing and ToString
 * all read through to that inner exception, and HelpLink and Source write through to it. Implicit
 * conversions go both to the System type and to ClrObject, with null mapping to null in each.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Channels
{
	public class InvalidChannelBindingException : IClrObject
	{
		/// <summary>
		/// Inner exception that every member reads; only the constructors set it.
		/// </summary>
		System.ServiceModel.Channels.InvalidChannelBindingException _InvalidChannelBindingException;

		#region constructors
		public InvalidChannelBindingException(
			/// <remarks>
			/// <para>Class wrapping: <see cref="System.ServiceModel.Channels.InvalidChannelBindingException"/></para>
			/// </remarks>
			System.ServiceModel.Channels.InvalidChannelBindingException invalidChannelBindingException)
		{
			// Adopts the given exception by reference, so HelpLink or Source set through this
			// wrapper are seen by anyone holding that exception.
			_InvalidChannelBindingException = invalidChannelBindingException;
		}
		public InvalidChannelBindingException()
		{
			// Builds a fresh inner exception with no message and no inner exception.
			_InvalidChannelBindingException = new System.ServiceModel.Channels.InvalidChannelBindingException();
		}

		public InvalidChannelBindingException(string @message)	
		{
			_InvalidChannelBindingException = new System.ServiceModel.Channels.InvalidChannelBindingException( @message);
		}

		public InvalidChannelBindingException(string @message, Exception @innerException)	
		{
			// The inner exception is cast to System.Exception before it goes to the System
			// constructor.
			_InvalidChannelBindingException = new System.ServiceModel.Channels.InvalidChannelBindingException( @message, (System.Exception) @innerException);
		}


		/// <summary>
		/// ClrUtils.UnWrap turns the supplied exception into the System
		/// InvalidChannelBindingException, which the wrapping constructor then adopts.
		/// </summary>
		public InvalidChannelBindingException(Exception exception): this(ClrUtils.UnWrap<System.ServiceModel.Channels.InvalidChannelBindingException>(exception))
		{
		}

		#endregion

		#region Methods

		#region conversion methods
		/// <summary>
		/// Lets a System exception be used wherever this wrapper is expected, and the next operator
		/// converts the other way; both map null to null.
		/// </summary>
		public static implicit operator InvalidChannelBindingException( System.ServiceModel.Channels.InvalidChannelBindingException invalidChannelBindingException)
		{
			return invalidChannelBindingException != null ? new InvalidChannelBindingException(invalidChannelBindingException) : null;
		}
		public static implicit operator System.ServiceModel.Channels.InvalidChannelBindingException( InvalidChannelBindingException invalidChannelBindingException)
		{
			return invalidChannelBindingException != null ? invalidChannelBindingException._InvalidChannelBindingException : null;
		}
		public static implicit operator InvalidChannelBindingException(ClrObject rObject)
		{
			// Unwraps and casts the ClrObject, and a ClrObject holding another exception type
			// makes the cast throw InvalidCastException.
			return rObject != null ? new InvalidChannelBindingException((System.ServiceModel.Channels.InvalidChannelBindingException) ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(InvalidChannelBindingException invalidChannelBindingException)
		{
			return invalidChannelBindingException != null ? ClrUtils.AsClrObject(invalidChannelBindingException._InvalidChannelBindingException) : null;
		}
		#endregion
		/// <summary>
		/// DispIds 0 to 21 follow declaration order for late-bound callers. Message has no setter
		/// here, so a message can only be supplied through a constructor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		new public string Message
		{
			get
			{
				return _InvalidChannelBindingException.Message;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		new public VallaRel.Collections.IDictionary Data
		{
			get
			{
				// Returns the inner exception's Data dictionary, passed through ClrUtils.Wrap as
				// the VallaRel IDictionary type.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidChannelBindingException.Data);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		new public Exception InnerException
		{
			get
			{
				// The inner exception's InnerException is returned as is; it is not passed through
				// ClrUtils.Wrap.
				return _InvalidChannelBindingException.InnerException;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		new public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return _InvalidChannelBindingException.TargetSite;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		new public string StackTrace
		{
			get
			{
				return _InvalidChannelBindingException.StackTrace;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		new public string HelpLink
		{
			get
			{
				return _InvalidChannelBindingException.HelpLink;
			}
			set
			{
				// The value is written straight to the inner exception, and Source below does the
				// same.
				_InvalidChannelBindingException.HelpLink = value;
			}

		}

		[System.Runtime.InteropServices.DispId(6)]
		new public string Source
		{
			get
			{
				return _InvalidChannelBindingException.Source;
			}
			set
			{
				_InvalidChannelBindingException.Source = value;
			}

		}

		[System.Runtime.InteropServices.DispId(7)]
		new public int HResult
		{
			get
			{
				// HResult can only be read here; this wrapper offers no way to change it.
				return _InvalidChannelBindingException.HResult;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		new public Exception GetBaseException()
		{
			return _InvalidChannelBindingException.GetBaseException();

		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _InvalidChannelBindingException.ToString();

		}

		[System.Runtime.InteropServices.DispId(10)]
		new public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// The VallaRel serialization arguments are converted implicitly to the System types
			// the inner method takes.
			_InvalidChannelBindingException.GetObjectData(info, context);

		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			// Compares the inner exception with the argument after ClrUtils.UnwrapObject.
			// GetHashCode also comes from the inner exception, so equality and hashing stay in
			// step.
			return _InvalidChannelBindingException.Equals(ClrUtils.UnwrapObject(obj));

		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _InvalidChannelBindingException.Equals(ClrUtils.UnwrapObject(obj));

		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _InvalidChannelBindingException.GetHashCode();

		}

		/// <summary>
		/// AsException, AsISerializable and AsIException all pass the same inner exception to
		/// ClrUtils.Wrap under different views.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Exception AsException()
		{
			return ClrUtils.Wrap<Exception>(_InvalidChannelBindingException);

		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidChannelBindingException);

		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidChannelBindingException);

		}

		/// <summary>
		/// Reports the inner exception's runtime type, while GetWrappedType calls base.GetType to
		/// report this wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		new public Type GetType()
		{
			return _InvalidChannelBindingException.GetType();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _InvalidChannelBindingException;
		}
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_InvalidChannelBindingException);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_InvalidChannelBindingException);
		}
		#endregion
	}
}
