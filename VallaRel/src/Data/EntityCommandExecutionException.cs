/*
 * Wraps a System.Data.EntityCommandExecutionException in a COM-visible class so that COM clients
 * can reach it through dispatch IDs. Each constructor either stores a given instance or builds a
 * new one, and every member forwards to that single held instance. The implicit operators convert
 * between the wrapper, the raw type and ClrObject, passing null through unchanged. The As* methods
 * use ClrUtils to hand the same inner object back as other wrapper or handle types.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Data
{
	/// <summary>
	/// Wraps a System.Data.EntityCommandExecutionException instance.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
	[global::System.Runtime.InteropServices.Guid("08AF1ABE-E215-6831-974E-910B68BE6BF7")]
	[global::System.Runtime.InteropServices.ComVisible(true)]
	public class EntityCommandExecutionException : IClrObject
	{
		/// <summary>
		/// The only state, set once by a constructor; every member reads it, so a null passed to
		/// the first constructor makes later member calls throw NullReferenceException.
		/// </summary>
		private System.Data.EntityCommandExecutionException _EntityCommandExecutionException;

		public EntityCommandExecutionException(System.Data.EntityCommandExecutionException entityCommandExecutionException)
		{
			_EntityCommandExecutionException = entityCommandExecutionException;
		}

		public EntityCommandExecutionException()
		{
			_EntityCommandExecutionException = new System.Data.EntityCommandExecutionException();
		}

		public EntityCommandExecutionException(string message)
		{
			_EntityCommandExecutionException = new System.Data.EntityCommandExecutionException(message);
		}

		public EntityCommandExecutionException(string message, Exception innerException)
		{
			_EntityCommandExecutionException = new System.Data.EntityCommandExecutionException(message, (System.Exception)innerException);
		}

		/// <summary>
		/// Pulls the raw exception out of an EntityException wrapper and chains to the storing
		/// constructor, so the new wrapper shares the same underlying instance.
		/// </summary>
		public EntityCommandExecutionException(EntityException entityexception) : this(ClrUtils.UnWrap<System.Data.EntityCommandExecutionException>(entityexception))
		{

		}

		#region Operators.

		/// <summary>
		/// Builds a new wrapper on each conversion, so two conversions of one exception give
		/// distinct wrapper objects that still compare equal through Equals.
		/// </summary>
		public static implicit operator EntityCommandExecutionException(System.Data.EntityCommandExecutionException entityCommandExecutionException)
		{
			if (entityCommandExecutionException != null)
			{
				return new EntityCommandExecutionException(entityCommandExecutionException);
			}
			return null;
		}
		public static implicit operator System.Data.EntityCommandExecutionException(EntityCommandExecutionException entityCommandExecutionException)
		{
			if (entityCommandExecutionException != null)
			{
				// Returns the held instance itself rather than a new exception, so changes made
				// through either side are visible to both.
				return entityCommandExecutionException._EntityCommandExecutionException;
			}
			return null;
		}
		public static implicit operator EntityCommandExecutionException(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException if the ClrObject holds something other than
				// an EntityCommandExecutionException.
				return new EntityCommandExecutionException((System.Data.EntityCommandExecutionException) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(EntityCommandExecutionException entityCommandExecutionException)
		{
			if (entityCommandExecutionException != null)
			{
				return ClrUtils.AsClrObject(entityCommandExecutionException._EntityCommandExecutionException);
			}
			return null;
		}

		#endregion

		#region Properties.

		/// <summary>
		/// The dispatch IDs run 0 to 21 across properties and methods; late-bound clients may rely
		/// on these numbers, so renumbering or reordering them can break existing callers.
		/// </summary>
		[DispId(0)]
		public string Message
		{
			get { return _EntityCommandExecutionException.Message; }
		}
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			// Wraps the inner Data dictionary rather than copying it, so entries read or written
			// here act on the exception's own dictionary.
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_EntityCommandExecutionException.Data); }
		}
		[DispId(2)]
		public Exception InnerException
		{
			get { return (Exception)_EntityCommandExecutionException.InnerException; }
		}
		[DispId(3)]
		public MethodBase TargetSite
		{
			get { return (MethodBase)_EntityCommandExecutionException.TargetSite; }
		}
		[DispId(4)]
		public string StackTrace
		{
			get { return _EntityCommandExecutionException.StackTrace; }
		}
		[DispId(5)]
		public string HelpLink
		{
			get { return _EntityCommandExecutionException.HelpLink; }
			// Writes straight through to the inner exception.
			set { _EntityCommandExecutionException.HelpLink = value; }
		}
		[DispId(6)]
		public string Source
		{
			get { return _EntityCommandExecutionException.Source; }
			set { _EntityCommandExecutionException.Source = value; }
		}
		[DispId(7)]
		public int HResult
		{
			get { return _EntityCommandExecutionException.HResult; }
		}

		#endregion

		#region Methods.

		[DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception)_EntityCommandExecutionException.GetBaseException();
		}
		[DispId(9)]
		public override string ToString()
		{
			return _EntityCommandExecutionException.ToString();
		}
		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_EntityCommandExecutionException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		[DispId(11)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first, so a wrapper and its raw exception compare by the inner
			// object's Equals rather than by wrapper identity.
			return _EntityCommandExecutionException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _EntityCommandExecutionException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public override int GetHashCode()
		{
			return _EntityCommandExecutionException.GetHashCode();
		}
		[DispId(14)]
		public EntityException AsEntityException()
		{
			// Exposes the same inner instance under the base-type wrapper, the reverse of the
			// EntityException constructor above.
			return ClrUtils.Wrap<EntityException>(_EntityCommandExecutionException);
		}
		[DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_EntityCommandExecutionException);
		}
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_EntityCommandExecutionException);
		}

		[DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType so that callers see the wrapped exception's runtime type rather
			// than this class.
			return (Type) _EntityCommandExecutionException.GetType();
		}
		[DispId(18)]
		public Type GetWrappedType()
		{
			// base.GetType() yields the runtime type of this wrapper object, not the type of the
			// held exception.
			return (Type) base.GetType();
		}
		[DispId(19)]
		public object Unwrap()
		{
			// Gives back the raw instance, the same object that the implicit conversion to the
			// System type returns.
			return _EntityCommandExecutionException;
		}
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EntityCommandExecutionException);
		}
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EntityCommandExecutionException);
		}

		#endregion
	}
}
