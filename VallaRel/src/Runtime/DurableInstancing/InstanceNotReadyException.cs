/*
 * Exposes a System.Runtime.DurableInstancing.InstanceNotReadyException to COM clients by holding
 * one framework instance and forwarding its properties and most methods to it. Constructors either
 * adopt an existing framework exception or build a new one from the given arguments. Implicit
 * operators convert between the wrapper, the framework type and ClrObject, and map null to null.
 * All exception state lives in the wrapped object, so HelpLink and Source writes and GetObjectData
 * output belong to that object.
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
	/// ClassInterfaceType.None stops a class interface from being generated, and the Guid fixes the
	/// class identifier COM clients use, so changing it gives the class a new identity to COM.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComVisible(true)]
	[global::System.Runtime.InteropServices.Guid("2b51db0c-cbf2-4dd7-9e8e-eee83c2f1e83")]
	public class InstanceNotReadyException : IClrObject
	{
		#region Variables

		/// <summary>
		/// Every member reads from this framework exception. It is assigned only in the adopting
		/// constructor and never reassigned, so a wrapper always reflects one exception object.
		/// </summary>
		private System.Runtime.DurableInstancing.InstanceNotReadyException _InstanceNotReadyException;

		#endregion

		#region Constructors

		/// <summary>
		/// Adopts the given instance without copying or checking for null. A wrapper around null
		/// throws NullReferenceException on its first member access, so the conversion operators
		/// test for null first and return null instead.
		/// </summary>
		public InstanceNotReadyException(System.Runtime.DurableInstancing.InstanceNotReadyException instanceNotReadyException)
		{
			_InstanceNotReadyException = instanceNotReadyException;
		}

		/// <summary>
		/// Each remaining constructor builds a new framework exception with the matching overload
		/// and chains to the adopting constructor, so the wrapper holds a fresh exception.
		/// </summary>
		public InstanceNotReadyException() : this(new System.Runtime.DurableInstancing.InstanceNotReadyException()) {}

		public InstanceNotReadyException(string message) : this(new System.Runtime.DurableInstancing.InstanceNotReadyException(message)) {}

		public InstanceNotReadyException(string message, Exception innerException) : this(new System.Runtime.DurableInstancing.InstanceNotReadyException(message, (System.Exception) innerException)) {}

		/// <summary>
		/// The command name and id are cast to System.Xml.Linq.XName and System.Guid because the
		/// wrapped overload takes those framework types.
		/// </summary>
		public InstanceNotReadyException(XName commandName, Guid instanceId) : this(new System.Runtime.DurableInstancing.InstanceNotReadyException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId)) {}

		public InstanceNotReadyException(XName commandName, Guid instanceId, Exception innerException) : this(new System.Runtime.DurableInstancing.InstanceNotReadyException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId, (System.Exception) innerException)) {}

		public InstanceNotReadyException(XName commandName, Guid instanceId, string message, Exception innerException) : this(new System.Runtime.DurableInstancing.InstanceNotReadyException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId, message, (System.Exception) innerException)) {}

		/// <summary>
		/// Takes a wrapper of the command exception and obtains its inner object through
		/// UnWrap&lt;T&gt;, typed as the framework InstanceNotReadyException. The new wrapper
		/// adopts whatever that call returns.
		/// </summary>
		public InstanceNotReadyException(InstancePersistenceCommandException nstancepersistencecommandexception) : this(nstancepersistencecommandexception.UnWrap<System.Runtime.DurableInstancing.InstanceNotReadyException>()) {}

		/// <summary>
		/// Null maps to null, so code converting a missing framework exception gets null rather
		/// than an empty wrapper.
		/// </summary>
		public static implicit operator InstanceNotReadyException(System.Runtime.DurableInstancing.InstanceNotReadyException instanceNotReadyException)
		{
			if (instanceNotReadyException != null)
				return new InstanceNotReadyException(instanceNotReadyException);

			return null;
		}

		public static implicit operator System.Runtime.DurableInstancing.InstanceNotReadyException(InstanceNotReadyException instanceNotReadyException)
		{
			if (instanceNotReadyException != null)
				return instanceNotReadyException._InstanceNotReadyException;

			return null;
		}

		/// <summary>
		/// Passes the ClrObject through ClrUtils.UnwrapObject and casts the result. The cast throws
		/// InvalidCastException when that result is some other type.
		/// </summary>
		public static implicit operator InstanceNotReadyException(ClrObject rObject)
		{
			if (rObject != null)
				return new InstanceNotReadyException((System.Runtime.DurableInstancing.InstanceNotReadyException) ClrUtils.UnwrapObject(rObject));

			return null;
		}

		#endregion

		#region Methodss

		/// <summary>
		/// Null stays null; otherwise AsClrObject is called on the inner exception, not on this
		/// wrapper.
		/// </summary>
		public static implicit operator ClrObject(InstanceNotReadyException instanceNotReadyException)
		{
			if (instanceNotReadyException != null)
				return instanceNotReadyException._InstanceNotReadyException.AsClrObject();

			return null;
		}

		#endregion

		#region Instance properties.

		/// <summary>
		/// DispIds 0 to 23 fix the dispatch numbers that late-bound COM callers use, so renumbering
		/// or reordering members changes what existing callers invoke.
		/// </summary>
		[DispId(0)]
		public Guid InstanceId { get { return _InstanceNotReadyException.InstanceId; } }

		[DispId(1)]
		public XName CommandName { get { return _InstanceNotReadyException.CommandName; } }

		[DispId(2)]
		public string Message { get { return _InstanceNotReadyException.Message; } }

		/// <summary>
		/// Each read calls Wrap&lt;IDictionary&gt; on the inner Data dictionary again rather than
		/// caching a wrapper.
		/// </summary>
		[DispId(3)]
		public IDictionary Data { get { return _InstanceNotReadyException.Data.Wrap<IDictionary>(); } }

		[DispId(4)]
		public Exception InnerException { get { return _InstanceNotReadyException.InnerException; } }

		[DispId(5)]
		public MethodBase TargetSite { get { return _InstanceNotReadyException.TargetSite; } }

		[DispId(6)]
		public string StackTrace { get { return _InstanceNotReadyException.StackTrace; } }

		/// <summary>
		/// Setters write straight to the inner exception, so code holding the framework object from
		/// Unwrap sees the new value.
		/// </summary>
		[DispId(7)]
		public string HelpLink { get { return _InstanceNotReadyException.HelpLink; } set { _InstanceNotReadyException.HelpLink = value; } }

		[DispId(8)]
		public string Source { get { return _InstanceNotReadyException.Source; } set { _InstanceNotReadyException.Source = value; } }

		[DispId(9)]
		public int HResult { get { return _InstanceNotReadyException.HResult; } }

		#endregion

		#region Instance methods.

		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) { _InstanceNotReadyException.GetObjectData(info, context); }

		[DispId(11)]
		public Exception GetBaseException() { return _InstanceNotReadyException.GetBaseException(); }

		[DispId(12)]
		public override string ToString() { return _InstanceNotReadyException.ToString(); }

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before it is compared with the inner
		/// exception. System.Exception does not override Equals, so the comparison is reference
		/// identity of the framework object.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj) { return _InstanceNotReadyException.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(14)]
		public bool Equals(ClrObject obj) { return _InstanceNotReadyException.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// The hash comes from the inner exception, which keeps it consistent with the forwarding
		/// Equals.
		/// </summary>
		[DispId(15)]
		public override int GetHashCode() { return _InstanceNotReadyException.GetHashCode(); }

		/// <summary>
		/// Presents the same inner exception through its command-exception wrapper by
		/// Wrap&lt;T&gt;.
		/// </summary>
		[DispId(16)]
		public InstancePersistenceCommandException AsInstancePersistenceCommandException() { return _InstanceNotReadyException.Wrap<InstancePersistenceCommandException>(); }

		[DispId(17)]
		public ISerializable AsISerializable() { return _InstanceNotReadyException.Wrap<ISerializable>(); }

		[DispId(18)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() { return _InstanceNotReadyException.Wrap<VallaRel.Runtime.InteropServices._Exception>(); }

		#endregion

		#region IReflect

		/// <summary>
		/// Hides object.GetType with new. A call bound through this class reports the framework
		/// exception type, while code holding the wrapper as object still gets the wrapper type.
		/// </summary>
		[DispId(19)]
		public new Type GetType() { return _InstanceNotReadyException.GetType(); }

		/// <summary>
		/// base.GetType() is object.GetType, which yields this wrapper class itself.
		/// </summary>
		[DispId(20)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Returns the field as is, so the caller gets the same framework object that this wrapper
		/// forwards to.
		/// </summary>
		[DispId(21)]
		public object Unwrap() { return _InstanceNotReadyException; }

		[DispId(22)]
		public IntPtr AsPointer() { return _InstanceNotReadyException.AsPointer(); }

		[DispId(23)]
		public ClrObject AsClrObject() { return _InstanceNotReadyException.AsClrObject(); }

		#endregion
	}
}
