/*
 * Exposes a System.Transactions.CommittableTransaction to COM by holding one instance in a private
 * field and forwarding each call to it, converting wrapper arguments to framework types and
 * framework results back to wrappers. Implicit operators move between the wrapper, the framework
 * object and ClrObject, mapping null to null. Completion handlers are routed through
 * ClrEventCallbacks, keyed by event name and inner transaction, so that the remove methods can
 * locate what the add methods registered. A commit runs either synchronously through Commit or as
 * a BeginCommit and EndCommit pair.
 */
using System;
using System.Runtime.InteropServices;
using System.Transactions;
using VallaRel.Common;

namespace VallaRel.Transactions
{
	/// <summary>
	/// The Guid and DispId values form the COM contract that late-bound clients bind to, so
	/// changing or reusing any of them breaks existing callers.
	/// </summary>
	[Guid("F750F6E8-0EDB-4DEB-86DC-EA27C7F93D24")]
	[ComVisible(true)]
	public class CommittableTransaction : IClrObject
	{
		/// <summary>
		/// The only state; it is set once by a constructor and never reassigned, so every member
		/// acts on the same framework transaction.
		/// </summary>
		private System.Transactions.CommittableTransaction _CommittableTransaction;

		#region IClrObject members

		/// <summary>
		/// Stores the reference without copying it, so other holders of the same object see every
		/// commit or rollback made through this wrapper. A null argument is stored as is, and the
		/// first member call then throws NullReferenceException.
		/// </summary>
		public CommittableTransaction(System.Transactions.CommittableTransaction committableTransaction)
		{
			_CommittableTransaction = committableTransaction;
		}

		#endregion

		/// <summary>
		/// Creates a new framework transaction with the framework's default timeout and isolation
		/// level.
		/// </summary>
		public CommittableTransaction()
		{
			_CommittableTransaction = new System.Transactions.CommittableTransaction();
		}

		/// <summary>
		/// The framework aborts the transaction if it is still running when this timeout elapses.
		/// </summary>
		public CommittableTransaction(TimeSpan timeout)
		{
			_CommittableTransaction = new System.Transactions.CommittableTransaction(timeout);
		}

		/// <summary>
		/// options is the wrapper type and is converted implicitly; a null wrapper becomes a
		/// default System.Transactions.TransactionOptions rather than null, as the operator in
		/// TransactionOptions shows.
		/// </summary>
		public CommittableTransaction(TransactionOptions options)
		{
			_CommittableTransaction = new System.Transactions.CommittableTransaction(options);
		}

		/// <summary>
		/// UnWrap must yield a System.Transactions.CommittableTransaction, so the given wrapper has
		/// to stand for one and not for a plain transaction.
		/// </summary>
		public CommittableTransaction(Transaction transaction) : this(transaction.UnWrap<System.Transactions.CommittableTransaction>())
		{
		}

		/// <summary>
		/// Applied wherever a framework object is returned under this wrapper type; null stays
		/// null, so COM callers receive no object rather than a wrapper around nothing.
		/// </summary>
		public static implicit operator CommittableTransaction(System.Transactions.CommittableTransaction committableTransaction)
		{
			if (committableTransaction != null)
			{
				return new CommittableTransaction(committableTransaction);
			}
			return null;
		}

		public static implicit operator System.Transactions.CommittableTransaction(CommittableTransaction committableTransaction)
		{
			return committableTransaction?._CommittableTransaction;
		}

		/// <summary>
		/// The unwrapped object is cast, so anything that is not a CommittableTransaction raises
		/// InvalidCastException here.
		/// </summary>
		public static implicit operator CommittableTransaction(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new CommittableTransaction((System.Transactions.CommittableTransaction)(rObject.UnwrapObject()));
			}
			return null;
		}

		public static implicit operator ClrObject(CommittableTransaction committableTransaction)
		{
			return committableTransaction?._CommittableTransaction.AsClrObject();
		}

		/// <summary>
		/// Passes through the TransactionInformation wrapper's implicit operator, so each read
		/// yields a new wrapper over the framework object.
		/// </summary>
		[DispId(0)]
		public TransactionInformation TransactionInformation => _CommittableTransaction.TransactionInformation;

		[DispId(1)]
		public System.Transactions.IsolationLevel IsolationLevel => _CommittableTransaction.IsolationLevel;

		/// <summary>
		/// The caller's handler is not subscribed directly. KeepHandler receives the event name,
		/// the inner transaction, the handler and a forwarding lambda, and whatever delegate it
		/// returns is what gets subscribed. A null handler is ignored.
		/// </summary>
		[DispId(2)]
		public void Add_TransactionCompleted(TransactionCompletedEventHandler Event)
		{
			if (Event != null)
			{
				_CommittableTransaction.TransactionCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Transactions.TransactionCompletedEventHandler>("TransactionCompleted", _CommittableTransaction, Event, (sender, e) => { Event.Invoke(sender, e); });
			}
		}

		/// <summary>
		/// The lambda built here is a new instance that never equals the one built on add, so the
		/// handler is detached only if TakeHandler returns the delegate that was subscribed
		/// earlier.
		/// </summary>
		[DispId(3)]
		public void Remove_TransactionCompleted(TransactionCompletedEventHandler Event)
		{
			if (Event != null)
			{
				_CommittableTransaction.TransactionCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Transactions.TransactionCompletedEventHandler>("TransactionCompleted", _CommittableTransaction, Event, (sender, e) => { Event.Invoke(sender, e); });
			}
		}

		/// <summary>
		/// Native form: the DelphiObject and FunctionPointer pair is handed to ClrEventCallbacks
		/// under the event name and inner transaction, and no managed handler is subscribed here.
		/// </summary>
		[DispId(4)]
		public void Add_TransactionCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionCompleted", _CommittableTransaction, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// The registration to remove is identified by the function pointer alone, so the caller
		/// must pass the same pointer given to the matching add call.
		/// </summary>
		[DispId(5)]
		public void Remove_TransactionCompleted(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionCompleted",  _CommittableTransaction, FunctionPointer);
        }

		[DispId(6)]
		public void Add_TransactionCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionCompleted", _CommittableTransaction, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Removal is keyed by the delegate alone, so the caller must pass the same delegate
		/// instance used when adding.
		/// </summary>
		[DispId(7)]
		public void Remove_TransactionCompleted(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionCompleted", _CommittableTransaction, ADelegate);
        }


		/// <summary>
		/// The caller's callback is wrapped in a lambda that converts the framework IAsyncResult to
		/// the wrapper type before invoking it, and a null callback is skipped. asyncState is
		/// unwrapped so the framework holds the plain object. The returned result is wrapped as
		/// well and should later be passed to EndCommit.
		/// </summary>
		[DispId(8)]
		public IAsyncResult BeginCommit(AsyncCallback asyncCallback, object asyncState)
		{
			return _CommittableTransaction.BeginCommit((ar) => {asyncCallback?.Invoke(ar.Wrap<IAsyncResult>());}, asyncState.UnwrapObject()).Wrap<IAsyncResult>();
		}

		/// <summary>
		/// Identical to the object overload; this overload lets COM callers pass a ClrObject as the
		/// state.
		/// </summary>
		[DispId(9)]
		public IAsyncResult BeginCommit(AsyncCallback asyncCallback, ClrObject asyncState)
		{
			return _CommittableTransaction.BeginCommit((ar) => {asyncCallback?.Invoke(ar.Wrap<IAsyncResult>());}, asyncState.UnwrapObject()).Wrap<IAsyncResult>();
		}


		[DispId(10)]
		public void Commit()
		{
			_CommittableTransaction.Commit();
		}

		/// <summary>
		/// Converts the wrapper back to System.IAsyncResult. The framework then waits for the
		/// commit started by BeginCommit to finish and throws if the transaction aborted.
		/// </summary>
		[DispId(11)]
		public void EndCommit(IAsyncResult asyncResult)
		{
			_CommittableTransaction.EndCommit(asyncResult.UnWrap<System.IAsyncResult>());
		}

		/// <summary>
		/// Forwards to the inner object, so two wrappers around one transaction hash alike, which
		/// keeps this consistent with Equals.
		/// </summary>
		[DispId(12)]
		public override int GetHashCode()
		{
			return _CommittableTransaction.GetHashCode();
		}

		/// <summary>
		/// Unwraps the argument first, so comparing against another wrapper compares the inner
		/// framework objects.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			return _CommittableTransaction.Equals(obj.UnwrapObject());
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _CommittableTransaction.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// The notification wrapper is unwrapped to the framework interface, which the framework
		/// then calls during commit.
		/// </summary>
		[DispId(15)]
		public Enlistment EnlistDurable(Guid resourceManagerIdentifier, IEnlistmentNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _CommittableTransaction.EnlistDurable(resourceManagerIdentifier, enlistmentNotification.UnWrap<System.Transactions.IEnlistmentNotification>(), enlistmentOptions);
		}

		[DispId(16)]
		public Enlistment EnlistDurable(Guid resourceManagerIdentifier, ISinglePhaseNotification singlePhaseNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _CommittableTransaction.EnlistDurable(resourceManagerIdentifier, singlePhaseNotification.UnWrap<System.Transactions.ISinglePhaseNotification>(), enlistmentOptions);
		}

		[DispId(17)]
		public void Rollback()
		{
			_CommittableTransaction.Rollback();
		}

		[DispId(18)]
		public void Rollback(Exception e)
		{
			_CommittableTransaction.Rollback(e);
		}


		[DispId(19)]
		public Enlistment EnlistVolatile(IEnlistmentNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _CommittableTransaction.EnlistVolatile(enlistmentNotification.UnWrap<System.Transactions.IEnlistmentNotification>(), enlistmentOptions);
		}

		[DispId(20)]
		public Enlistment EnlistVolatile(ISinglePhaseNotification singlePhaseNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _CommittableTransaction.EnlistVolatile(singlePhaseNotification.UnWrap<System.Transactions.ISinglePhaseNotification>(), enlistmentOptions);
		}

		/// <summary>
		/// The framework clone is converted by Transaction's implicit operator, so the result is a
		/// plain Transaction wrapper that cannot be committed through this class.
		/// </summary>
		[DispId(21)]
		public Transaction Clone()
		{
			return _CommittableTransaction.Clone();
		}

		[DispId(22)]
		public DependentTransaction DependentClone(System.Transactions.DependentCloneOption cloneOption)
		{
			return _CommittableTransaction.DependentClone(cloneOption);
		}

		/// <summary>
		/// Disposes the inner transaction. The wrapper itself remains, but later calls act on a
		/// disposed object.
		/// </summary>
		[DispId(23)]
		public void Dispose()
		{
			_CommittableTransaction.Dispose();
		}

		/// <summary>
		/// Passes the framework's answer through; false means the framework declined the promotable
		/// enlistment, and the caller must enlist another way.
		/// </summary>
		[DispId(24)]
		public bool EnlistPromotableSinglePhase(IPromotableSinglePhaseNotification promotableSinglePhaseNotification)
		{
			return _CommittableTransaction.EnlistPromotableSinglePhase(promotableSinglePhaseNotification.UnWrap<System.Transactions.IPromotableSinglePhaseNotification>());
		}

		[DispId(25)]
		public Enlistment PromoteAndEnlistDurable(Guid resourceManagerIdentifier, IPromotableSinglePhaseNotification promotableNotification, ISinglePhaseNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _CommittableTransaction.PromoteAndEnlistDurable(resourceManagerIdentifier, promotableNotification.UnWrap<System.Transactions.IPromotableSinglePhaseNotification>(), enlistmentNotification.UnWrap<System.Transactions.ISinglePhaseNotification>(), enlistmentOptions);
		}

		[DispId(26)]
		public override string ToString()
		{
			return _CommittableTransaction.ToString();
		}


		/// <summary>
		/// Wraps the same inner object as the base-class view, which gives COM callers the
		/// Transaction members without a cast.
		/// </summary>
		[DispId(27)]
		public Transaction AsTransaction()
		{
			return _CommittableTransaction.Wrap<Transaction>();
		}


		[DispId(28)]
		public IDisposable AsIDisposable()
		{
			return _CommittableTransaction.Wrap<IDisposable>();
		}

		[DispId(29)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return _CommittableTransaction.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
		}

		[DispId(30)]
		public IAsyncResult AsIAsyncResult()
		{
			return _CommittableTransaction.Wrap<IAsyncResult>();
		}

        /// <summary>
        /// Hides object.GetType to report the framework type of the inner object; GetWrappedType
        /// returns this wrapper's own type through base.GetType().
        /// </summary>
        [DispId(31)]
		public new Type GetType()
		{
			return _CommittableTransaction.GetType();
		}

		[DispId(32)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the inner object itself, so anything done through it is also seen through this
		/// wrapper.
		/// </summary>
		[DispId(33)]
		public object Unwrap()
		{
			return _CommittableTransaction;
		}

		[DispId(34)]
		public IntPtr AsPointer()
		{
			return _CommittableTransaction.AsPointer();
		}

		[DispId(35)]
		public ClrObject AsClrObject()
		{
			return _CommittableTransaction.AsClrObject();
		}

	}
}
