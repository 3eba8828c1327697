/*
 * Gives a System.Data.DuplicateNameException an IClrObject face: one private field holds the
 * framework exception, and each member reads, writes or converts through it. Construction either
 * adopts an existing instance, creates a fresh one from message arguments, or recovers it from a
 * DataException wrapper. Results such as Data, InnerException or the As... views are converted on
 * every call rather than cached.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Common;
using _Exception = VallaRel.Runtime.InteropServices._Exception;
using SerializationInfo = VallaRel.Runtime.Serialization.SerializationInfo;
using StreamingContext = VallaRel.Runtime.Serialization.StreamingContext;

namespace VallaRel.Data
{
		public class DuplicateNameException : IClrObject
		{
		
		#region " Fields "

		/// <summary>
		/// Assigned only in the constructors. The wrapper holds no other state, so everything
		/// observable about it comes from this object.
		/// </summary>
		private global::System.Data.DuplicateNameException _DuplicateNameException;

		#endregion

		#region " Constructors "

		public DuplicateNameException(global::System.Data.DuplicateNameException duplicateNameException)
		{
			this._DuplicateNameException = duplicateNameException;
		}

		public DuplicateNameException()
		{
			this._DuplicateNameException = new global::System.Data.DuplicateNameException();
		}

		public DuplicateNameException(string s)
		{
			this._DuplicateNameException = new global::System.Data.DuplicateNameException(s);
		}

		public DuplicateNameException(string message, Exception innerException)
		{
			this._DuplicateNameException = new global::System.Data.DuplicateNameException(message, innerException);
		}

		/// <summary>
		/// ClrUtils.UnWrap pulls the framework object out of the DataException wrapper with this
		/// type as the target, and the result then goes through the storing constructor above.
		/// </summary>
		public DuplicateNameException(DataException dataexception):this(ClrUtils.UnWrap<global::System.Data.DuplicateNameException>(dataexception))
		{
		}

		#endregion

		#region " Conversion Operators "

		public static implicit operator DuplicateNameException(global::System.Data.DuplicateNameException duplicateNameException)
		{
			return duplicateNameException == null ? (DuplicateNameException) null : new DuplicateNameException(duplicateNameException);
		}

		public static implicit operator global::System.Data.DuplicateNameException(DuplicateNameException duplicateNameException)
		{
			// Hands back the stored instance itself, so converting a framework exception to the
			// wrapper and back returns the original object.
			return duplicateNameException == null ? (global::System.Data.DuplicateNameException) null : (global::System.Data.DuplicateNameException) duplicateNameException._DuplicateNameException;
		}

		public static implicit operator DuplicateNameException(ClrObject rObject)
		{
			return !(rObject == null) ? new DuplicateNameException((global::System.Data.DuplicateNameException) ClrUtils.UnwrapObject(rObject)) : (DuplicateNameException) null;
		}

		public static implicit operator ClrObject(DuplicateNameException duplicateNameException)
		{
			return duplicateNameException == null ? (ClrObject) null : ClrUtils.AsClrObject((object) duplicateNameException._DuplicateNameException);
		}
		#endregion

		#region " Properties "

		[DispId(0)]
		public string Message
		{
			get
			{
				 return this._DuplicateNameException.Message;
			}
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				// ClrUtils.Wrap is called on each read, so this class keeps no cached dictionary
				// wrapper.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._DuplicateNameException.Data);
			}
		}

		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception) this._DuplicateNameException.InnerException;
			}
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase) this._DuplicateNameException.TargetSite;
			}
		}

		[DispId(4)]
		public string StackTrace
		{
			get
			{
				 return this._DuplicateNameException.StackTrace;
			}
		}

		[DispId(5)]
		public string HelpLink
		{
			get
			{
				 return this._DuplicateNameException.HelpLink;
			}
			set
			{
				this._DuplicateNameException.HelpLink = value;
			}
		}

		[DispId(6)]
		public string Source
		{
			get
			{
				 return this._DuplicateNameException.Source;
			}
			set
			{
				// Stored on the shared framework exception rather than on the wrapper, so the
				// value survives converting back to the framework type.
				this._DuplicateNameException.Source = value;
			}
		}

		[DispId(7)]
		public int HResult
		{
			get
			{
				 return this._DuplicateNameException.HResult;
			}
		}
		#endregion

		#region " Methods "

		[DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception) this._DuplicateNameException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			 return this._DuplicateNameException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// info and context are cast to their System.Runtime.Serialization counterparts, and
			// the framework exception then writes its own state into info.
			this._DuplicateNameException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo) info, (global::System.Runtime.Serialization.StreamingContext) context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			 return this._DuplicateNameException.Equals(ClrUtils.UnwrapObject(obj));
		}


		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			 // Gives the same comparison as Equals(object) for callers that hold a ClrObject: the
			 // framework exception is compared with what ClrUtils.UnwrapObject returns for it.
			 return this._DuplicateNameException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			 // Forwarding the hash code keeps it consistent with Equals, so wrappers of one
			 // exception act as a single key in hash-based collections.
			 return this._DuplicateNameException.GetHashCode();
		}

		[DispId(14)]
		public DataException AsDataException()
		{
			// Returns a DataException view of the same framework exception. The constructor that
			// takes a DataException reverses this step.
			return ClrUtils.Wrap<DataException>(this._DuplicateNameException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._DuplicateNameException);
		}

		[DispId(16)]
		public _Exception AsIException()
		{
			return ClrUtils.Wrap<_Exception>(this._DuplicateNameException);
		}

		[DispId(17)]
		public Type GetType()
		{
			return (Type) this._DuplicateNameException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return this._DuplicateNameException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DuplicateNameException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			// Gives the same result as the implicit conversion to ClrObject for a non-null
			// wrapper.
			return ClrUtils.AsClrObject(this._DuplicateNameException);
		}
		
		#endregion
	}
}
