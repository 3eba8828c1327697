/*
 * Follows the same forwarding pattern as CommittableTransaction, but over a plain
 * System.Transactions.Transaction: a single private field, implicit operators that map null to
 * null, and methods that unwrap wrapper arguments and wrap framework results. Event handlers are
 * routed through ClrEventCallbacks so that add and remove calls can be matched. It has no commit
 * methods, so a transaction seen through this type can only be rolled back, cloned or enlisted in.
 */
using System;
using System.Transactions;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Transactions
{
	/// <summary>
	/// COM-visible wrapper over System.Transactions.Transaction. Its class interface, which exposes the
	/// class's own members, is its default COM interface.
	/// </summary>
	[Guid("9B78D2BD-5A07-4B16-B79C-2EDE6BCA2D68")]
	[ComVisible(true)]
	public class Transaction : IClrObject
	{
		/// <summary>
		/// Set only by the constructor. It may hold any Transaction subclass, such as the
		/// CommittableTransaction that AsTransaction passes in.
		/// </summary>
		private System.Transactions.Transaction _Transaction;

		#region IClrObject members
		/// <summary>
		/// A null argument is stored as is, and every member then throws NullReferenceException on
		/// first use.
		/// </summary>
		public Transaction(System.Transactions.Transaction transaction)
		{
			_Transaction = transaction;
		}
		#endregion

		/// <summary>
		/// Also turns the results of Clone and of TransactionEventArgs.Transaction into wrappers,
		/// returning null wherever the framework returns null.
		/// </summary>
		public static implicit operator Transaction(System.Transactions.Transaction transaction)
		{
			if (transaction != null)
			{
				return new Transaction(transaction);
			}
			return null;
		}

		public static implicit operator System.Transactions.Transaction(Transaction transaction)
		{
			if (transaction != null)
			{
				return transaction._Transaction;
			}
			return null;
		}

		/// <summary>
		/// The cast accepts any Transaction subclass and raises InvalidCastException for any other
		/// type.
		/// </summary>
		public static implicit operator Transaction(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Transaction((System.Transactions.Transaction)(rObject.UnwrapObject()));
			}
			return null;
		}

		public static implicit operator ClrObject(Transaction transaction)
		{
			return transaction?._Transaction.AsClrObject();
		}

        /// <summary>
        /// Each read wraps the framework object anew through the TransactionInformation operator.
        /// </summary>
        [DispId(0)]
		public TransactionInformation TransactionInformation => _Transaction.TransactionInformation;

        [DispId(1)]
		public System.Transactions.IsolationLevel IsolationLevel => _Transaction.IsolationLevel;

		/// <summary>
		/// The delegate subscribed is whatever KeepHandler returns for this event name, inner
		/// transaction and handler; the lambda only forwards the sender and arguments to the
		/// caller's handler. A null handler is ignored.
		/// </summary>
		[DispId(2)]
		public void Add_TransactionCompleted(TransactionCompletedEventHandler Event)
		{
			if (Event != null)
			{
				_Transaction.TransactionCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Transactions.TransactionCompletedEventHandler>("TransactionCompleted", _Transaction, Event, (sender, e) => { Event.Invoke(sender, e); });
			}
		}

		/// <summary>
		/// The new lambda cannot match the one built on add, so detaching depends on TakeHandler
		/// returning the delegate that was subscribed earlier.
		/// </summary>
		[DispId(3)]
		public void Remove_TransactionCompleted(TransactionCompletedEventHandler Event)
		{
			if (Event != null)
			{
				_Transaction.TransactionCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Transactions.TransactionCompletedEventHandler>("TransactionCompleted", _Transaction, Event, (sender, e) => { Event.Invoke(sender, e); });
			}
		}

		/// <summary>
		/// Native callbacks are stored by ClrEventCallbacks against the event name and inner
		/// transaction and are never subscribed here.
		/// </summary>
		[DispId(4)]
		public void Add_TransactionCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionCompleted", _Transaction, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Only the function pointer identifies the registration, so the caller must pass the same
		/// pointer used when adding.
		/// </summary>
		[DispId(5)]
		public void Remove_TransactionCompleted(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionCompleted", _Transaction, FunctionPointer);
		}

		[DispId(6)]
		public void Add_TransactionCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionCompleted", _Transaction, DelphiObject, ADelegate);
        }

		[DispId(7)]
		public void Remove_TransactionCompleted(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionCompleted", _Transaction, ADelegate);
        }

		[DispId(8)]
		public override int GetHashCode()
		{
			return _Transaction.GetHashCode();
		}

		/// <summary>
		/// Unwraps the argument so that two wrappers over one framework transaction compare equal;
		/// GetHashCode also forwards, which keeps the two consistent.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _Transaction.Equals(obj.UnwrapObject());
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _Transaction.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// The resource manager identifier and the unwrapped notification go straight to the
		/// framework's durable enlistment.
		/// </summary>
		[DispId(11)]
		public Enlistment EnlistDurable(Guid resourceManagerIdentifier, IEnlistmentNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _Transaction.EnlistDurable(resourceManagerIdentifier, enlistmentNotification.UnWrap<System.Transactions.IEnlistmentNotification>(), enlistmentOptions);
		}

		[DispId(12)]
		public Enlistment EnlistDurable(Guid resourceManagerIdentifier, ISinglePhaseNotification singlePhaseNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _Transaction.EnlistDurable(resourceManagerIdentifier, singlePhaseNotification.UnWrap<System.Transactions.ISinglePhaseNotification>(), enlistmentOptions);
		}

        [DispId(13)]
		public void Rollback()
		{
			_Transaction.Rollback();
		}

		/// <summary>
		/// The framework records the given exception as the reason for the abort.
		/// </summary>
		[DispId(14)]
		public void Rollback(Exception e)
		{
			_Transaction.Rollback(e);
		}


		[DispId(15)]
		public Enlistment EnlistVolatile(IEnlistmentNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _Transaction.EnlistVolatile(enlistmentNotification.UnWrap<System.Transactions.IEnlistmentNotification>(), enlistmentOptions);
		}

		[DispId(16)]
		public Enlistment EnlistVolatile(ISinglePhaseNotification singlePhaseNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _Transaction.EnlistVolatile(singlePhaseNotification.UnWrap<System.Transactions.ISinglePhaseNotification>(), enlistmentOptions);
		}

		/// <summary>
		/// The framework clone refers to the same underlying transaction but cannot commit it; the
		/// implicit operator wraps it.
		/// </summary>
		[DispId(17)]
		public Transaction Clone()
		{
			return _Transaction.Clone();
		}

		/// <summary>
		/// With BlockCommitUntilComplete the parent's commit waits for the dependent clone to
		/// complete; with RollbackIfNotComplete the parent aborts instead.
		/// </summary>
		[DispId(18)]
		public DependentTransaction DependentClone(System.Transactions.DependentCloneOption cloneOption)
		{
			return _Transaction.DependentClone(cloneOption);
		}

		[DispId(19)]
		public void Dispose()
		{
			_Transaction.Dispose();
		}

		/// <summary>
		/// false means the framework declined the enlistment, and the caller must enlist another
		/// way.
		/// </summary>
		[DispId(20)]
		public bool EnlistPromotableSinglePhase(IPromotableSinglePhaseNotification promotableSinglePhaseNotification)
		{
			return _Transaction.EnlistPromotableSinglePhase(promotableSinglePhaseNotification.UnWrap<System.Transactions.IPromotableSinglePhaseNotification>());
		}

		[DispId(21)]
		public Enlistment PromoteAndEnlistDurable(Guid resourceManagerIdentifier, IPromotableSinglePhaseNotification promotableNotification, ISinglePhaseNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _Transaction.PromoteAndEnlistDurable(resourceManagerIdentifier, promotableNotification.UnWrap<System.Transactions.IPromotableSinglePhaseNotification>(), enlistmentNotification.UnWrap<System.Transactions.ISinglePhaseNotification>(), enlistmentOptions);
		}

		[DispId(22)]
		public override string ToString()
		{
			return _Transaction.ToString();
		}

		[DispId(23)]
		public IDisposable AsIDisposable()
		{
			return _Transaction.Wrap<IDisposable>();
		}

		[DispId(24)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return _Transaction.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
		}

        /// <summary>
        /// Hides object.GetType to report the inner framework type; GetWrappedType gives this
        /// wrapper's own type.
        /// </summary>
        [DispId(25)]
		public new Type GetType()
		{
			return _Transaction.GetType();
		}

		[DispId(26)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the inner object itself, not a copy.
		/// </summary>
		[DispId(27)]
		public object Unwrap()
		{
			return _Transaction;
		}

		[DispId(28)]
		public IntPtr AsPointer()
		{
			return _Transaction.AsPointer();
		}

		[DispId(29)]
		public ClrObject AsClrObject()
		{
			return _Transaction.AsClrObject();
		}

	}
}
