/*
 * Wraps a System.Data.VersionNotFoundException in a VallaRel class whose members have COM dispatch
 * ids. The exception is adopted or created by a constructor, or narrowed from a DataException
 * wrapper, and kept in one field that the properties and methods forward to. Implicit operators
 * convert in both directions between the wrapper, the System type and ClrObject, and pass null
 * through as null. The As... methods hand out base-class and interface views of the same
 * exception.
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
	public class VersionNotFoundException : IClrObject
	{
		/// <summary>
		/// Never reassigned after construction, so a wrapper made around null throws on the first
		/// use of any member that reads it.
		/// </summary>
		private System.Data.VersionNotFoundException _VersionNotFoundException;

		public VersionNotFoundException(System.Data.VersionNotFoundException versionNotFoundException)
		{
			_VersionNotFoundException = versionNotFoundException;
		}

		public VersionNotFoundException()
		{
			_VersionNotFoundException = new System.Data.VersionNotFoundException();
		}

		public VersionNotFoundException(string s)
		{
			_VersionNotFoundException = new System.Data.VersionNotFoundException(s);
		}

		public VersionNotFoundException(string message, Exception innerException)
		{
			_VersionNotFoundException = new System.Data.VersionNotFoundException(message, (Exception)innerException);
		}

		/// <summary>
		/// The DataException wrapper is unwrapped to the typed System exception, which is stored
		/// through the first constructor.
		/// </summary>
		public VersionNotFoundException(DataException dataexception) : this(ClrUtils.UnWrap<System.Data.VersionNotFoundException>(dataexception))
		{
		}

		public static implicit operator VersionNotFoundException(System.Data.VersionNotFoundException versionNotFoundException)
		{
			if ((object)versionNotFoundException != null)
			{
				return new VersionNotFoundException(versionNotFoundException);
			}
			return null;
		}

		public static implicit operator System.Data.VersionNotFoundException(VersionNotFoundException versionNotFoundException)
		{
			if (versionNotFoundException != null)
			{
				return versionNotFoundException._VersionNotFoundException;
			}
			return null;
		}

		public static implicit operator VersionNotFoundException(ClrObject rObject)
		{
			// A null ClrObject gives a null wrapper; otherwise the unwrapped object is cast to
			// System.Data.VersionNotFoundException.
			if (!(rObject == null))
			{
				return new VersionNotFoundException((System.Data.VersionNotFoundException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(VersionNotFoundException versionNotFoundException)
		{
			if (versionNotFoundException != null)
			{
				// Goes through ClrUtils.AsClrObject on the stored exception, just as the instance
				// AsClrObject method works from the same field.
				return ClrUtils.AsClrObject(versionNotFoundException._VersionNotFoundException);
			}
			return null;
		}

		//--- Properties ---
		#region Properties
		[DISPID(0)]
		public string Message
		{
			get
			{
				return _VersionNotFoundException.Message;
			}
		}

		[DISPID(1)]
		public IDictionary Data
		{
			get
			{
				return _VersionNotFoundException.Data.Wrap<IDictionary>();
			}
		}

		[DISPID(2)]
		public Exception InnerException
		{
			get
			{
				// The inner exception given to the two-argument constructor, or null when the
				// wrapped exception was built without one.
				return (Exception)_VersionNotFoundException.InnerException;
			}
		}

		[DISPID(3)]
		public MethodBase TargetSite
		{
			get
			{
				return (MethodBase)_VersionNotFoundException.TargetSite;
			}
		}

		[DISPID(4)]
		public string StackTrace
		{
			get
			{
				return _VersionNotFoundException.StackTrace;
			}
		}

		[DISPID(5)]
		public string HelpLink
		{
			get
			{
				return _VersionNotFoundException.HelpLink;
			}
			set
			{
				_VersionNotFoundException.HelpLink = value;
			}
		}

		[DISPID(6)]
		public string Source
		{
			get
			{
				return _VersionNotFoundException.Source;
			}
			// Written through to the wrapped exception, so reading Source on the System object
			// afterwards gives the same value.
			set
			{
				_VersionNotFoundException.Source = value;
			}
		}

		[DISPID(7)]
		public int HResult
		{
			get
			{
				return _VersionNotFoundException.HResult;
			}
		}
		#endregion

		//--- Methods ---
		#region Methods
		[DISPID(8)]
		public Exception GetBaseException()
		{
			// Follows InnerException links to the innermost exception, and with no inner exception
			// this is the wrapped exception itself.
			return (Exception)_VersionNotFoundException.GetBaseException();
		}

		[DISPID(9)]
		public override string ToString()
		{
			return _VersionNotFoundException.ToString();
		}

		[DISPID(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_VersionNotFoundException.GetObjectData(info, context);
		}

		[DISPID(11)]
		public override bool Equals(object obj)
		{
			// Exception keeps reference equality, so this is true only when the argument unwraps
			// to the very same exception.
			return _VersionNotFoundException.Equals(obj.UnwrapObject());
		}

		[DISPID(12)]
		public bool Equals(ClrObject obj)
		{
			return _VersionNotFoundException.Equals(obj.UnwrapObject());
		}

		[DISPID(13)]
		public override int GetHashCode()
		{
			return _VersionNotFoundException.GetHashCode();
		}

		[DISPID(14)]
		public DataException AsDataException()
		{
			return _VersionNotFoundException.Wrap<DataException>();
		}

		[DISPID(15)]
		public ISerializable AsISerializable()
		{
			return _VersionNotFoundException.Wrap<ISerializable>();
		}

		[DISPID(16)]
		public _Exception AsIException()
		{
			return _VersionNotFoundException.Wrap<_Exception>();
		}

		[DISPID(17)]
		public new Type GetType()
		{
			// Shadows object.GetType to report the wrapped exception's type, while GetWrappedType
			// below uses base.GetType for this wrapper's own type.
			return _VersionNotFoundException.GetType();
		}

		[DISPID(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DISPID(19)]
		public object Unwrap()
		{
			// Returns the stored exception itself, the same object that the implicit conversion to
			// the System type yields.
			return _VersionNotFoundException;
		}

		[DISPID(20)]
		public IntPtr AsPointer()
		{
			return _VersionNotFoundException.AsPointer();
		}

		[DISPID(21)]
		public ClrObject AsClrObject()
		{
			return _VersionNotFoundException.AsClrObject();
		}
		#endregion
	}
}
