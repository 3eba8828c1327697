/*
 * Exposes a framework subordinate transaction to a COM dispatch host through a wrapper that holds
 * a single inner instance and forwards each member to it. Wrapper-typed arguments, such as the
 * superior and the enlistment notifications, go through ClrUtils.UnWrap before each framework
 * call. Framework results become wrapper types through implicit conversions on the return. The
 * conversion operators move between the wrapper, the framework type and ClrObject, turning null
 * into null. TransactionCompleted subscriptions are routed through the shared ClrEventCallbacks
 * instance, and each add and remove call passes the event name and the inner transaction along
 * with the handler, delegate or pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System;

namespace VallaRel.Transactions
{
    /// <summary>
    /// Wraps a System.Transactions.SubordinateTransaction so a COM dispatch client can use it.
    /// Every member forwards to the wrapped instance, and the DispId values fix the dispatch slot
    /// each member is reached by.
    /// </summary>
    public class SubordinateTransaction : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned afterwards, so a wrapper stays bound
        /// to one transaction for its whole life.
        /// </summary>
        System.Transactions.SubordinateTransaction
          _SubordinateTransaction;

        /// <summary>
        /// Stores the given instance as is. A null argument is not rejected, so every later member
        /// call would fail on it.
        /// </summary>
        public SubordinateTransaction(System.Transactions.SubordinateTransaction subordinateTransaction)
        {
            _SubordinateTransaction = subordinateTransaction;
        }

        /// <summary>
        /// Creates a new subordinate transaction. The superior wrapper is unwrapped to the
        /// System.Transactions interface first, because the framework constructor accepts only that
        /// type.
        /// </summary>
        public SubordinateTransaction(System.Transactions.IsolationLevel isoLevel, ISimpleTransactionSuperior superior)
        {
            // The isolation level passes through unchanged, because wrapper and framework use the
            // same framework enum.
            _SubordinateTransaction = new System.Transactions.SubordinateTransaction(isoLevel, VallaRel.Common.ClrUtils.UnWrap<System.Transactions.ISimpleTransactionSuperior>(superior));
        }

        /// <summary>
        /// Wraps the subordinate transaction held inside a Transaction wrapper, going through the
        /// constructor that stores the instance.
        /// </summary>
        public SubordinateTransaction(Transaction transaction)
          : this(VallaRel.Common.ClrUtils.UnWrap<System.Transactions.SubordinateTransaction>(transaction))
        {
        }

        /// <summary>
        /// Null maps to null in both directions, so a missing transaction never becomes a wrapper
        /// around null.
        /// </summary>
        public static implicit operator SubordinateTransaction(System.Transactions.SubordinateTransaction subordinateTransaction)
        {
            // For a reference type, default(...) is null, so this is a plain null test.
            if (subordinateTransaction != default(System.Transactions.SubordinateTransaction))
                return new SubordinateTransaction(subordinateTransaction);
            return null;
        }

        /// <summary>
        /// Returns the held instance itself, so framework code that receives it acts on the same
        /// transaction this wrapper forwards to.
        /// </summary>
        public static implicit operator System.Transactions.SubordinateTransaction(SubordinateTransaction subordinateTransaction)
        {
            if (subordinateTransaction != null)
                return subordinateTransaction._SubordinateTransaction;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to SubordinateTransaction, so a ClrObject holding any other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator SubordinateTransaction(ClrObject rObject)
        {
            if (rObject != null)
                return new SubordinateTransaction((System.Transactions.SubordinateTransaction)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Hands out the inner framework object, not this wrapper. Two conversions of one wrapper
        /// therefore refer to the same underlying transaction.
        /// </summary>
        public static implicit operator ClrObject(SubordinateTransaction subordinateTransaction)
        {
            if (subordinateTransaction != null)
                return VallaRel.Common.ClrUtils.AsClrObject(subordinateTransaction._SubordinateTransaction);
            return null;
        }

        /// <summary>
        /// The return type differs from the framework property's type, so the value becomes the
        /// wrapper TransactionInformation through that type's implicit conversion.
        /// </summary>
        [DispId(0)]
        public TransactionInformation TransactionInformation
        {
            get
            {
                return _SubordinateTransaction.TransactionInformation;
            }
        }

        /// <summary>
        /// Returned as the framework enum, so no conversion is needed.
        /// </summary>
        [DispId(1)]
        public System.Transactions.IsolationLevel IsolationLevel
        {
            get
            {
                return _SubordinateTransaction.IsolationLevel;
            }
        }

        [DispId(2)]
        public void Add_TransactionCompleted(TransactionCompletedEventHandler Event)
        {
            // A null handler is ignored without error. KeepHandler receives an adapter lambda that
            // forwards to Event, and the delegate KeepHandler returns is what gets attached to the
            // framework event.
            if (Event != null)
                _SubordinateTransaction.TransactionCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Transactions.TransactionCompletedEventHandler>("TransactionCompleted", _SubordinateTransaction, Event, delegate (object sender, System.Transactions.TransactionEventArgs e)
                {
                    // Passes the framework sender and arguments on, converting the arguments into
                    // the wrapper event-args type.
                    Event((object)sender, (TransactionEventArgs)e);
                })
              ;
        }

        [DispId(3)]
        public void Remove_TransactionCompleted(TransactionCompletedEventHandler Event)
        {
            // A fresh adapter lambda is built here, but what gets detached is the delegate
            // TakeHandler returns for this event name, transaction and Event. Event removal
            // matches by delegate equality, so detaching succeeds only if that delegate equals one
            // attached earlier.
            if (Event != null)
                _SubordinateTransaction.TransactionCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Transactions.TransactionCompletedEventHandler>("TransactionCompleted", _SubordinateTransaction, Event, delegate (object sender, System.Transactions.TransactionEventArgs e)
                {
                    // The explicit cast turns the framework event arguments into the wrapper
                    // TransactionEventArgs before Event is called.
                    Event((object)sender, (TransactionEventArgs)e);
                })
              ;
        }

        /// <summary>
        /// For native callers, an object pointer and a function pointer are registered with
        /// ClrEventCallbacks in place of a managed handler, and neither is checked for zero here.
        /// </summary>
        [DispId(4)]
        public void Add_TransactionCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionCompleted", _SubordinateTransaction, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer identifies the callback to remove; the object pointer given
        /// when adding is not passed.
        /// </summary>
        [DispId(5)]
        public void Remove_TransactionCompleted(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionCompleted", _SubordinateTransaction, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer overload, except that the callback is a managed
        /// delegate paired with the host object pointer.
        /// </summary>
        [DispId(6)]
        public void Add_TransactionCompleted(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionCompleted", _SubordinateTransaction, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate alone identifies which registration to remove.
        /// </summary>
        [DispId(7)]
        public void Remove_TransactionCompleted(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionCompleted", _SubordinateTransaction, ADelegate);
        }

        /// <summary>
        /// Forwarding keeps the wrapper's hash code equal to that of the inner transaction.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _SubordinateTransaction.GetHashCode();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the framework Equals
            // compares against whatever that returns rather than against the argument object
            // itself.
            return _SubordinateTransaction.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as above, for an argument already typed as ClrObject.
            return _SubordinateTransaction.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public VallaRel.Transactions.Enlistment EnlistDurable(Guid resourceManagerIdentifier, IEnlistmentNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
        {
            // The identifier is explicitly cast to System.Guid and the notification is unwrapped
            // to the framework interface. The framework Enlistment that comes back becomes the
            // wrapper Enlistment by implicit conversion.
            return _SubordinateTransaction.EnlistDurable((System.Guid)resourceManagerIdentifier, VallaRel.Common.ClrUtils.UnWrap<System.Transactions.IEnlistmentNotification>(enlistmentNotification), enlistmentOptions);
        }

        [DispId(12)]
        public VallaRel.Transactions.Enlistment EnlistDurable(Guid resourceManagerIdentifier, ISinglePhaseNotification singlePhaseNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
        {
            // Unwrapping to the single-phase interface is what selects the framework overload that
            // takes single-phase notifications.
            return _SubordinateTransaction.EnlistDurable((System.Guid)resourceManagerIdentifier, VallaRel.Common.ClrUtils.UnWrap<System.Transactions.ISinglePhaseNotification>(singlePhaseNotification), enlistmentOptions);
        }

        [DispId(13)]
        public void Rollback()
        {
            _SubordinateTransaction.Rollback();
        }

        [DispId(14)]
        public void Rollback(Exception e)
        {
            // The wrapper exception is cast to System.Exception before it is passed to the
            // framework Rollback.
            _SubordinateTransaction.Rollback((System.Exception)e);
        }

        [DispId(15)]
        public VallaRel.Transactions.Enlistment EnlistVolatile(IEnlistmentNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
        {
            // Unlike EnlistDurable, no resource manager identifier is passed.
            return _SubordinateTransaction.EnlistVolatile(VallaRel.Common.ClrUtils.UnWrap<System.Transactions.IEnlistmentNotification>(enlistmentNotification), enlistmentOptions);
        }

        [DispId(16)]
        public VallaRel.Transactions.Enlistment EnlistVolatile(ISinglePhaseNotification singlePhaseNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
        {
            return _SubordinateTransaction.EnlistVolatile(VallaRel.Common.ClrUtils.UnWrap<System.Transactions.ISinglePhaseNotification>(singlePhaseNotification), enlistmentOptions);
        }

        [DispId(17)]
        public VallaRel.Transactions.Transaction Clone()
        {
            // The framework Clone returns a System.Transactions.Transaction, which becomes the
            // wrapper Transaction through its implicit conversion.
            return _SubordinateTransaction.Clone();
        }

        [DispId(18)]
        public VallaRel.Transactions.DependentTransaction DependentClone(System.Transactions.DependentCloneOption cloneOption)
        {
            // The framework DependentTransaction is converted to the wrapper type on return, in
            // the same way Clone's result is.
            return _SubordinateTransaction.DependentClone(cloneOption);
        }

        [DispId(19)]
        public void Dispose()
        {
            // Disposes the inner transaction while the wrapper keeps its reference to it, so any
            // later member call reaches a disposed object.
            _SubordinateTransaction.Dispose();
        }

        [DispId(20)]
        public bool EnlistPromotableSinglePhase(IPromotableSinglePhaseNotification promotableSinglePhaseNotification)
        {
            return _SubordinateTransaction.EnlistPromotableSinglePhase(VallaRel.Common.ClrUtils.UnWrap<System.Transactions.IPromotableSinglePhaseNotification>(promotableSinglePhaseNotification));
        }

        [DispId(21)]
        public VallaRel.Transactions.Enlistment PromoteAndEnlistDurable(Guid resourceManagerIdentifier, IPromotableSinglePhaseNotification promotableNotification, ISinglePhaseNotification enlistmentNotification, System.Transactions.EnlistmentOptions enlistmentOptions)
        {
            // The two notification arguments are unwrapped to their own framework interfaces
            // before the call.
            return _SubordinateTransaction.PromoteAndEnlistDurable((System.Guid)resourceManagerIdentifier, VallaRel.Common.ClrUtils.UnWrap<System.Transactions.IPromotableSinglePhaseNotification>(promotableNotification), VallaRel.Common.ClrUtils.UnWrap<System.Transactions.ISinglePhaseNotification>(enlistmentNotification), enlistmentOptions);
        }

        [DispId(22)]
        public override string ToString()
        {
            return _SubordinateTransaction.ToString();
        }

        [DispId(23)]
        public VallaRel.Transactions.Transaction AsTransaction()
        {
            // The cast to the base framework Transaction fixes the type that ClrUtils.Wrap
            // receives.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Transactions.Transaction>((System.Transactions.Transaction)_SubordinateTransaction);
        }

        [DispId(24)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_SubordinateTransaction);
        }

        [DispId(25)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>((System.Runtime.Serialization.ISerializable)_SubordinateTransaction);
        }

        [DispId(26)]
        public Type GetType()
        {
            // Declared without override, so it hides object.GetType on this class and reports the
            // runtime type of the inner transaction.
            return _SubordinateTransaction.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType, which reports the type of this wrapper class.
            return base.GetType();
        }

        [DispId(28)]
        public System.Object Unwrap()
        {
            // Hands back the inner instance itself, not a copy.
            return _SubordinateTransaction;
        }

        [DispId(29)]
        public VallaRel.IntPtr AsPointer()
        {
            // Passes the inner transaction, not this wrapper, to ClrUtils.
            return VallaRel.Common.ClrUtils.AsPointer(_SubordinateTransaction);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SubordinateTransaction);
        }
    }
}
