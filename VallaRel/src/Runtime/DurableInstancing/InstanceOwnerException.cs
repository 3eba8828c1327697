/*
 * Lets COM code create, inspect and convert a
 * System.Runtime.DurableInstancing.InstanceOwnerException through a wrapper that holds one
 * framework instance and forwards nearly every member to it. The constructors mirror the framework
 * overloads, each building a new exception and chaining to the adopting constructor; one instead
 * narrows a persistence-exception wrapper via UnWrap<T>. Implicit operators convert to and from
 * the framework type and ClrObject, returning null for null input. AsInstancePersistenceException,
 * AsISerializable and AsIException re-expose the same inner object under other wrapper types.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.DurableInstancing;
using System.Xml;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.DurableInstancing;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Xml.Linq;
namespace VallaRel.Runtime.DurableInstancing
{
	/// <summary>
	/// No class interface is generated, and the Guid pins the class identifier, so COM clients see
	/// the type through the interfaces it implements.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComVisible(true)]
	[global::System.Runtime.InteropServices.Guid("143416c2-45b6-4aba-ba50-ecf76b1feec1")]
	public class InstanceOwnerException : IClrObject
	{
		#region Variables

		/// <summary>
		/// Holds the framework exception. It is written once in the adopting constructor, so
		/// HelpLink and Source changes all land on that one object.
		/// </summary>
		private System.Runtime.DurableInstancing.InstanceOwnerException _InstanceOwnerException;

		#endregion

		#region Constructors

		/// <summary>
		/// There is no null check here, so a wrapper around null fails with NullReferenceException
		/// on its first member access.
		/// </summary>
		public InstanceOwnerException(System.Runtime.DurableInstancing.InstanceOwnerException instanceOwnerException)
		{
			_InstanceOwnerException = instanceOwnerException;
		}

		public InstanceOwnerException() : this(new System.Runtime.DurableInstancing.InstanceOwnerException()) {}

		public InstanceOwnerException(string message) : this(new System.Runtime.DurableInstancing.InstanceOwnerException(message)) {}

		public InstanceOwnerException(string message, Exception innerException) : this(new System.Runtime.DurableInstancing.InstanceOwnerException(message, (System.Exception) innerException)) {}

		/// <summary>
		/// The Guid is the owner id later read through InstanceOwnerId. Both arguments are cast to
		/// the framework types that the overload takes.
		/// </summary>
		public InstanceOwnerException(XName commandName, Guid instanceOwnerId) : this(new System.Runtime.DurableInstancing.InstanceOwnerException((System.Xml.Linq.XName) commandName, (System.Guid) instanceOwnerId)) {}

		public InstanceOwnerException(XName commandName, Guid instanceOwnerId, Exception innerException) : this(new System.Runtime.DurableInstancing.InstanceOwnerException((System.Xml.Linq.XName) commandName, (System.Guid) instanceOwnerId, (System.Exception) innerException)) {}

		public InstanceOwnerException(XName commandName, Guid instanceOwnerId, string message, Exception innerException) : this(new System.Runtime.DurableInstancing.InstanceOwnerException((System.Xml.Linq.XName) commandName, (System.Guid) instanceOwnerId, message, (System.Exception) innerException)) {}

		/// <summary>
		/// Takes a persistence-exception wrapper and obtains its inner object with UnWrap&lt;T&gt;,
		/// typed as the framework InstanceOwnerException. The result is adopted as is.
		/// </summary>
		public InstanceOwnerException(InstancePersistenceException nstancepersistenceexception) : this(nstancepersistenceexception.UnWrap<System.Runtime.DurableInstancing.InstanceOwnerException>()) {}

		/// <summary>
		/// Returns null rather than a wrapper around null, so null checks on the wrapper stay
		/// meaningful.
		/// </summary>
		public static implicit operator InstanceOwnerException(System.Runtime.DurableInstancing.InstanceOwnerException instanceOwnerException)
		{
			if (instanceOwnerException != null)
				return new InstanceOwnerException(instanceOwnerException);

			return null;
		}

		public static implicit operator System.Runtime.DurableInstancing.InstanceOwnerException(InstanceOwnerException instanceOwnerException)
		{
			if (instanceOwnerException != null)
				return instanceOwnerException._InstanceOwnerException;

			return null;
		}

		/// <summary>
		/// A null ClrObject yields null. If the unwrapped object is not a framework
		/// InstanceOwnerException, the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator InstanceOwnerException(ClrObject rObject)
		{
			if (rObject != null)
				return new InstanceOwnerException((System.Runtime.DurableInstancing.InstanceOwnerException) ClrUtils.UnwrapObject(rObject));

			return null;
		}

		#endregion

		#region Methodss

		/// <summary>
		/// Null stays null; otherwise the ClrObject comes from calling AsClrObject on the inner
		/// exception.
		/// </summary>
		public static implicit operator ClrObject(InstanceOwnerException instanceOwnerException)
		{
			if (instanceOwnerException != null)
				return instanceOwnerException._InstanceOwnerException.AsClrObject();

			return null;
		}

		#endregion

		#region Instance properties.

		/// <summary>
		/// DispIds 0 to 23 are the late-bound dispatch numbers, so inserting a member mid-sequence
		/// shifts what existing COM callers reach.
		/// </summary>
		[DispId(0)]
		public Guid InstanceOwnerId { get { return _InstanceOwnerException.InstanceOwnerId; } }

		[DispId(1)]
		public XName CommandName { get { return _InstanceOwnerException.CommandName; } }

		[DispId(2)]
		public string Message { get { return _InstanceOwnerException.Message; } }

		/// <summary>
		/// Calls Wrap&lt;IDictionary&gt; on the inner Data dictionary on every read; no wrapper is
		/// cached.
		/// </summary>
		[DispId(3)]
		public IDictionary Data { get { return _InstanceOwnerException.Data.Wrap<IDictionary>(); } }

		[DispId(4)]
		public Exception InnerException { get { return _InstanceOwnerException.InnerException; } }

		[DispId(5)]
		public MethodBase TargetSite { get { return _InstanceOwnerException.TargetSite; } }

		[DispId(6)]
		public string StackTrace { get { return _InstanceOwnerException.StackTrace; } }

		[DispId(7)]
		public string HelpLink { get { return _InstanceOwnerException.HelpLink; } set { _InstanceOwnerException.HelpLink = value; } }

		[DispId(8)]
		public string Source { get { return _InstanceOwnerException.Source; } set { _InstanceOwnerException.Source = value; } }

		/// <summary>
		/// HResult is exposed read-only; HelpLink and Source are the only properties that can be
		/// set through this wrapper.
		/// </summary>
		[DispId(9)]
		public int HResult { get { return _InstanceOwnerException.HResult; } }

		#endregion

		#region Instance methods.

		/// <summary>
		/// Forwards serialization to the inner exception, so info receives the framework
		/// exception's state.
		/// </summary>
		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) { _InstanceOwnerException.GetObjectData(info, context); }

		[DispId(11)]
		public Exception GetBaseException() { return _InstanceOwnerException.GetBaseException(); }

		[DispId(12)]
		public override string ToString() { return _InstanceOwnerException.ToString(); }

		/// <summary>
		/// Compares the inner exception with the argument after ClrUtils.UnwrapObject.
		/// System.Exception leaves equality as reference identity.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj) { return _InstanceOwnerException.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(14)]
		public bool Equals(ClrObject obj) { return _InstanceOwnerException.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(15)]
		public override int GetHashCode() { return _InstanceOwnerException.GetHashCode(); }

		/// <summary>
		/// Re-exposes the same inner exception through the persistence-exception wrapper by
		/// Wrap&lt;T&gt;.
		/// </summary>
		[DispId(16)]
		public InstancePersistenceException AsInstancePersistenceException() { return _InstanceOwnerException.Wrap<InstancePersistenceException>(); }

		[DispId(17)]
		public ISerializable AsISerializable() { return _InstanceOwnerException.Wrap<ISerializable>(); }

		[DispId(18)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() { return _InstanceOwnerException.Wrap<VallaRel.Runtime.InteropServices._Exception>(); }

		#endregion

		#region IReflect

		/// <summary>
		/// Shadows object.GetType. Callers typed to this class get the framework exception type,
		/// while callers holding it as object get the wrapper type.
		/// </summary>
		[DispId(19)]
		public new Type GetType() { return _InstanceOwnerException.GetType(); }

		/// <summary>
		/// base.GetType() resolves to object.GetType and returns this wrapper class.
		/// </summary>
		[DispId(20)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Hands back the inner framework exception itself.
		/// </summary>
		[DispId(21)]
		public object Unwrap() { return _InstanceOwnerException; }

		[DispId(22)]
		public IntPtr AsPointer() { return _InstanceOwnerException.AsPointer(); }

		[DispId(23)]
		public ClrObject AsClrObject() { return _InstanceOwnerException.AsClrObject(); }

		#endregion
	}
}
