/*
 * Wraps one System.Messaging.Message so a caller reaching members by dispatch id can build,
 * inspect and dispose a queue message. Constructors either adopt an existing framework message or
 * create one from a body and an optional formatter. Implicit conversions link the wrapper, the
 * framework message and ClrObject. Properties and methods forward to the held message, and
 * formatter, site, container and component views pass through ClrUtils Wrap and UnWrap. Disposed
 * subscriptions come in three forms: managed handlers tracked by this instance, and pointer or
 * delegate callbacks registered with ClrEventCallbacks.Instance.
 */
using System;
using System.Collections.Generic;
using System.Messaging;

namespace VallaRel.Messaging
{
	public class Message : IClrObject
	{
		/// <summary>
		/// The framework message every member reads and writes. Several wrappers can hold the same
		/// message, because each implicit conversion from the framework type builds a new wrapper.
		/// </summary>
		private System.Messaging.Message _Message;

		/// <summary>
		/// Pairs each caller handler with the System.EventHandler actually subscribed to the
		/// framework event. Unsubscribing needs that exact delegate instance, and a freshly built
		/// lambda would not match it. The list belongs to this wrapper object alone, so a handler
		/// added through one wrapper cannot be removed through another wrapper of the same message.
		/// </summary>
		private List<KeyValuePair<EventHandler, System.EventHandler>> _DisposedHandlers = new List<KeyValuePair<EventHandler, System.EventHandler>>();

		public Message(System.Messaging.Message message)
		{
			_Message = message;
		}

		public Message()
		{
			_Message = new System.Messaging.Message();
		}

		/// <summary>
		/// The body is passed as given; the ClrObject overload below unwraps it through ClrUtils
		/// first.
		/// </summary>
		public Message(object body)
		{
			_Message = new System.Messaging.Message(body);
		}

		public Message(ClrObject body)
		{
			_Message = new System.Messaging.Message(VallaRel.Common.ClrUtils.UnwrapObject(body));
		}

		public Message(object body, VallaRel.Messaging.IMessageFormatter formatter)
		{
			// The VallaRel formatter is unwrapped to the framework interface before the framework
			// constructor stores it with the body.
			_Message = new System.Messaging.Message(body, VallaRel.Common.ClrUtils.UnWrap<System.Messaging.IMessageFormatter>(formatter));
		}

		public Message(ClrObject body, VallaRel.Messaging.IMessageFormatter formatter)
		{
			_Message = new System.Messaging.Message(VallaRel.Common.ClrUtils.UnwrapObject(body), VallaRel.Common.ClrUtils.UnWrap<System.Messaging.IMessageFormatter>(formatter));
		}

		/// <summary>
		/// Unwraps the component to a framework Message and chains to the first constructor, which
		/// stores the result as the held message.
		/// </summary>
		public Message(VallaRel.ComponentModel.Component component)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Messaging.Message>(component))
		{}

		/// <summary>
		/// Builds a new wrapper on every conversion; null stays null.
		/// </summary>
		public static implicit operator Message(System.Messaging.Message message)
		{
			return message == null ? null : new Message(message);
		}

		public static implicit operator System.Messaging.Message(Message message)
		{
			return message?._Message;
		}

		public static implicit operator Message(ClrObject rObject)
		{
			// Casts the unwrapped value to the framework Message, so a ClrObject holding another
			// type throws InvalidCastException; a null ClrObject gives null.
			return rObject == null ? null : new Message((System.Messaging.Message)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(Message message)
		{
			return message == null ? null : VallaRel.Common.ClrUtils.AsClrObject(message._Message);
		}

		#region Exposed Methods
		/// <summary>
		/// Dispatch ids are fixed per member for late-bound callers, so renumbering one sends
		/// existing callers to a different member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Messaging.Acknowledgment Acknowledgment
		{
			get
			{
				return _Message.Acknowledgment;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public System.Messaging.AcknowledgeTypes AcknowledgeType
		{
			get
			{
				return _Message.AcknowledgeType;
			}
			set
			{
				_Message.AcknowledgeType = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Messaging.MessageQueue AdministrationQueue
		{
			get
			{
				// The framework queue converts implicitly to the VallaRel MessageQueue wrapper on
				// get and back on set; the other queue properties work the same way.
				return _Message.AdministrationQueue;
			}
			set
			{
				_Message.AdministrationQueue = value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int AppSpecific
		{
			get
			{
				return _Message.AppSpecific;
			}
			set
			{
				_Message.AppSpecific = value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public System.DateTime ArrivedTime
		{
			get
			{
				// Filled in when a message is received; System.Messaging throws
				// InvalidOperationException when the value was not retrieved, as on a message
				// built locally.
				return _Message.ArrivedTime;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool AttachSenderId
		{
			get
			{
				return _Message.AttachSenderId;
			}
			set
			{
				_Message.AttachSenderId = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Authenticated
		{
			get
			{
				return _Message.Authenticated;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public string AuthenticationProviderName
		{
			get
			{
				return _Message.AuthenticationProviderName;
			}
			set
			{
				_Message.AuthenticationProviderName = value;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Messaging.CryptographicProviderType AuthenticationProviderType
		{
			get
			{
				return _Message.AuthenticationProviderType;
			}
			set
			{
				_Message.AuthenticationProviderType = value;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public object Body
		{
			get
			{
				// Passes the body as a raw object in both directions; Body_ is the variant that
				// goes through ClrUtils to give or take a ClrObject.
				return _Message.Body;
			}
			set
			{
				_Message.Body = value;
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject Body_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_Message.Body);
			}
			set
			{
				_Message.Body = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.IO.Stream BodyStream
		{
			get
			{
				// Converts implicitly between the framework Stream and the VallaRel Stream wrapper
				// on get and set.
				return _Message.BodyStream;
			}
			set
			{
				_Message.BodyStream = value;
			}
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BodyType
		{
			get
			{
				return _Message.BodyType;
			}
			set
			{
				_Message.BodyType = value;
			}
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Guid ConnectorType
		{
			get
			{
				return _Message.ConnectorType;
			}
			set
			{
				_Message.ConnectorType = value;
			}
		}

		[System.Runtime.InteropServices.DispId(14)]
		public string CorrelationId
		{
			get
			{
				return _Message.CorrelationId;
			}
			set
			{
				_Message.CorrelationId = value;
			}
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Messaging.MessageQueue DestinationQueue
		{
			get
			{
				return _Message.DestinationQueue;
			}
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ByteArray DestinationSymmetricKey
		{
			get
			{
				// Byte-array properties convert implicitly between the framework byte arrays and
				// ByteArray in both directions.
				return _Message.DestinationSymmetricKey;
			}
			set
			{
				_Message.DestinationSymmetricKey = value;
			}
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ByteArray DigitalSignature
		{
			get
			{
				return _Message.DigitalSignature;
			}
			set
			{
				_Message.DigitalSignature = value;
			}
		}

		[System.Runtime.InteropServices.DispId(18)]
		public System.Messaging.EncryptionAlgorithm EncryptionAlgorithm
		{
			get
			{
				return _Message.EncryptionAlgorithm;
			}
			set
			{
				_Message.EncryptionAlgorithm = value;
			}
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ByteArray Extension
		{
			get
			{
				return _Message.Extension;
			}
			set
			{
				_Message.Extension = value;
			}
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Messaging.IMessageFormatter Formatter
		{
			get
			{
				// The framework formatter is wrapped as a VallaRel IMessageFormatter on each read,
				// and a VallaRel formatter is unwrapped to the framework interface on write.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Messaging.IMessageFormatter>(_Message.Formatter);
			}
			set
			{
				_Message.Formatter = VallaRel.Common.ClrUtils.UnWrap<System.Messaging.IMessageFormatter>(value);
			}
		}

		[System.Runtime.InteropServices.DispId(21)]
		public System.Messaging.HashAlgorithm HashAlgorithm
		{
			get
			{
				return _Message.HashAlgorithm;
			}
			set
			{
				_Message.HashAlgorithm = value;
			}
		}

		[System.Runtime.InteropServices.DispId(22)]
		public string Id
		{
			get
			{
				return _Message.Id;
			}
		}

		[System.Runtime.InteropServices.DispId(23)]
		public bool IsFirstInTransaction
		{
			get
			{
				return _Message.IsFirstInTransaction;
			}
		}

		[System.Runtime.InteropServices.DispId(24)]
		public bool IsLastInTransaction
		{
			get
			{
				return _Message.IsLastInTransaction;
			}
		}

		[System.Runtime.InteropServices.DispId(25)]
		public string Label
		{
			get
			{
				return _Message.Label;
			}
			set
			{
				_Message.Label = value;
			}
		}

		[System.Runtime.InteropServices.DispId(26)]
		public long LookupId
		{
			get
			{
				return _Message.LookupId;
			}
		}

		[System.Runtime.InteropServices.DispId(27)]
		public System.Messaging.MessageType MessageType
		{
			get
			{
				return _Message.MessageType;
			}
		}

		[System.Runtime.InteropServices.DispId(28)]
		public System.Messaging.MessagePriority Priority
		{
			get
			{
				return _Message.Priority;
			}
			set
			{
				_Message.Priority = value;
			}
		}

		[System.Runtime.InteropServices.DispId(29)]
		public bool Recoverable
		{
			get
			{
				return _Message.Recoverable;
			}
			set
			{
				_Message.Recoverable = value;
			}
		}

		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Messaging.MessageQueue ResponseQueue
		{
			get
			{
				return _Message.ResponseQueue;
			}
			set
			{
				_Message.ResponseQueue = value;
			}
		}

		[System.Runtime.InteropServices.DispId(31)]
		public SecurityContext SecurityContext
		{
			get
			{
				return _Message.SecurityContext;
			}
			set
			{
				_Message.SecurityContext = value;
			}
		}

		[System.Runtime.InteropServices.DispId(32)]
		public ByteArray SenderCertificate
		{
			get
			{
				return _Message.SenderCertificate;
			}
			set
			{
				_Message.SenderCertificate = value;
			}
		}

		[System.Runtime.InteropServices.DispId(33)]
		public ByteArray SenderId
		{
			get
			{
				return _Message.SenderId;
			}
		}

		[System.Runtime.InteropServices.DispId(34)]
		public long SenderVersion
		{
			get
			{
				return _Message.SenderVersion;
			}
		}

		[System.Runtime.InteropServices.DispId(35)]
		public System.DateTime SentTime
		{
			get
			{
				return _Message.SentTime;
			}
		}

		[System.Runtime.InteropServices.DispId(36)]
		public string SourceMachine
		{
			get
			{
				return _Message.SourceMachine;
			}
		}

		[System.Runtime.InteropServices.DispId(37)]
		public TimeSpan TimeToBeReceived
		{
			get
			{
				return _Message.TimeToBeReceived;
			}
			set
			{
				_Message.TimeToBeReceived = value;
			}
		}

		[System.Runtime.InteropServices.DispId(38)]
		public TimeSpan TimeToReachQueue
		{
			get
			{
				return _Message.TimeToReachQueue;
			}
			set
			{
				_Message.TimeToReachQueue = value;
			}
		}

		[System.Runtime.InteropServices.DispId(39)]
		public string TransactionId
		{
			get
			{
				return _Message.TransactionId;
			}
		}

		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Messaging.MessageQueue TransactionStatusQueue
		{
			get
			{
				return _Message.TransactionStatusQueue;
			}
			set
			{
				_Message.TransactionStatusQueue = value;
			}
		}

		[System.Runtime.InteropServices.DispId(41)]
		public bool UseAuthentication
		{
			get
			{
				return _Message.UseAuthentication;
			}
			set
			{
				_Message.UseAuthentication = value;
			}
		}

		[System.Runtime.InteropServices.DispId(42)]
		public bool UseDeadLetterQueue
		{
			get
			{
				return _Message.UseDeadLetterQueue;
			}
			set
			{
				_Message.UseDeadLetterQueue = value;
			}
		}

		[System.Runtime.InteropServices.DispId(43)]
		public bool UseEncryption
		{
			get
			{
				return _Message.UseEncryption;
			}
			set
			{
				_Message.UseEncryption = value;
			}
		}

		[System.Runtime.InteropServices.DispId(44)]
		public bool UseJournalQueue
		{
			get
			{
				return _Message.UseJournalQueue;
			}
			set
			{
				_Message.UseJournalQueue = value;
			}
		}

		[System.Runtime.InteropServices.DispId(45)]
		public bool UseTracing
		{
			get
			{
				return _Message.UseTracing;
			}
			set
			{
				_Message.UseTracing = value;
			}
		}

		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// Wrapped and unwrapped through ClrUtils in the same way as Formatter; Container
				// below is read-only.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_Message.Site);
			}
			set
			{
				_Message.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_Message.Container);
			}
		}

		/// <summary>
		/// Null handlers are ignored. Each call subscribes a new forwarding lambda, so adding the
		/// same handler twice makes it run twice per Disposed event and takes two removals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				// Adapts the caller's handler to System.EventHandler and passes sender and event
				// args through unchanged.
				System.EventHandler handler = (sender, e) =>
				{
					Event(sender, e);
				};
				_Message.Disposed += handler;
				// Recorded after subscribing so Remove_Disposed can find this lambda later.
				_DisposedHandlers.Add(new KeyValuePair<EventHandler, System.EventHandler>(Event, handler));
			}
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				// Matches with Equals and takes the last match, so among duplicates the most
				// recently added entry goes first. An unknown handler leaves everything unchanged.
				int index = _DisposedHandlers.FindLastIndex(pair => pair.Key.Equals(Event));
				if (index >= 0)
				{
					// The handler is unsubscribed and its list entry removed together, so the list
					// keeps mirroring what is attached to the framework event.
					_Message.Disposed -= _DisposedHandlers[index].Value;
					_DisposedHandlers.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// Registers a native callback by object and function pointer under the event name and the
		/// framework message. It does not touch _DisposedHandlers, so it can only be undone with
		/// the IntPtr overload of Remove_Disposed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Message, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Message, FunctionPointer);
		}

		/// <summary>
		/// Uses the same registry as the pointer form but is keyed by the delegate; undo it with
		/// Remove_Disposed(Delegate).
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Message, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Message, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(54)]
		public void Dispose()
		{
			 // Disposes the framework message itself, which every other wrapper of that message
			 // shares.
			 _Message.Dispose();
		}
		[System.Runtime.InteropServices.DispId(55)]
		public override string ToString()
		{
			return _Message.ToString();
		}
		[System.Runtime.InteropServices.DispId(56)]
		public object GetLifetimeService()
		{
			// Lifetime-service members forward to the framework message; the underscore variants
			// pass the result to ClrUtils.AsClrObject.
			return _Message.GetLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(57)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Message.GetLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(58)]
		public object InitializeLifetimeService()
		{
			return _Message.InitializeLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(59)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Message.InitializeLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(60)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The returned framework ObjRef converts implicitly to the VallaRel ObjRef wrapper.
			return _Message.CreateObjRef(requestedType);
		}
		[System.Runtime.InteropServices.DispId(61)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument, then uses the framework message's own Equals. GetHashCode also
			// forwards, so both follow the held message.
			return _Message.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(62)]
		public bool Equals(ClrObject obj)
		{
			return _Message.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(63)]
		public override int GetHashCode()
		{
			return _Message.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(64)]
		public VallaRel.ComponentModel.Component AsComponent()
		{
			// Each of the three As methods passes the same held message to ClrUtils.Wrap with a
			// different target type.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_Message);
		}
		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_Message);
		}
		[System.Runtime.InteropServices.DispId(66)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_Message);
		}
		[System.Runtime.InteropServices.DispId(67)]
		public Type GetType()
		{
			// Hides object.GetType and returns the framework message's type; GetWrappedType
			// returns this wrapper's own type through base.GetType.
			return _Message.GetType();
		}
		[System.Runtime.InteropServices.DispId(68)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(69)]
		public object Unwrap()
		{
			// Returns the held framework message reference itself.
			return _Message;
		}
		[System.Runtime.InteropServices.DispId(70)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_Message);
		}
		[System.Runtime.InteropServices.DispId(71)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Message);
		}
		#endregion
	}
}
