/*
 * Wraps a single System.Data.DeletedRowInaccessibleException behind IClrObject and forwards every
 * property and method to it. The framework instance is either passed in or built by a constructor
 * from message arguments, and it is assigned only in the constructors. Implicit operators convert
 * between the wrapper, the framework type and ClrObject, turning null into null. The As... and
 * Unwrap methods hand out the same instance through other views rather than copies.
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
		public class DeletedRowInaccessibleException : IClrObject
		{
		
		#region " Fields "

		private global::System.Data.DeletedRowInaccessibleException _DeletedRowInaccessibleException;

		#endregion

		#region " Constructors "

		/// <summary>
		/// Keeps the given reference without copying, so the wrapper and the caller share one
		/// exception. The argument must not be null, because every member dereferences the field.
		/// </summary>
		public DeletedRowInaccessibleException(global::System.Data.DeletedRowInaccessibleException deletedRowInaccessibleException)
		{
			this._DeletedRowInaccessibleException = deletedRowInaccessibleException;
		}

		public DeletedRowInaccessibleException()
		{
			this._DeletedRowInaccessibleException = new global::System.Data.DeletedRowInaccessibleException();
		}

		public DeletedRowInaccessibleException(string s)
		{
			this._DeletedRowInaccessibleException = new global::System.Data.DeletedRowInaccessibleException(s);
		}

		public DeletedRowInaccessibleException(string message, Exception innerException)
		{
			this._DeletedRowInaccessibleException = new global::System.Data.DeletedRowInaccessibleException(message, innerException);
		}

		public DeletedRowInaccessibleException(DataException dataexception):this(ClrUtils.UnWrap<global::System.Data.DeletedRowInaccessibleException>(dataexception))
		{
		}

		#endregion

		#region " Conversion Operators "

		/// <summary>
		/// Builds a new wrapper on every conversion, so converting one framework exception twice
		/// gives two distinct wrappers over the same field value. Compare them with Equals, not by
		/// reference.
		/// </summary>
		public static implicit operator DeletedRowInaccessibleException(global::System.Data.DeletedRowInaccessibleException deletedRowInaccessibleException)
		{
			return deletedRowInaccessibleException == null ? (DeletedRowInaccessibleException) null : new DeletedRowInaccessibleException(deletedRowInaccessibleException);
		}

		public static implicit operator global::System.Data.DeletedRowInaccessibleException(DeletedRowInaccessibleException deletedRowInaccessibleException)
		{
			return deletedRowInaccessibleException == null ? (global::System.Data.DeletedRowInaccessibleException) null : (global::System.Data.DeletedRowInaccessibleException) deletedRowInaccessibleException._DeletedRowInaccessibleException;
		}

		/// <summary>
		/// The object from ClrUtils.UnwrapObject is cast to the framework type, so a ClrObject
		/// holding any other kind of object makes this conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator DeletedRowInaccessibleException(ClrObject rObject)
		{
			return !(rObject == null) ? new DeletedRowInaccessibleException((global::System.Data.DeletedRowInaccessibleException) ClrUtils.UnwrapObject(rObject)) : (DeletedRowInaccessibleException) null;
		}

		public static implicit operator ClrObject(DeletedRowInaccessibleException deletedRowInaccessibleException)
		{
			return deletedRowInaccessibleException == null ? (ClrObject) null : ClrUtils.AsClrObject((object) deletedRowInaccessibleException._DeletedRowInaccessibleException);
		}
		#endregion

		#region " Properties "

		/// <summary>
		/// DispId values 0 through 21 are the dispatch identifiers that late-bound callers use, and
		/// renumbering them changes which member a given identifier reaches.
		/// </summary>
		[DispId(0)]
		public string Message
		{
			get
			{
				 return this._DeletedRowInaccessibleException.Message;
			}
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._DeletedRowInaccessibleException.Data);
			}
		}

		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception) this._DeletedRowInaccessibleException.InnerException;
			}
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase) this._DeletedRowInaccessibleException.TargetSite;
			}
		}

		[DispId(4)]
		public string StackTrace
		{
			get
			{
				 return this._DeletedRowInaccessibleException.StackTrace;
			}
		}

		[DispId(5)]
		public string HelpLink
		{
			get
			{
				 return this._DeletedRowInaccessibleException.HelpLink;
			}
			// Writes through to the wrapped exception, so the value is seen by any code holding
			// the framework object.
			set
			{
				this._DeletedRowInaccessibleException.HelpLink = value;
			}
		}

		[DispId(6)]
		public string Source
		{
			get
			{
				 return this._DeletedRowInaccessibleException.Source;
			}
			set
			{
				this._DeletedRowInaccessibleException.Source = value;
			}
		}

		[DispId(7)]
		public int HResult
		{
			get
			{
				 return this._DeletedRowInaccessibleException.HResult;
			}
		}
		#endregion

		#region " Methods "

		[DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception) this._DeletedRowInaccessibleException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			 return this._DeletedRowInaccessibleException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this._DeletedRowInaccessibleException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo) info, (global::System.Runtime.Serialization.StreamingContext) context);
		}

		/// <summary>
		/// The argument is unwrapped before comparing. This wrapper therefore equals another
		/// wrapper, or the raw framework object, whenever both lead to the same exception instance,
		/// since System.Exception keeps reference equality.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			 return this._DeletedRowInaccessibleException.Equals(ClrUtils.UnwrapObject(obj));
		}


		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			 return this._DeletedRowInaccessibleException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			 return this._DeletedRowInaccessibleException.GetHashCode();
		}

		[DispId(14)]
		public DataException AsDataException()
		{
			return ClrUtils.Wrap<DataException>(this._DeletedRowInaccessibleException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._DeletedRowInaccessibleException);
		}

		[DispId(16)]
		public _Exception AsIException()
		{
			return ClrUtils.Wrap<_Exception>(this._DeletedRowInaccessibleException);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped framework exception's runtime type, not the
		/// wrapper's.
		/// </summary>
		[DispId(17)]
		public Type GetType()
		{
			return (Type) this._DeletedRowInaccessibleException.GetType();
		}

		/// <summary>
		/// base.GetType gives the runtime type of this wrapper class itself, the counterpart of
		/// GetType above.
		/// </summary>
		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		/// <summary>
		/// Returns the stored field as is, the same reference that the conversion to the framework
		/// type yields.
		/// </summary>
		[DispId(19)]
		public object Unwrap()
		{
			return this._DeletedRowInaccessibleException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DeletedRowInaccessibleException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DeletedRowInaccessibleException);
		}
		
		#endregion
	}
}
