/*
 * Wraps a System.Data.TypedDataSetGeneratorException for VallaRel callers, with each member tagged
 * with a COM dispatch id. A constructor either adopts an existing System exception, builds a new
 * one from a message, an inner exception or a wrapper ArrayList of errors, or narrows a
 * DataException wrapper. The properties and methods then forward to the one stored exception, so
 * values set through HelpLink or Source are shared with anyone holding the System object. Implicit
 * operators convert to and from the System type and ClrObject, with null mapping to null.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using DISPID = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data
{
	public class TypedDataSetGeneratorException : IClrObject
	{
		/// <summary>
		/// Set by the constructors, and the members dereference it without a null check.
		/// </summary>
		private System.Data.TypedDataSetGeneratorException _TypedDataSetGeneratorException;

		public TypedDataSetGeneratorException(System.Data.TypedDataSetGeneratorException typedDataSetGeneratorException)
		{
			_TypedDataSetGeneratorException = typedDataSetGeneratorException;
		}

		public TypedDataSetGeneratorException()
		{
			_TypedDataSetGeneratorException = new System.Data.TypedDataSetGeneratorException();
		}

		public TypedDataSetGeneratorException(string message)
		{
			_TypedDataSetGeneratorException = new System.Data.TypedDataSetGeneratorException(message);
		}

		public TypedDataSetGeneratorException(string message, Exception innerException)
		{
			_TypedDataSetGeneratorException = new System.Data.TypedDataSetGeneratorException(message, (Exception)innerException);
		}

		/// <summary>
		/// The wrapper list is converted to System.Collections.ArrayList before the System
		/// constructor gets it, and ErrorList later reads the list the wrapped exception holds.
		/// </summary>
		public TypedDataSetGeneratorException(ArrayList list)
		{
			_TypedDataSetGeneratorException = new System.Data.TypedDataSetGeneratorException((System.Collections.ArrayList)list);
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the typed exception from the DataException wrapper and the
		/// first constructor stores it, while AsDataException is the reverse view.
		/// </summary>
		public TypedDataSetGeneratorException(DataException dataexception) : this(ClrUtils.UnWrap<System.Data.TypedDataSetGeneratorException>(dataexception))
		{
		}

		public static implicit operator TypedDataSetGeneratorException(System.Data.TypedDataSetGeneratorException typedDataSetGeneratorException)
		{
			// The object cast keeps this a reference check, so null converts to null instead of to
			// a wrapper around null.
			if ((object)typedDataSetGeneratorException != null)
			{
				return new TypedDataSetGeneratorException(typedDataSetGeneratorException);
			}
			return null;
		}

		public static implicit operator System.Data.TypedDataSetGeneratorException(TypedDataSetGeneratorException typedDataSetGeneratorException)
		{
			if (typedDataSetGeneratorException != null)
			{
				// Returns the stored reference, so converting back and forth keeps one underlying
				// exception.
				return typedDataSetGeneratorException._TypedDataSetGeneratorException;
			}
			return null;
		}

		public static implicit operator TypedDataSetGeneratorException(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new TypedDataSetGeneratorException((System.Data.TypedDataSetGeneratorException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(TypedDataSetGeneratorException typedDataSetGeneratorException)
		{
			if (typedDataSetGeneratorException != null)
			{
				return ClrUtils.AsClrObject(typedDataSetGeneratorException._TypedDataSetGeneratorException);
			}
			return null;
		}

		//--- Properties ---
		#region Properties
		[DISPID(0)]
		public ArrayList ErrorList
		{
			get
			{
				// Converts the wrapped exception's error list to the wrapper ArrayList type on
				// each read.
				return (ArrayList)_TypedDataSetGeneratorException.ErrorList;
			}
		}

		[DISPID(1)]
		public string Message
		{
			get
			{
				return _TypedDataSetGeneratorException.Message;
			}
		}

		[DISPID(2)]
		public IDictionary Data
		{
			get
			{
				return _TypedDataSetGeneratorException.Data.Wrap<IDictionary>();
			}
		}

		[DISPID(3)]
		public Exception InnerException
		{
			get
			{
				return (Exception)_TypedDataSetGeneratorException.InnerException;
			}
		}

		[DISPID(4)]
		public MethodBase TargetSite
		{
			get
			{
				return (MethodBase)_TypedDataSetGeneratorException.TargetSite;
			}
		}

		[DISPID(5)]
		public string StackTrace
		{
			get
			{
				return _TypedDataSetGeneratorException.StackTrace;
			}
		}

		[DISPID(6)]
		public string HelpLink
		{
			get
			{
				return _TypedDataSetGeneratorException.HelpLink;
			}
			set
			{
				_TypedDataSetGeneratorException.HelpLink = value;
			}
		}

		[DISPID(7)]
		public string Source
		{
			get
			{
				return _TypedDataSetGeneratorException.Source;
			}
			set
			{
				_TypedDataSetGeneratorException.Source = value;
			}
		}

		[DISPID(8)]
		public int HResult
		{
			get
			{
				return _TypedDataSetGeneratorException.HResult;
			}
		}
		#endregion

		//--- Methods ---
		#region Methods
		[DISPID(9)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Forwards to the wrapped exception, whose own state is what gets serialized.
			_TypedDataSetGeneratorException.GetObjectData(info, context);
		}

		[DISPID(10)]
		public Exception GetBaseException()
		{
			return (Exception)_TypedDataSetGeneratorException.GetBaseException();
		}

		[DISPID(11)]
		public override string ToString()
		{
			return _TypedDataSetGeneratorException.ToString();
		}

		[DISPID(12)]
		public override bool Equals(object obj)
		{
			// Exception does not override Equals, so this is a reference comparison between the
			// wrapped exception and the unwrapped argument.
			return _TypedDataSetGeneratorException.Equals(obj.UnwrapObject());
		}

		[DISPID(13)]
		public bool Equals(ClrObject obj)
		{
			return _TypedDataSetGeneratorException.Equals(obj.UnwrapObject());
		}

		[DISPID(14)]
		public override int GetHashCode()
		{
			return _TypedDataSetGeneratorException.GetHashCode();
		}

		[DISPID(15)]
		public DataException AsDataException()
		{
			// Views the same exception through the base DataException wrapper, the reverse of the
			// constructor that accepts one.
			return _TypedDataSetGeneratorException.Wrap<DataException>();
		}

		[DISPID(16)]
		public ISerializable AsISerializable()
		{
			return _TypedDataSetGeneratorException.Wrap<ISerializable>();
		}

		[DISPID(17)]
		public _Exception AsIException()
		{
			return _TypedDataSetGeneratorException.Wrap<_Exception>();
		}

		[DISPID(18)]
		public new Type GetType()
		{
			// Returns the wrapped exception's runtime type, while GetWrappedType returns this
			// wrapper's.
			return _TypedDataSetGeneratorException.GetType();
		}

		[DISPID(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DISPID(20)]
		public object Unwrap()
		{
			return _TypedDataSetGeneratorException;
		}

		[DISPID(21)]
		public IntPtr AsPointer()
		{
			return _TypedDataSetGeneratorException.AsPointer();
		}

		[DISPID(22)]
		public ClrObject AsClrObject()
		{
			return _TypedDataSetGeneratorException.AsClrObject();
		}
		#endregion
	}
}
