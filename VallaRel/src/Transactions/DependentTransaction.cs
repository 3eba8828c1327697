/*
 * Exposes a System.Transactions.DependentTransaction to COM clients. It holds one inner instance
 * and forwards each call to it, turning wrapper arguments back into library types and library
 * results into wrapper types. Implicit conversions in both directions, and to and from ClrObject,
 * let the wrapper stand in wherever the inner type or a ClrObject is expected, with null mapping
 * to null. TransactionCompleted subscriptions go through the shared ClrEventCallbacks.Instance,
 * keyed by the event name and the inner transaction. The As... methods return other wrapper views
 * of the same inner instance.
 */
namespace VallaRel.Transactions
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using VallaRel.Common;
	using VallaRel.Runtime.Serialization;

	/// <summary>
	/// ComVisible with ClassInterfaceType.None exposes the class to COM without a generated class
	/// interface, so the COM-facing contract comes from the implemented IClrObject interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class DependentTransaction : IClrObject
	{
		/// <summary>
		/// The wrapped library object that every member reads or calls through. No constructor
		/// checks it for null, so a null here surfaces as a NullReferenceException on forwarded
		/// calls such as Complete.
		/// </summary>
		private System.Transactions.DependentTransaction _DependentTransaction;
		
		/// <summary>
		/// Stores the reference as given, so two wrappers built from one instance forward to the
		/// same transaction.
		/// </summary>
		public DependentTransaction(System.Transactions.DependentTransaction dependentTransaction)
		{
			_DependentTransaction = dependentTransaction;
		}

		/// <summary>
		/// Rebuilds this wrapper from a Transaction wrapper by asking ClrUtils.UnWrap for its inner
		/// object as System.Transactions.DependentTransaction.
		/// </summary>
		public DependentTransaction(Transaction transaction) :
			this(ClrUtils.UnWrap<System.Transactions.DependentTransaction>(transaction))
		{
		}
		/// <summary>
		/// Null maps to null rather than to a wrapper around null, so callers can test the result.
		/// DependentClone relies on this conversion to return its library result as a wrapper.
		/// </summary>
		public static implicit operator DependentTransaction(System.Transactions.DependentTransaction dependentTransaction)
		{
			if (dependentTransaction != null)
			{
				return new DependentTransaction(dependentTransaction);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Hands back the stored inner instance itself, so this wrapper can be passed wherever a
		/// library DependentTransaction is expected.
		/// </summary>
		public static implicit operator System.Transactions.DependentTransaction(DependentTransaction dependentTransaction)
		{
			if (dependentTransaction != null)
			{
				return dependentTransaction._DependentTransaction;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// The unwrapped object is cast directly. If it is some other type, the cast throws
		/// InvalidCastException. If UnwrapObject yields null, the wrapper is built around null.
		/// </summary>
		public static implicit operator DependentTransaction(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new DependentTransaction((System.Transactions.DependentTransaction)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// The ClrObject is built from the inner instance, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(DependentTransaction dependentTransaction)
		{
			if (dependentTransaction != null)
			{
				return ClrUtils.AsClrObject(dependentTransaction._DependentTransaction);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Each read forwards again, so the information reflects the transaction at the time of the
		/// call. The library result is converted implicitly to the wrapper type.
		/// </summary>
		[DispId(0)]
		public TransactionInformation TransactionInformation
		{
			get
			{
				return _DependentTransaction.TransactionInformation;
			}
		}
		[DispId(1)]
		public System.Transactions.IsolationLevel IsolationLevel
		{
			get
			{
				return _DependentTransaction.IsolationLevel;
			}
		}
		/// <summary>
		/// Ignores a null Event. The lambda adapts the library sender and TransactionEventArgs to
		/// the wrapper handler's signature. KeepHandler receives the event name, the inner
		/// transaction, Event and the lambda, and the delegate it returns is the one attached.
		/// </summary>
		[DispId(2)]
		public void Add_TransactionCompleted(TransactionCompletedEventHandler Event)
		{
			if (Event != null)
				_DependentTransaction.TransactionCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Transactions.TransactionCompletedEventHandler>("TransactionCompleted", _DependentTransaction, Event, (object sender, System.Transactions.TransactionEventArgs e) => 
				{
					Event((object)sender, (TransactionEventArgs)e);
				});
		}
		/// <summary>
		///Event Base Method Remove_TransactionCompleted (Deregistration Delegate)
		///Comment from CLR File: Occurs when the current  is completed. 
		///</summary>
		[DispId(3)]
		public void Remove_TransactionCompleted(TransactionCompletedEventHandler Event)
		{
			// The lambda built here is a new instance and never equals the one built by the add.
			// The delegate actually detached is whatever TakeHandler returns for the same name,
			// inner transaction and Event, so Event must be the one passed to the add. A null
			// Event does nothing.
			if (Event != null)
				_DependentTransaction.TransactionCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Transactions.TransactionCompletedEventHandler>("TransactionCompleted", _DependentTransaction, Event, (object sender, System.Transactions.TransactionEventArgs e) => 
				{
					Event((object)sender, (TransactionEventArgs)e);
				});
		}
		/// <summary>
		///Event Method Add_TransactionCompleted (Register Method)
		///DelphiObject pointer is a pointer to a Delphi TObject
		///FunctionPointer is a pointer to a non-class function procedure
		///Comment from CLR File: Occurs when the current  is completed. 
		///</summary>
		[DispId(4)]
		public void Add_TransactionCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers a callback given as an object pointer and a function pointer. The whole
			// registration is handed to ClrEventCallbacks, and this wrapper keeps no state for it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionCompleted", _DependentTransaction, DelphiObject, FunctionPointer);
		}
		/// <summary>
		///Event Method Remove_TransactionCompleted (Deregistration Method)
		///FunctionPointer is a pointer to a non-class function procedure
		///Comment from CLR File: Occurs when the current  is completed. 
		///</summary>
		[DispId(5)]
		public void Remove_TransactionCompleted(IntPtr FunctionPointer)
		{
			// Removal is keyed by the function pointer alone, not by the object pointer passed at
			// registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionCompleted", _DependentTransaction, FunctionPointer);
		}
		/// <summary>
		///Event Internal Method Add_TransactionCompleted (Register Function)
		///DelphiObject pointer is a pointer to a Delphi TObject
		///ADelegate is an anonyomous method
		///Comment from CLR File: Occurs when the current  is completed. 
		///</summary>
		[DispId(6)]
		public void Add_TransactionCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registration as the pointer overload, but the callback is a managed Delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionCompleted", _DependentTransaction, DelphiObject, ADelegate);
		}
		/// <summary>
		///Event Internal Method Remove_TransactionCompleted (Deregistration Delegate)
		///ADelegate is an anonyomous method
		///Comment from CLR File: Occurs when the current  is completed. 
		///</summary>
		[DispId(7)]
		public void Remove_TransactionCompleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionCompleted", _DependentTransaction, ADelegate);
		}
		/// <summary>
		/// In System.Transactions, Complete tells the parent that this dependent work is done. A
		/// parent cloned with BlockCommitUntilComplete waits for it before committing.
		/// </summary>
		[DispId(8)]
		public void Complete()
		{
				_DependentTransaction.Complete();
		}
		/// <summary>
		/// The hash code and both Equals overloads defer to the inner object, which keeps hashing
		/// consistent with equality.
		/// </summary>
		[DispId(9)]
		public override int GetHashCode()
		{
			return _DependentTransaction.GetHashCode();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so it is compared by the object
		/// returned for it, not by wrapper identity.
		/// </summary>
		[DispId(10)]
		public override bool Equals(object obj)
		{
			return _DependentTransaction.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _DependentTransaction.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// The Guid is converted implicitly and the notification wrapper through ClrUtils.UnWrap.
		/// The library Enlistment comes back converted to the Enlistment wrapper.
		/// </summary>
		[DispId(12)]
		public Enlistment EnlistDurable(VallaRel.Guid resourceManagerIdentifier, IEnlistmentNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _DependentTransaction.EnlistDurable(resourceManagerIdentifier, ClrUtils.UnWrap<System.Transactions.IEnlistmentNotification>(enlistmentNotification), enlistmentOptions);
		}
		/// <summary>
		/// Overload resolution picks this one by static type, so a caller holding an
		/// ISinglePhaseNotification wrapper reaches the library's single-phase EnlistDurable
		/// overload.
		/// </summary>
		[DispId(13)]
		public Enlistment EnlistDurable(VallaRel.Guid resourceManagerIdentifier, ISinglePhaseNotification singlePhaseNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _DependentTransaction.EnlistDurable(resourceManagerIdentifier, ClrUtils.UnWrap<System.Transactions.ISinglePhaseNotification>(singlePhaseNotification), enlistmentOptions);
		}
		[DispId(14)]
		public void Rollback()
		{
				_DependentTransaction.Rollback();
		}
		/// <summary>
		/// The wrapper exception is converted implicitly to the library exception type, which the
		/// library takes as the reason for the rollback.
		/// </summary>
		[DispId(15)]
		public void Rollback(VallaRel.Exception e)
		{
				_DependentTransaction.Rollback(e);
		}
		/// <summary>
		/// Volatile counterpart of EnlistDurable with the same argument conversions, but without a
		/// resource manager identifier.
		/// </summary>
		[DispId(16)]
		public Enlistment EnlistVolatile(IEnlistmentNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _DependentTransaction.EnlistVolatile(ClrUtils.UnWrap<System.Transactions.IEnlistmentNotification>(enlistmentNotification), enlistmentOptions);
		}
		[DispId(17)]
		public Enlistment EnlistVolatile(ISinglePhaseNotification singlePhaseNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _DependentTransaction.EnlistVolatile(ClrUtils.UnWrap<System.Transactions.ISinglePhaseNotification>(singlePhaseNotification), enlistmentOptions);
		}
		[DispId(18)]
		public Transaction Clone()
		{
			return _DependentTransaction.Clone();
		}
		/// <summary>
		/// The new library dependent clone is wrapped through this class's own implicit conversion.
		/// </summary>
		[DispId(19)]
		public DependentTransaction DependentClone(System.Transactions.DependentCloneOption cloneOption)
		{
			return _DependentTransaction.DependentClone(cloneOption);
		}
		/// <summary>
		/// Disposes the inner transaction. The wrapper object stays usable, but later forwarded
		/// calls reach a disposed transaction.
		/// </summary>
		[DispId(20)]
		public void Dispose()
		{
				_DependentTransaction.Dispose();
		}
		[DispId(21)]
		public bool EnlistPromotableSinglePhase(IPromotableSinglePhaseNotification promotableSinglePhaseNotification)
		{
			return _DependentTransaction.EnlistPromotableSinglePhase(ClrUtils.UnWrap<System.Transactions.IPromotableSinglePhaseNotification>(promotableSinglePhaseNotification));
		}
		/// <summary>
		/// Each notification wrapper is unwrapped separately through ClrUtils.UnWrap before the
		/// single library call.
		/// </summary>
		[DispId(22)]
		public Enlistment PromoteAndEnlistDurable(VallaRel.Guid resourceManagerIdentifier, IPromotableSinglePhaseNotification promotableNotification, ISinglePhaseNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
		{
			return _DependentTransaction.PromoteAndEnlistDurable(resourceManagerIdentifier, ClrUtils.UnWrap<System.Transactions.IPromotableSinglePhaseNotification>(promotableNotification), ClrUtils.UnWrap<System.Transactions.ISinglePhaseNotification>(enlistmentNotification), enlistmentOptions);
		}

		[DispId(23)]
		public override string ToString()
		{
			return _DependentTransaction.ToString();
		}
		/// <summary>
		/// Each As... method wraps the same inner instance under another wrapper type through
		/// ClrUtils.Wrap, giving a view of it as a base type or interface.
		/// </summary>
		[DispId(24)]
		public Transaction AsTransaction()
		{
			return ClrUtils.Wrap<Transaction>(_DependentTransaction);
		}
		[DispId(25)]
		public VallaRel.IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<VallaRel.IDisposable>(_DependentTransaction);
		}
		[DispId(26)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_DependentTransaction);
		}

		/// <summary>
		/// Hides object.GetType and reports the inner library object's type. GetWrappedType instead
		/// reports this wrapper class's own type via base.GetType.
		/// </summary>
		[DispId(27)]
		public VallaRel.Type GetType()
		{
			return _DependentTransaction.GetType();
		}

		[DispId(28)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the same reference that the implicit conversion to the library type hands back,
		/// typed as object.
		/// </summary>
		[DispId(29)]
		public object Unwrap()
		{
			return _DependentTransaction;
		}

		[DispId(30)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DependentTransaction);
		}

		[DispId(31)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DependentTransaction);
		}

	}
}
