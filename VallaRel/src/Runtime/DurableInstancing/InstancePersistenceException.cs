/*
 * Gives COM callers a System.Runtime.DurableInstancing.InstancePersistenceException behind a
 * wrapper that holds one framework instance and forwards its properties and most methods to it. It
 * carries CommandName but no instance or owner id, and one constructor narrows an Exception
 * wrapper via UnWrap<T>. The InstanceOwnerException wrapper both takes this type in a constructor
 * and returns it from AsInstancePersistenceException. Conversions to and from the framework type
 * and ClrObject map null to null. AsException, AsISerializable and AsIException present the same
 * inner object through other wrapper types.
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
	/// ClassInterfaceType.None plus the fixed Guid give COM a stable class identity with no
	/// generated class interface.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComVisible(true)]
	[global::System.Runtime.InteropServices.Guid("310c021d-6fdf-49fd-84cf-527e927ba2d5")]
	public class InstancePersistenceException : IClrObject
	{
		#region Variables

		/// <summary>
		/// This is the wrapper's only state, and every forwarding member dereferences it.
		/// </summary>
		private System.Runtime.DurableInstancing.InstancePersistenceException _InstancePersistenceException;

		#endregion

		#region Constructors

		/// <summary>
		/// Accepts the instance as is, null included; the conversion operators filter out null
		/// before reaching here.
		/// </summary>
		public InstancePersistenceException(System.Runtime.DurableInstancing.InstancePersistenceException instancePersistenceException)
		{
			_InstancePersistenceException = instancePersistenceException;
		}

		public InstancePersistenceException() : this(new System.Runtime.DurableInstancing.InstancePersistenceException()) {}

		public InstancePersistenceException(string message) : this(new System.Runtime.DurableInstancing.InstancePersistenceException(message)) {}

		public InstancePersistenceException(string message, Exception innerException) : this(new System.Runtime.DurableInstancing.InstancePersistenceException(message, (System.Exception) innerException)) {}

		/// <summary>
		/// The command-name overloads cast XName to System.Xml.Linq.XName. For example, (name,
		/// message) builds a framework exception from that name and message and wraps it.
		/// </summary>
		public InstancePersistenceException(XName commandName) : this(new System.Runtime.DurableInstancing.InstancePersistenceException((System.Xml.Linq.XName) commandName)) {}

		public InstancePersistenceException(XName commandName, Exception innerException) : this(new System.Runtime.DurableInstancing.InstancePersistenceException((System.Xml.Linq.XName) commandName, (System.Exception) innerException)) {}

		public InstancePersistenceException(XName commandName, string message) : this(new System.Runtime.DurableInstancing.InstancePersistenceException((System.Xml.Linq.XName) commandName, message)) {}

		public InstancePersistenceException(XName commandName, string message, Exception innerException) : this(new System.Runtime.DurableInstancing.InstancePersistenceException((System.Xml.Linq.XName) commandName, message, (System.Exception) innerException)) {}

		/// <summary>
		/// The parameter is an Exception wrapper; UnWrap&lt;T&gt;, typed as the framework
		/// InstancePersistenceException, supplies the object to adopt.
		/// </summary>
		public InstancePersistenceException(Exception exception) : this(exception.UnWrap<System.Runtime.DurableInstancing.InstancePersistenceException>()) {}

		/// <summary>
		/// Null in gives null out, so a missing framework exception never becomes a wrapper whose
		/// members throw.
		/// </summary>
		public static implicit operator InstancePersistenceException(System.Runtime.DurableInstancing.InstancePersistenceException instancePersistenceException)
		{
			if (instancePersistenceException != null)
				return new InstancePersistenceException(instancePersistenceException);

			return null;
		}

		/// <summary>
		/// Returns the held instance itself rather than a new object.
		/// </summary>
		public static implicit operator System.Runtime.DurableInstancing.InstancePersistenceException(InstancePersistenceException instancePersistenceException)
		{
			if (instancePersistenceException != null)
				return instancePersistenceException._InstancePersistenceException;

			return null;
		}

		/// <summary>
		/// The object that ClrUtils.UnwrapObject returns is cast to the framework type, and the
		/// cast throws InvalidCastException for any other type.
		/// </summary>
		public static implicit operator InstancePersistenceException(ClrObject rObject)
		{
			if (rObject != null)
				return new InstancePersistenceException((System.Runtime.DurableInstancing.InstancePersistenceException) ClrUtils.UnwrapObject(rObject));

			return null;
		}

		#endregion

		#region Methodss

		/// <summary>
		/// Null maps to null; otherwise AsClrObject is called on the inner exception.
		/// </summary>
		public static implicit operator ClrObject(InstancePersistenceException instancePersistenceException)
		{
			if (instancePersistenceException != null)
				return instancePersistenceException._InstancePersistenceException.AsClrObject();

			return null;
		}

		#endregion

		#region Instance properties.

		/// <summary>
		/// DispIds run from 0 to 22 here. With no id property, numbering starts at CommandName, so
		/// each later member sits one lower than in the derived wrappers: for example, Message is 1
		/// here and 2 in InstanceOwnerException.
		/// </summary>
		[DispId(0)]
		public XName CommandName { get { return _InstancePersistenceException.CommandName; } }

		[DispId(1)]
		public string Message { get { return _InstancePersistenceException.Message; } }

		/// <summary>
		/// Each read calls Wrap&lt;IDictionary&gt; on the inner Data afresh.
		/// </summary>
		[DispId(2)]
		public IDictionary Data { get { return _InstancePersistenceException.Data.Wrap<IDictionary>(); } }

		[DispId(3)]
		public Exception InnerException { get { return _InstancePersistenceException.InnerException; } }

		[DispId(4)]
		public MethodBase TargetSite { get { return _InstancePersistenceException.TargetSite; } }

		[DispId(5)]
		public string StackTrace { get { return _InstancePersistenceException.StackTrace; } }

		/// <summary>
		/// HelpLink and Source write through to the inner exception, while HResult stays read-only.
		/// </summary>
		[DispId(6)]
		public string HelpLink { get { return _InstancePersistenceException.HelpLink; } set { _InstancePersistenceException.HelpLink = value; } }

		[DispId(7)]
		public string Source { get { return _InstancePersistenceException.Source; } set { _InstancePersistenceException.Source = value; } }

		[DispId(8)]
		public int HResult { get { return _InstancePersistenceException.HResult; } }

		#endregion

		#region Instance methods.

		/// <summary>
		/// Serialization data comes from the inner exception, not from the wrapper.
		/// </summary>
		[DispId(9)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) { _InstancePersistenceException.GetObjectData(info, context); }

		[DispId(10)]
		public Exception GetBaseException() { return _InstancePersistenceException.GetBaseException(); }

		[DispId(11)]
		public override string ToString() { return _InstancePersistenceException.ToString(); }

		/// <summary>
		/// Compares the inner exception with the argument after ClrUtils.UnwrapObject; Exception
		/// equality is reference identity.
		/// </summary>
		[DispId(12)]
		public override bool Equals(object obj) { return _InstancePersistenceException.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(13)]
		public bool Equals(ClrObject obj) { return _InstancePersistenceException.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Delegating the hash keeps it consistent with the forwarding Equals.
		/// </summary>
		[DispId(14)]
		public override int GetHashCode() { return _InstancePersistenceException.GetHashCode(); }

		/// <summary>
		/// Presents the same inner object through the Exception wrapper by Wrap&lt;T&gt;.
		/// </summary>
		[DispId(15)]
		public Exception AsException() { return _InstancePersistenceException.Wrap<Exception>(); }

		[DispId(16)]
		public ISerializable AsISerializable() { return _InstancePersistenceException.Wrap<ISerializable>(); }

		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() { return _InstancePersistenceException.Wrap<VallaRel.Runtime.InteropServices._Exception>(); }

		#endregion

		#region IReflect

		/// <summary>
		/// Shadowed with new, so the framework type is reported only when the call is bound through
		/// this class.
		/// </summary>
		[DispId(18)]
		public new Type GetType() { return _InstancePersistenceException.GetType(); }

		/// <summary>
		/// Uses object.GetType, which gives this wrapper class.
		/// </summary>
		[DispId(19)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(20)]
		public object Unwrap() { return _InstancePersistenceException; }

		/// <summary>
		/// Calls AsPointer on the inner exception rather than on the wrapper.
		/// </summary>
		[DispId(21)]
		public IntPtr AsPointer() { return _InstancePersistenceException.AsPointer(); }

		[DispId(22)]
		public ClrObject AsClrObject() { return _InstancePersistenceException.AsClrObject(); }

		#endregion
	}
}
