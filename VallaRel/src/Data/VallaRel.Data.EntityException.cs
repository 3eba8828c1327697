/*
 * Presents a System.Data.EntityException through IClrObject by holding one framework instance and
 * forwarding members to it, with DispId values 0 to 21. It can be reached from a DataException
 * wrapper through its extra constructor and turned back into one with AsDataException. The
 * operators convert to and from the framework type and ClrObject, passing null through as null.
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
		public class EntityException : IClrObject
		{
		
		#region " Fields "

		private global::System.Data.EntityException _EntityException;

		#endregion

		#region " Constructors "

		public EntityException(global::System.Data.EntityException entityException)
		{
			// No copy is made and no null check is done, so the caller and this wrapper see the
			// same exception, and the argument must be non-null.
			this._EntityException = entityException;
		}

		public EntityException()
		{
			this._EntityException = new global::System.Data.EntityException();
		}

		public EntityException(string message)
		{
			this._EntityException = new global::System.Data.EntityException(message);
		}

		public EntityException(string message, Exception innerException)
		{
			this._EntityException = new global::System.Data.EntityException(message, innerException);
		}

		/// <summary>
		/// ClrUtils.UnWrap asks for the framework EntityException inside the DataException wrapper
		/// before chaining to the storing constructor.
		/// </summary>
		public EntityException(DataException dataexception):this(ClrUtils.UnWrap<global::System.Data.EntityException>(dataexception))
		{
		}

		#endregion

		#region " Conversion Operators "

		public static implicit operator EntityException(global::System.Data.EntityException entityException)
		{
			return entityException == null ? (EntityException) null : new EntityException(entityException);
		}

		public static implicit operator global::System.Data.EntityException(EntityException entityException)
		{
			return entityException == null ? (global::System.Data.EntityException) null : (global::System.Data.EntityException) entityException._EntityException;
		}

		public static implicit operator EntityException(ClrObject rObject)
		{
			// A non-null ClrObject is unwrapped and cast. Anything that is not a framework
			// EntityException or a subclass of it throws InvalidCastException here.
			return !(rObject == null) ? new EntityException((global::System.Data.EntityException) ClrUtils.UnwrapObject(rObject)) : (EntityException) null;
		}

		public static implicit operator ClrObject(EntityException entityException)
		{
			return entityException == null ? (ClrObject) null : ClrUtils.AsClrObject((object) entityException._EntityException);
		}
		#endregion

		#region " Properties "

		[DispId(0)]
		public string Message
		{
			get
			{
				 return this._EntityException.Message;
			}
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._EntityException.Data);
			}
		}

		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception) this._EntityException.InnerException;
			}
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase) this._EntityException.TargetSite;
			}
		}

		[DispId(4)]
		public string StackTrace
		{
			get
			{
				 return this._EntityException.StackTrace;
			}
		}

		[DispId(5)]
		public string HelpLink
		{
			get
			{
				 return this._EntityException.HelpLink;
			}
			set
			{
				// Changes HelpLink on the shared framework exception, so the value persists after
				// converting back to the framework type.
				this._EntityException.HelpLink = value;
			}
		}

		[DispId(6)]
		public string Source
		{
			get
			{
				 return this._EntityException.Source;
			}
			set
			{
				this._EntityException.Source = value;
			}
		}

		[DispId(7)]
		public int HResult
		{
			get
			{
				 return this._EntityException.HResult;
			}
		}
		#endregion

		#region " Methods "

		[DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception) this._EntityException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			 return this._EntityException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The VallaRel serialization types are cast to the framework ones, and the framework
			// exception then fills info with its own fields.
			this._EntityException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo) info, (global::System.Runtime.Serialization.StreamingContext) context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			 // Comparison goes through the unwrapped argument, so a raw framework EntityException
			 // and a wrapper around it compare equal only when they are the same instance.
			 return this._EntityException.Equals(ClrUtils.UnwrapObject(obj));
		}


		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			 return this._EntityException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			 return this._EntityException.GetHashCode();
		}

		[DispId(14)]
		public DataException AsDataException()
		{
			// Rewraps the same instance as a DataException, which the DataException-taking
			// constructor above accepts.
			return ClrUtils.Wrap<DataException>(this._EntityException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._EntityException);
		}

		[DispId(16)]
		public _Exception AsIException()
		{
			return ClrUtils.Wrap<_Exception>(this._EntityException);
		}

		[DispId(17)]
		public Type GetType()
		{
			// Returns the framework exception's runtime type rather than this wrapper's type. That
			// type may be a subclass of EntityException.
			return (Type) this._EntityException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return this._EntityException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			// Converts the framework exception, not the wrapper, through ClrUtils.AsPointer.
			return ClrUtils.AsPointer(this._EntityException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._EntityException);
		}
		
		#endregion
	}
}
