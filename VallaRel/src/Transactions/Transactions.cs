/*
 * Exposes System.Transactions to a host that calls through dispatch identifiers, forwarding each
 * call to the runtime type and converting arguments and results between wrapper types and runtime
 * types. TransactionInterop and TransactionManager have no instance fields and pass straight
 * through to the runtime's static members. The only shared state is a static map in
 * TransactionManager that pairs each host event delegate with the runtime delegate subscribed for
 * it. The two exception classes and TransactionScope each hold one runtime instance, which their
 * constructors either create or adopt from a caller, and their members read or act on that
 * instance. Implicit operators let code move between a wrapper, its runtime instance and a generic
 * ClrObject handle, mapping null to null.
 */
using System;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Policy;

using VallaRel.Common;

namespace VallaRel.Transactions
{
	/// <summary>
	/// Has no fields: each method forwards to the runtime's static TransactionInterop and casts the
	/// result, so every instance gives the same answers.
	/// </summary>
	public class TransactionInterop
	{
		/// <summary>
		/// The whereabouts come from GetWhereabouts on the receiving side. The sender turns its
		/// transaction into a cookie for that receiver, and the receiver passes the cookie to
		/// GetTransactionFromExportCookie. Asking for a cookie can promote a local transaction to a
		/// distributed one.
		/// </summary>
		[DispId(0)]
		public ByteArray GetExportCookie(Transaction transaction, ByteArray whereabouts)
		{
			return (ByteArray)System.Transactions.TransactionInterop.GetExportCookie(transaction, whereabouts);
		}
		[DispId(1)]
		public Transaction GetTransactionFromExportCookie(ByteArray cookie)
		{
			return (Transaction)System.Transactions.TransactionInterop.GetTransactionFromExportCookie(cookie);
		}
		/// <summary>
		/// A propagation token carries a transaction to another application domain or process,
		/// where GetTransactionFromTransmitterPropagationToken rebuilds it. Obtaining the token can
		/// promote the transaction.
		/// </summary>
		[DispId(2)]
		public ByteArray GetTransmitterPropagationToken(Transaction transaction)
		{
			return (ByteArray)System.Transactions.TransactionInterop.GetTransmitterPropagationToken(transaction);
		}
		[DispId(3)]
		public Transaction GetTransactionFromTransmitterPropagationToken(ByteArray propagationToken)
		{
			return (Transaction)System.Transactions.TransactionInterop.GetTransactionFromTransmitterPropagationToken(propagationToken);
		}
		/// <summary>
		/// The native transaction object is wrapped through ClrUtils.Wrap instead of cast like the
		/// byte-array results. Obtaining it promotes the transaction to a distributed one.
		/// </summary>
		[DispId(4)]
		public IDtcTransaction GetDtcTransaction(Transaction transaction)
		{
			return ClrUtils.Wrap<IDtcTransaction>(System.Transactions.TransactionInterop.GetDtcTransaction(transaction));
		}
		[DispId(5)]
		public Transaction GetTransactionFromDtcTransaction(IDtcTransaction transactionNative)
		{
			// The host interface is unwrapped to the runtime's IDtcTransaction before the runtime
			// sees it, and the rebuilt transaction is cast back to the host Transaction.
			return (Transaction)System.Transactions.TransactionInterop.GetTransactionFromDtcTransaction(ClrUtils.UnWrap<System.Transactions.IDtcTransaction>(transactionNative));
		}
		[DispId(6)]
		public ByteArray GetWhereabouts()
		{
			return (ByteArray)System.Transactions.TransactionInterop.GetWhereabouts();
		}
	}

	/// <summary>
	/// Forwards to the runtime's static TransactionManager, so settings and subscriptions made
	/// through any instance affect the whole process.
	/// </summary>
	public class TransactionManager
	{
		/// <summary>
		/// Maps each host delegate to the one runtime delegate built for it, so removal can hand
		/// the runtime event the same instance that was added. A freshly built lambda would not
		/// match, and the unsubscribe would do nothing. Keys compare by delegate equality, so two
		/// host delegates over the same target and method share one entry. Access is guarded by
		/// locking the dictionary itself.
		/// </summary>
		static readonly Dictionary<TransactionStartedEventHandler, System.Transactions.TransactionStartedEventHandler> _distributedTransactionStartedHandlers = new Dictionary<TransactionStartedEventHandler, System.Transactions.TransactionStartedEventHandler>();

		[DispId(0)]
		public HostCurrentTransactionCallback HostCurrentCallback
		{
			get
			{
				// Each get builds a new wrapper delegate, so two reads never return the same
				// instance. The wrapper calls the runtime callback that was set when it was read,
				// not whatever is set at the time it runs.
				System.Transactions.HostCurrentTransactionCallback callback = System.Transactions.TransactionManager.HostCurrentCallback;
				if (callback != null)
				{
					return new HostCurrentTransactionCallback(() =>
						{
							return (Transaction)callback();
						});
				}
				return null;
			}
			// Null clears the runtime callback. Otherwise the runtime gets a new delegate that
			// captures value and casts its result. A later read wraps that delegate again, so the
			// getter never returns the instance that was set.
			set
			{
				if (value == null)
				{
					System.Transactions.TransactionManager.HostCurrentCallback = null;
					return;
				}
				System.Transactions.TransactionManager.HostCurrentCallback = new System.Transactions.HostCurrentTransactionCallback(() =>
				{
					return (System.Transactions.Transaction)value();
				});
			}
		}

		[DispId(1)]
		public TimeSpan DefaultTimeout
		{
			get
			{
				return (TimeSpan)System.Transactions.TransactionManager.DefaultTimeout;
			}
		}

		/// <summary>
		/// The runtime caps any timeout a transaction or scope asks for at this value, so
		/// requesting more than the maximum yields the maximum.
		/// </summary>
		[DispId(2)]
		public TimeSpan MaximumTimeout
		{
			get
			{
				return (TimeSpan)System.Transactions.TransactionManager.MaximumTimeout;
			}
		}

		/// <summary>
		/// Null is ignored. The runtime delegate is found or created under the lock and then
		/// subscribed outside it. Adding the same host delegate twice reuses one runtime delegate
		/// but subscribes it twice, so it runs twice per event until it is removed twice.
		/// </summary>
		[DispId(3)]
		public void Add_DistributedTransactionStarted(TransactionStartedEventHandler Event)
		{
			if (Event != null)
			{
				System.Transactions.TransactionStartedEventHandler handler;
				lock (_distributedTransactionStartedHandlers)
				{
					if (!_distributedTransactionStartedHandlers.TryGetValue(Event, out handler))
					{
						// The runtime event arguments are cast to the host TransactionEventArgs
						// before the host delegate runs.
						handler = new System.Transactions.TransactionStartedEventHandler((object sender, System.Transactions.TransactionEventArgs e) => { Event(sender, (TransactionEventArgs)e); });
						_distributedTransactionStartedHandlers[Event] = handler;
					}
				}
				System.Transactions.TransactionManager.DistributedTransactionStarted += handler;
			}
		}

		/// <summary>
		/// A host delegate that was never added returns early without touching the runtime event.
		/// Each call removes one subscription. The map entry stays, so a later add reuses the same
		/// runtime delegate.
		/// </summary>
		[DispId(4)]
		public void Remove_DistributedTransactionStarted(TransactionStartedEventHandler Event)
		{
			if (Event != null)
			{
				System.Transactions.TransactionStartedEventHandler handler;
				lock (_distributedTransactionStartedHandlers)
				{
					if (!_distributedTransactionStartedHandlers.TryGetValue(Event, out handler))
						return;
				}
				System.Transactions.TransactionManager.DistributedTransactionStarted -= handler;
			}
		}

		/// <summary>
		/// These overloads hand subscription to ClrEventCallbacks, keyed by the event name and the
		/// runtime TransactionManager type. They bypass the delegate map above, so a callback added
		/// here is removed through the matching pointer or delegate overload, not through the
		/// delegate-based removal.
		/// </summary>
		[DispId(5)]
		public void Add_DistributedTransactionStarted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("DistributedTransactionStarted", typeof(System.Transactions.TransactionManager), DelphiObject, FunctionPointer);
		}
	  
		/// <summary>
		/// Removal is keyed by the function pointer alone; the object pointer given when adding is
		/// not needed.
		/// </summary>
		[DispId(6)]
		public void Remove_DistributedTransactionStarted(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("DistributedTransactionStarted", typeof(System.Transactions.TransactionManager), FunctionPointer);
		}
	  
		[DispId(7)]
		public void Add_DistributedTransactionStarted(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("DistributedTransactionStarted", typeof(System.Transactions.TransactionManager), DelphiObject, ADelegate);
		}
	  
		/// <summary>
		/// Removal is keyed by the delegate alone, again without the object pointer.
		/// </summary>
		[DispId(8)]
		public void Remove_DistributedTransactionStarted(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("DistributedTransactionStarted", typeof(System.Transactions.TransactionManager), ADelegate);
		}

		/// <summary>
		/// recoveryInformation is the data a resource manager kept while preparing. The
		/// notification interface is unwrapped to the runtime type before reenlisting, and the
		/// runtime enlistment is cast back to the host type.
		/// </summary>
		[DispId(9)]
		public Enlistment Reenlist(Guid resourceManagerIdentifier, ByteArray recoveryInformation, IEnlistmentNotification enlistmentNotification)
		{
			return (Enlistment)System.Transactions.TransactionManager.Reenlist(resourceManagerIdentifier, recoveryInformation, ClrUtils.UnWrap<System.Transactions.IEnlistmentNotification>(enlistmentNotification));
		}
		/// <summary>
		/// Called once the resource manager has reenlisted everything it recovered, so the runtime
		/// can finish recovery for that identifier.
		/// </summary>
		[DispId(10)]
		public void RecoveryComplete(Guid resourceManagerIdentifier)
		{
			System.Transactions.TransactionManager.RecoveryComplete(resourceManagerIdentifier);
		}
	}

	/// <summary>
	/// Holds one runtime TransactionManagerCommunicationException and forwards its members to it.
	/// The field is set only in the constructors. Members dereference it, so a wrapper built around
	/// null throws NullReferenceException on first use.
	/// </summary>
	public class TransactionManagerCommunicationException : VallaRel.IClrObject
	{	
		System.Transactions.TransactionManagerCommunicationException _TransactionManagerCommunicationException;
		public TransactionManagerCommunicationException(System.Transactions.TransactionManagerCommunicationException transactionManagerCommunicationException)
		{
			_TransactionManagerCommunicationException = transactionManagerCommunicationException;
		}
		public TransactionManagerCommunicationException()
		{
			_TransactionManagerCommunicationException = new System.Transactions.TransactionManagerCommunicationException();
		}
		public TransactionManagerCommunicationException(System.String message)
		{
			_TransactionManagerCommunicationException = new System.Transactions.TransactionManagerCommunicationException(message);
		}
		public TransactionManagerCommunicationException(System.String message, Exception innerException)
		{
			_TransactionManagerCommunicationException = new System.Transactions.TransactionManagerCommunicationException(message, innerException);
		}
		/// <summary>
		/// Unwraps the host TransactionException to this specific runtime type, then adopts the
		/// result through the first constructor.
		/// </summary>
		public TransactionManagerCommunicationException(TransactionException transactionexception)
		: this(VallaRel.Common.ClrUtils.UnWrap<System.Transactions.TransactionManagerCommunicationException>(transactionexception))
		{
		}
		/// <summary>
		/// Null stays null in both directions. A non-null runtime exception gets a fresh wrapper on
		/// every conversion, so two conversions of one exception give different wrappers that still
		/// compare equal through Equals.
		/// </summary>
		public static implicit operator TransactionManagerCommunicationException(System.Transactions.TransactionManagerCommunicationException transactionManagerCommunicationException)
		{
			return (transactionManagerCommunicationException != null) ? new TransactionManagerCommunicationException(transactionManagerCommunicationException) : null;
		}
		public static implicit operator System.Transactions.TransactionManagerCommunicationException(TransactionManagerCommunicationException transactionManagerCommunicationException)
		{
			return (transactionManagerCommunicationException != null) ? transactionManagerCommunicationException._TransactionManagerCommunicationException : null;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the handle holds an object of another type.
		/// </summary>
		public static implicit operator TransactionManagerCommunicationException(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
				return new TransactionManagerCommunicationException((System.Transactions.TransactionManagerCommunicationException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator VallaRel.ClrObject(TransactionManagerCommunicationException transactionManagerCommunicationException)
		{
			return transactionManagerCommunicationException != null ? VallaRel.Common.ClrUtils.AsClrObject(transactionManagerCommunicationException._TransactionManagerCommunicationException) : null;
		}
	
		[DispId(0)]
		public string Message
		{
			get
			{
				return (string)(_TransactionManagerCommunicationException.Message);
			}
		}
		/// <summary>
		/// The runtime exception's data dictionary is exposed through ClrUtils.Wrap as the host
		/// dictionary interface.
		/// </summary>
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_TransactionManagerCommunicationException.Data);
			}
		}
		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception)(_TransactionManagerCommunicationException.InnerException);
			}
		}
		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase)(_TransactionManagerCommunicationException.TargetSite);
			}
		}
		[DispId(4)]
		public string StackTrace
		{
			get
			{
				return (string)(_TransactionManagerCommunicationException.StackTrace);
			}
		}
		/// <summary>
		/// HelpLink and Source are the only settable members. Writes go to the runtime exception,
		/// so every wrapper of that exception sees them.
		/// </summary>
		[DispId(5)]
		public string HelpLink
		{
			get
			{
				return (string)(_TransactionManagerCommunicationException.HelpLink);
			}
			set
			{
				_TransactionManagerCommunicationException.HelpLink = value;
			}
		}
		[DispId(6)]
		public string Source
		{
			get
			{
				return (string)(_TransactionManagerCommunicationException.Source);
			}
			set
			{
				_TransactionManagerCommunicationException.Source = value;
			}
		}
		[DispId(7)]
		public int HResult
		{
			get
			{
				return (int)(_TransactionManagerCommunicationException.HResult);
			}
		}
		[DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception)(_TransactionManagerCommunicationException.GetBaseException());
		}
		[DispId(9)]
		public override string ToString()
		{
			return (string)(_TransactionManagerCommunicationException.ToString());
		}
		/// <summary>
		/// Both arguments are converted to the runtime serialization types before the call.
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_TransactionManagerCommunicationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		/// <summary>
		/// The argument is unwrapped first, so this wrapper equals another wrapper, or the bare
		/// runtime exception, exactly when both refer to the same runtime instance, since
		/// exceptions keep reference equality.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return (bool)(_TransactionManagerCommunicationException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[DispId(12)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return (bool)(_TransactionManagerCommunicationException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		/// <summary>
		/// Taken from the runtime instance, so equal wrappers also share a hash code.
		/// </summary>
		[DispId(13)]
		public override int GetHashCode()
		{
			return (int)(_TransactionManagerCommunicationException.GetHashCode());
		}
		/// <summary>
		/// These three views wrap the same runtime instance as other host interfaces; no new
		/// exception is created.
		/// </summary>
		[DispId(14)]
		public TransactionException AsTransactionException()
		{
			return VallaRel.Common.ClrUtils.Wrap<TransactionException>(_TransactionManagerCommunicationException);
		}
		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TransactionManagerCommunicationException);
		}
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TransactionManagerCommunicationException);
		}
		/// <summary>
		/// GetType reports the runtime exception's type, while GetWrappedType reports this wrapper
		/// class.
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			return (Type)(_TransactionManagerCommunicationException.GetType());
		}
		[DispId(18)]
		public new Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}
		/// <summary>
		/// Unwrap returns the held instance itself, and AsPointer and AsClrObject produce host
		/// handles to that same instance.
		/// </summary>
		[DispId(19)]
		public new object Unwrap() {
			return _TransactionManagerCommunicationException;
		}
		[DispId(20)]
		public new IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_TransactionManagerCommunicationException);
		}
		[DispId(21)]
		public new VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_TransactionManagerCommunicationException);
		}
	}

	/// <summary>
	/// Has the same shape as the communication exception wrapper, over a runtime
	/// TransactionPromotionException, and conversions, equality and type queries behave the same
	/// way.
	/// </summary>
	public class TransactionPromotionException : VallaRel.IClrObject
	{	
		System.Transactions.TransactionPromotionException _TransactionPromotionException;
		public TransactionPromotionException(System.Transactions.TransactionPromotionException transactionPromotionException)
		{
			_TransactionPromotionException = transactionPromotionException;
		}
		public TransactionPromotionException()
		{
			_TransactionPromotionException = new System.Transactions.TransactionPromotionException();
		}
		public TransactionPromotionException(System.String message)
		{
			_TransactionPromotionException = new System.Transactions.TransactionPromotionException(message);
		}
		public TransactionPromotionException(System.String message, Exception innerException)
		{
			_TransactionPromotionException = new System.Transactions.TransactionPromotionException(message, innerException);
		}
		/// <summary>
		/// Unwraps the host TransactionException to a runtime TransactionPromotionException and
		/// adopts it through the first constructor.
		/// </summary>
		public TransactionPromotionException(TransactionException transactionexception)
		: this(VallaRel.Common.ClrUtils.UnWrap<System.Transactions.TransactionPromotionException>(transactionexception))
		{
		}
		public static implicit operator TransactionPromotionException(System.Transactions.TransactionPromotionException transactionPromotionException)
		{
			return (transactionPromotionException != null) ? new TransactionPromotionException(transactionPromotionException) : null;
		}
		public static implicit operator System.Transactions.TransactionPromotionException(TransactionPromotionException transactionPromotionException)
		{
			return (transactionPromotionException != null) ? transactionPromotionException._TransactionPromotionException : null;
		}
		/// <summary>
		/// Throws InvalidCastException when the handle's object is not a runtime
		/// TransactionPromotionException.
		/// </summary>
		public static implicit operator TransactionPromotionException(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
				return new TransactionPromotionException((System.Transactions.TransactionPromotionException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator VallaRel.ClrObject(TransactionPromotionException transactionPromotionException)
		{
			return transactionPromotionException != null ? VallaRel.Common.ClrUtils.AsClrObject(transactionPromotionException._TransactionPromotionException) : null;
		}
	
		[DispId(0)]
		public string Message
		{
			get
			{
				return (string)(_TransactionPromotionException.Message);
			}
		}
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_TransactionPromotionException.Data);
			}
		}
		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception)(_TransactionPromotionException.InnerException);
			}
		}
		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase)(_TransactionPromotionException.TargetSite);
			}
		}
		[DispId(4)]
		public string StackTrace
		{
			get
			{
				return (string)(_TransactionPromotionException.StackTrace);
			}
		}
		[DispId(5)]
		public string HelpLink
		{
			get
			{
				return (string)(_TransactionPromotionException.HelpLink);
			}
			set
			{
				_TransactionPromotionException.HelpLink = value;
			}
		}
		[DispId(6)]
		public string Source
		{
			get
			{
				return (string)(_TransactionPromotionException.Source);
			}
			set
			{
				_TransactionPromotionException.Source = value;
			}
		}
		[DispId(7)]
		public int HResult
		{
			get
			{
				return (int)(_TransactionPromotionException.HResult);
			}
		}
		[DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception)(_TransactionPromotionException.GetBaseException());
		}
		[DispId(9)]
		public override string ToString()
		{
			return (string)(_TransactionPromotionException.ToString());
		}
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_TransactionPromotionException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		/// <summary>
		/// Arguments are unwrapped first, so equality holds only when both sides reach the same
		/// runtime instance.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return (bool)(_TransactionPromotionException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[DispId(12)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return (bool)(_TransactionPromotionException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[DispId(13)]
		public override int GetHashCode()
		{
			return (int)(_TransactionPromotionException.GetHashCode());
		}
		[DispId(14)]
		public TransactionException AsTransactionException()
		{
			return VallaRel.Common.ClrUtils.Wrap<TransactionException>(_TransactionPromotionException);
		}
		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TransactionPromotionException);
		}
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TransactionPromotionException);
		}
		/// <summary>
		/// GetType gives the runtime exception's type; GetWrappedType gives this wrapper class.
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			return (Type)(_TransactionPromotionException.GetType());
		}
		[DispId(18)]
		public new Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}
		[DispId(19)]
		public new object Unwrap() {
			return _TransactionPromotionException;
		}
		[DispId(20)]
		public new IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_TransactionPromotionException);
		}
		[DispId(21)]
		public new VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_TransactionPromotionException);
		}
	}

	/// <summary>
	/// Holds one runtime TransactionScope, created by a constructor or adopted from a caller.
	/// Creating a runtime scope sets the ambient transaction on the current thread, so constructing
	/// this wrapper already has that effect. Nested scopes are disposed in reverse order of
	/// creation.
	/// </summary>
	public class TransactionScope : VallaRel.IClrObject
	{	
		System.Transactions.TransactionScope _TransactionScope;
		public TransactionScope(System.Transactions.TransactionScope transactionScope)
		{
			_TransactionScope = transactionScope;
		}
		public TransactionScope()
		{
			_TransactionScope = new System.Transactions.TransactionScope();
		}
		public TransactionScope(System.Transactions.TransactionScopeOption scopeOption)
		{
			_TransactionScope = new System.Transactions.TransactionScope(scopeOption);
		}
		/// <summary>
		/// With TransactionScopeAsyncFlowOption.Enabled the ambient transaction follows the code
		/// across await continuations; otherwise the scope stays tied to its thread.
		/// </summary>
		public TransactionScope(System.Transactions.TransactionScopeAsyncFlowOption asyncFlowOption)
		{
			_TransactionScope = new System.Transactions.TransactionScope(asyncFlowOption);
		}
		public TransactionScope(System.Transactions.TransactionScopeOption scopeOption, System.Transactions.TransactionScopeAsyncFlowOption asyncFlowOption)
		{
			_TransactionScope = new System.Transactions.TransactionScope(scopeOption, asyncFlowOption);
		}
		public TransactionScope(System.Transactions.TransactionScopeOption scopeOption, TimeSpan scopeTimeout)
		{
			_TransactionScope = new System.Transactions.TransactionScope(scopeOption, scopeTimeout);
		}
		public TransactionScope(System.Transactions.TransactionScopeOption scopeOption, TimeSpan scopeTimeout, System.Transactions.TransactionScopeAsyncFlowOption asyncFlowOption)
		{
			_TransactionScope = new System.Transactions.TransactionScope(scopeOption, scopeTimeout, asyncFlowOption);
		}
		/// <summary>
		/// The host TransactionOptions value is converted to the runtime type as it is passed. The
		/// scope option still decides whether to join, create or suppress an ambient transaction.
		/// </summary>
		public TransactionScope(System.Transactions.TransactionScopeOption scopeOption, TransactionOptions transactionOptions)
		{
			_TransactionScope = new System.Transactions.TransactionScope(scopeOption, transactionOptions);
		}
		public TransactionScope(System.Transactions.TransactionScopeOption scopeOption, TransactionOptions transactionOptions, System.Transactions.TransactionScopeAsyncFlowOption asyncFlowOption)
		{
			_TransactionScope = new System.Transactions.TransactionScope(scopeOption, transactionOptions, asyncFlowOption);
		}
		public TransactionScope(System.Transactions.TransactionScopeOption scopeOption, TransactionOptions transactionOptions, System.Transactions.EnterpriseServicesInteropOption interopOption)
		{
			_TransactionScope = new System.Transactions.TransactionScope(scopeOption, transactionOptions, interopOption);
		}
		/// <summary>
		/// Passing a transaction makes the scope use it as the ambient transaction instead of
		/// choosing one by option; the host Transaction is converted to the runtime type as it is
		/// passed.
		/// </summary>
		public TransactionScope(Transaction transactionToUse)
		{
			_TransactionScope = new System.Transactions.TransactionScope(transactionToUse);
		}
		public TransactionScope(Transaction transactionToUse, System.Transactions.TransactionScopeAsyncFlowOption asyncFlowOption)
		{
			_TransactionScope = new System.Transactions.TransactionScope(transactionToUse, asyncFlowOption);
		}
		public TransactionScope(Transaction transactionToUse, TimeSpan scopeTimeout)
		{
			_TransactionScope = new System.Transactions.TransactionScope(transactionToUse, scopeTimeout);
		}
		public TransactionScope(Transaction transactionToUse, TimeSpan scopeTimeout, System.Transactions.TransactionScopeAsyncFlowOption asyncFlowOption)
		{
			_TransactionScope = new System.Transactions.TransactionScope(transactionToUse, scopeTimeout, asyncFlowOption);
		}
		public TransactionScope(Transaction transactionToUse, TimeSpan scopeTimeout, System.Transactions.EnterpriseServicesInteropOption interopOption)
		{
			_TransactionScope = new System.Transactions.TransactionScope(transactionToUse, scopeTimeout, interopOption);
		}
	
		public static implicit operator TransactionScope(System.Transactions.TransactionScope transactionScope)
		{
			return (transactionScope != null) ? new TransactionScope(transactionScope) : null;
		}
		public static implicit operator System.Transactions.TransactionScope(TransactionScope transactionScope)
		{
			return (transactionScope != null) ? transactionScope._TransactionScope : null;
		}
		public static implicit operator TransactionScope(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
				return new TransactionScope((System.Transactions.TransactionScope)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator VallaRel.ClrObject(TransactionScope transactionScope)
		{
			return transactionScope != null ? VallaRel.Common.ClrUtils.AsClrObject(transactionScope._TransactionScope) : null;
		}
	
		/// <summary>
		/// Disposing without a prior Complete aborts the transaction the scope created, or dooms
		/// the enclosing one it joined. Complete must come first for a commit.
		/// </summary>
		[DispId(0)]
		public void Dispose()
		{
			_TransactionScope.Dispose();
		}
		/// <summary>
		/// Only votes to commit; the commit itself happens when the root scope is disposed. A
		/// second call throws InvalidOperationException.
		/// </summary>
		[DispId(1)]
		public void Complete()
		{
			_TransactionScope.Complete();
		}
		[DispId(2)]
		public override string ToString()
		{
			return (string)(_TransactionScope.ToString());
		}
		/// <summary>
		/// The argument is unwrapped first, and the runtime scope keeps reference equality, so this
		/// holds only for the same runtime instance.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return (bool)(_TransactionScope.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[DispId(4)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return (bool)(_TransactionScope.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[DispId(5)]
		public override int GetHashCode()
		{
			return (int)(_TransactionScope.GetHashCode());
		}
		/// <summary>
		/// Disposing through this view disposes the same runtime scope that Dispose above acts on.
		/// </summary>
		[DispId(6)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_TransactionScope);
		}
		/// <summary>
		/// As in the exception wrappers, GetType reports the runtime type and GetWrappedType this
		/// wrapper class.
		/// </summary>
		[DispId(7)]
		public new Type GetType()
		{
			return (Type)(_TransactionScope.GetType());
		}
		[DispId(8)]
		public new Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}
		/// <summary>
		/// The handles returned here refer to the live scope, so disposing through them ends the
		/// scope this wrapper holds.
		/// </summary>
		[DispId(9)]
		public new object Unwrap() {
			return _TransactionScope;
		}
		[DispId(10)]
		public new IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_TransactionScope);
		}
		[DispId(11)]
		public new VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_TransactionScope);
		}
	}
}
