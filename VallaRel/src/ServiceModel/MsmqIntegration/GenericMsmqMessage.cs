/*
 * Exposes a System.ServiceModel.MsmqIntegration.MsmqMessage<T> instance through members tagged
 * with fixed DispId values, holding it as a ClrObject in _instance. A message is either adopted
 * from an existing object, which must be a constructed MsmqMessage<> generic, or built for a given
 * body type through CreateGenericMsmqMessage. Each property then reads or writes the same-named
 * property of the held message by name, through GetPropertyValue and SetPropertyValue. Apart from
 * the type argument, no message data is stored here. Implicit conversions to and from ClrObject
 * let callers move between this typed view and the untyped handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.MsmqIntegration;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.ServiceModel.MsmqIntegration
{
	#pragma warning disable 1591

	public class GenericMsmqMessage : IClrObject
	{
		/// <summary>
		/// The held message. It is assigned only during construction, so every member below relies
		/// on a constructor having completed.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// The message's type argument, returned unchanged by T. For MsmqMessage&lt;string&gt; this
		/// is typeof(string).
		/// </summary>
		private Type _t;

		/// <summary>
		/// Adopts an existing message. Null is rejected first. The object is then unwrapped so that
		/// the checks see the underlying type, which must be generic and must match
		/// MsmqMessage&lt;&gt;; otherwise an ApplicationException is thrown.
		/// </summary>
		public GenericMsmqMessage(
			object genericObject)
		{
			if (genericObject == null)
			{
				throw new System.ArgumentNullException("genericObject");
			}
			var instance = ClrUtils.UnwrapObject(genericObject);
			var t = instance.GetType();

			if (!t.IsGenericType)
			{
				throw new System.ApplicationException(
					"Object is not a generic type");
			}
			if (!ClrUtils.ValidateGenericType(t,
				typeof(MsmqMessage<>)))
			{
				throw new System.ApplicationException(
					"Object is not of generic type 'System.ServiceModel.MsmqIntegration.MsmqMessage<>'");
			}
			_instance = ClrUtils.AsClrObject(instance);
			// MsmqMessage<> has exactly one type parameter, so index 0 is the body type.
			_t = (Type)t.GetGenericArguments()[0];
		}

		/// <summary>
		/// Builds a new MsmqMessage&lt;t&gt;, passing the unwrapped body on as the constructor
		/// argument.
		/// </summary>
		public GenericMsmqMessage(
			Type t,
			object body)
		{
			CreateGenericMsmqMessage(t,
				ClrUtils.UnwrapObject(body));
		}

		/// <summary>
		/// Same as the object overload, but the body arrives as a ClrObject handle.
		/// </summary>
		public GenericMsmqMessage(
			Type t,
			ClrObject body)
		{
			CreateGenericMsmqMessage(t,
				ClrUtils.UnwrapObject(body));
		}

		/// <summary>
		/// Null maps to null. Anything else goes through the validating constructor, so a handle to
		/// a non-message throws rather than yielding null.
		/// </summary>
		public static implicit operator GenericMsmqMessage(
			ClrObject rObject)
		{
			if (rObject == null)
			{
				return null;
			}
			else
			{
				return new GenericMsmqMessage(
					ClrUtils.UnwrapObject(rObject));
			}
		}

		/// <summary>
		/// Hands back the held _instance itself, so the result refers to the same message that this
		/// object reads and writes.
		/// </summary>
		public static implicit operator ClrObject(
			GenericMsmqMessage genericObj)
		{
			if (genericObj == null)
			{
				return null;
			}
			else
			{
				return genericObj._instance;
			}
		}

		[DispId(0)]
		public Type T
		{
			get
			{
				return _t;
			}
		}

		[DispId(1)]
		public object Body
		{
			get
			{
				// The property is looked up by name at run time. The static type is object because
				// the body type is known only from _t.
				return _instance.GetPropertyValue<object>(
					"Body");
			}
			set
			{
				_instance.SetPropertyValue(
					"Body", value);
			}
		}

		/// <summary>
		/// Reads and writes the same Body property as above, but typed as a ClrObject handle.
		/// </summary>
		[DispId(2)]
		public ClrObject Body_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>(
					"Body");
			}
			set
			{
				_instance.SetPropertyValue(
					"Body", value);
			}
		}

		/// <summary>
		/// Nullable message fields surface as GenericNullable. The setters cast back to ClrObject
		/// before passing the value on.
		/// </summary>
		[DispId(3)]
		public GenericNullable AcknowledgeType
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"AcknowledgeType");
			}
			set
			{
				_instance.SetPropertyValue(
					"AcknowledgeType", (ClrObject)value);
			}
		}

		/// <summary>
		/// There is no setter here or on the other read-only properties, so these fields can only
		/// be observed through this class.
		/// </summary>
		[DispId(4)]
		public GenericNullable Acknowledgment
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"Acknowledgment");
			}
		}

		[DispId(5)]
		public Uri AdministrationQueue
		{
			get
			{
				return (Uri)_instance.GetPropertyValue<Uri>(
					"AdministrationQueue");
			}
			set
			{
				_instance.SetPropertyValue(
					"AdministrationQueue", (ClrObject)value);
			}
		}

		[DispId(6)]
		public GenericNullable AppSpecific
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"AppSpecific");
			}
			set
			{
				_instance.SetPropertyValue(
					"AppSpecific", (ClrObject)value);
			}
		}

		[DispId(7)]
		public GenericNullable ArrivedTime
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"ArrivedTime");
			}
		}

		[DispId(8)]
		public GenericNullable Authenticated
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"Authenticated");
			}
		}

		[DispId(9)]
		public GenericNullable BodyType
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"BodyType");
			}
			set
			{
				_instance.SetPropertyValue(
					"BodyType", (ClrObject)value);
			}
		}

		[DispId(10)]
		public string CorrelationId
		{
			get
			{
				return (string)_instance.GetPropertyValue<string>(
					"CorrelationId");
			}
			set
			{
				// Strings go to SetPropertyValue as object, unlike the ClrObject casts used for
				// the wrapped value types.
				_instance.SetPropertyValue(
					"CorrelationId", (object)value);
			}
		}

		[DispId(11)]
		public Uri DestinationQueue
		{
			get
			{
				return (Uri)_instance.GetPropertyValue<Uri>(
					"DestinationQueue");
			}
		}

		[DispId(12)]
		public ByteArray Extension
		{
			get
			{
				return (ByteArray)_instance.GetPropertyValue<ByteArray>(
					"Extension");
			}
			set
			{
				_instance.SetPropertyValue(
					"Extension", (ClrObject)value);
			}
		}

		[DispId(13)]
		public string Id
		{
			get
			{
				return (string)_instance.GetPropertyValue<string>(
					"Id");
			}
		}

		[DispId(14)]
		public string Label
		{
			get
			{
				return (string)_instance.GetPropertyValue<string>(
					"Label");
			}
			set
			{
				_instance.SetPropertyValue(
					"Label", (object)value);
			}
		}

		[DispId(15)]
		public GenericNullable MessageType
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"MessageType");
			}
		}

		[DispId(16)]
		public GenericNullable Priority
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"Priority");
			}
			set
			{
				_instance.SetPropertyValue(
					"Priority", (ClrObject)value);
			}
		}

		[DispId(17)]
		public Uri ResponseQueue
		{
			get
			{
				return (Uri)_instance.GetPropertyValue<Uri>(
					"ResponseQueue");
			}
			set
			{
				_instance.SetPropertyValue(
					"ResponseQueue", (ClrObject)value);
			}
		}

		[DispId(18)]
		public ByteArray SenderId
		{
			get
			{
				return (ByteArray)_instance.GetPropertyValue<ByteArray>(
					"SenderId");
			}
		}

		[DispId(19)]
		public GenericNullable SentTime
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"SentTime");
			}
		}

		[DispId(20)]
		public GenericNullable TimeToReachQueue
		{
			get
			{
				return (GenericNullable)_instance.GetPropertyValue<GenericNullable>(
					"TimeToReachQueue");
			}
			set
			{
				_instance.SetPropertyValue(
					"TimeToReachQueue", (ClrObject)value);
			}
		}

		/// <summary>
		/// Closes MsmqMessage&lt;&gt; over t and instantiates it with Activator. If arguments are
		/// present, the matching MsmqMessage&lt;T&gt; constructor is chosen; if not, the
		/// parameterless one is used. _t is assigned only after creation returns.
		/// </summary>
		private void CreateGenericMsmqMessage(
			Type t,
			params object[] args)
		{
			System.Type type = typeof(MsmqMessage<>).MakeGenericType((System.Type)t);
			if (args.Length > 0)
			{
				_instance = new ClrObject(
					System.Activator.CreateInstance(type, args));
			}
			else
			{
				_instance = new ClrObject(
					System.Activator.CreateInstance(type));
			}
			_t = t;
		}

		#region IClrObject methods

		/// <summary>
		/// These members forward to the same-named methods on the held message. Text, equality and
		/// hashing therefore come from that message.
		/// </summary>
		[DispId(21)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>(
				"ToString");
		}

		[DispId(22)]
		public override bool Equals(
			object obj)
		{
			// Passing the parameter types explicitly selects the Equals(object) overload by
			// signature.
			return _instance.InvokeMethod<bool>(
				"Equals",
				ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }),
				new object[] { obj });
		}

		[DispId(23)]
		public bool Equals(
			ClrObject obj)
		{
			return _instance.InvokeMethod<bool>(
				"Equals",
				ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }),
				new object[] { obj });
		}

		[DispId(24)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>(
				"GetHashCode");
		}

		[DispId(25)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(26)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(27)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(28)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(29)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}

		#endregion
	}

	#pragma warning restore 1591
}
