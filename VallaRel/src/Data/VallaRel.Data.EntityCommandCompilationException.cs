/*
 * Wraps a System.Data.EntityCommandCompilationException for callers that work through IClrObject,
 * with each DispId-numbered member forwarding to one stored framework instance. Its conversion
 * partner is EntityException rather than DataException: the extra constructor unwraps an
 * EntityException, and AsEntityException wraps the instance back into one. Conversion operators to
 * and from the framework type and ClrObject map null to null, and otherwise build or unwrap a
 * wrapper without copying the exception.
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
		public class EntityCommandCompilationException : IClrObject
		{
		
		#region " Fields "

		/// <summary>
		/// Every member dereferences this field, so it must be non-null for the wrapper to be
		/// usable.
		/// </summary>
		private global::System.Data.EntityCommandCompilationException _EntityCommandCompilationException;

		#endregion

		#region " Constructors "

		public EntityCommandCompilationException(global::System.Data.EntityCommandCompilationException entityCommandCompilationException)
		{
			this._EntityCommandCompilationException = entityCommandCompilationException;
		}

		public EntityCommandCompilationException()
		{
			// Builds a new framework exception with its default message. This wrapper alone holds
			// it until it is exposed through Unwrap or a conversion.
			this._EntityCommandCompilationException = new global::System.Data.EntityCommandCompilationException();
		}

		public EntityCommandCompilationException(string message)
		{
			this._EntityCommandCompilationException = new global::System.Data.EntityCommandCompilationException(message);
		}

		public EntityCommandCompilationException(string message, Exception innerException)
		{
			this._EntityCommandCompilationException = new global::System.Data.EntityCommandCompilationException(message, innerException);
		}

		/// <summary>
		/// Takes an EntityException wrapper, not a DataException. ClrUtils.UnWrap extracts the
		/// framework object as this type before the storing constructor runs.
		/// </summary>
		public EntityCommandCompilationException(EntityException entityexception):this(ClrUtils.UnWrap<global::System.Data.EntityCommandCompilationException>(entityexception))
		{
		}

		#endregion

		#region " Conversion Operators "

		public static implicit operator EntityCommandCompilationException(global::System.Data.EntityCommandCompilationException entityCommandCompilationException)
		{
			return entityCommandCompilationException == null ? (EntityCommandCompilationException) null : new EntityCommandCompilationException(entityCommandCompilationException);
		}

		public static implicit operator global::System.Data.EntityCommandCompilationException(EntityCommandCompilationException entityCommandCompilationException)
		{
			return entityCommandCompilationException == null ? (global::System.Data.EntityCommandCompilationException) null : (global::System.Data.EntityCommandCompilationException) entityCommandCompilationException._EntityCommandCompilationException;
		}

		/// <summary>
		/// Casting the result of ClrUtils.UnwrapObject throws InvalidCastException if the ClrObject
		/// wraps anything other than this framework type or a subclass of it.
		/// </summary>
		public static implicit operator EntityCommandCompilationException(ClrObject rObject)
		{
			return !(rObject == null) ? new EntityCommandCompilationException((global::System.Data.EntityCommandCompilationException) ClrUtils.UnwrapObject(rObject)) : (EntityCommandCompilationException) null;
		}

		public static implicit operator ClrObject(EntityCommandCompilationException entityCommandCompilationException)
		{
			return entityCommandCompilationException == null ? (ClrObject) null : ClrUtils.AsClrObject((object) entityCommandCompilationException._EntityCommandCompilationException);
		}
		#endregion

		#region " Properties "

		[DispId(0)]
		public string Message
		{
			get
			{
				 return this._EntityCommandCompilationException.Message;
			}
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._EntityCommandCompilationException.Data);
			}
		}

		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				// The framework InnerException is converted by a cast on each read. When the
				// two-argument constructor was used, it is the innerException passed there.
				return (Exception) this._EntityCommandCompilationException.InnerException;
			}
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase) this._EntityCommandCompilationException.TargetSite;
			}
		}

		[DispId(4)]
		public string StackTrace
		{
			get
			{
				 return this._EntityCommandCompilationException.StackTrace;
			}
		}

		[DispId(5)]
		public string HelpLink
		{
			get
			{
				 return this._EntityCommandCompilationException.HelpLink;
			}
			set
			{
				this._EntityCommandCompilationException.HelpLink = value;
			}
		}

		[DispId(6)]
		public string Source
		{
			get
			{
				 return this._EntityCommandCompilationException.Source;
			}
			set
			{
				// The setter writes to the shared framework exception, so the change is visible
				// wherever that object is held.
				this._EntityCommandCompilationException.Source = value;
			}
		}

		[DispId(7)]
		public int HResult
		{
			get
			{
				 return this._EntityCommandCompilationException.HResult;
			}
		}
		#endregion

		#region " Methods "

		[DispId(8)]
		public Exception GetBaseException()
		{
			// Forwarded unchanged: the framework walks the InnerException chain to its innermost
			// exception, and the result is cast back.
			return (Exception) this._EntityCommandCompilationException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			 return this._EntityCommandCompilationException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this._EntityCommandCompilationException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo) info, (global::System.Runtime.Serialization.StreamingContext) context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			 return this._EntityCommandCompilationException.Equals(ClrUtils.UnwrapObject(obj));
		}


		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			 // For callers holding a ClrObject, its unwrapped object is compared with the stored
			 // exception. This gives the same answer as Equals(object) for the same target.
			 return this._EntityCommandCompilationException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			 return this._EntityCommandCompilationException.GetHashCode();
		}

		[DispId(14)]
		public EntityException AsEntityException()
		{
			// Wraps the same framework exception as an EntityException, the type that the extra
			// constructor accepts.
			return ClrUtils.Wrap<EntityException>(this._EntityCommandCompilationException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._EntityCommandCompilationException);
		}

		[DispId(16)]
		public _Exception AsIException()
		{
			return ClrUtils.Wrap<_Exception>(this._EntityCommandCompilationException);
		}

		[DispId(17)]
		public Type GetType()
		{
			return (Type) this._EntityCommandCompilationException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			// GetType reports the framework exception's type, whereas this returns the type of the
			// wrapper object itself.
			return (Type) base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return this._EntityCommandCompilationException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			// ClrUtils.AsPointer is given the framework exception, so any pointer produced
			// concerns the wrapped object rather than this wrapper.
			return ClrUtils.AsPointer(this._EntityCommandCompilationException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._EntityCommandCompilationException);
		}
		
		#endregion
	}
}
