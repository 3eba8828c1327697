/*
 * Gives COM clients an object through which to reach the static framework ContextUtil, which
 * reports on and controls the current COM+ object context. The class keeps no state of its own, so
 * every instance reads and writes the same context values. Members returning objects come in raw
 * and ClrObject forms, and SetNamedProperty unwraps its value before storing it.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Transactions;

namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// No fields: each member reads the framework's static ContextUtil at call time, so values
    /// follow whatever context the calling code is in.
    /// </summary>
    public class ContextUtil
    {
        [DispId(0)]
        public Boolean IsInTransaction
        {
            get { return System.EnterpriseServices.ContextUtil.IsInTransaction; }
        }

        [DispId(1)]
        public Boolean IsSecurityEnabled
        {
            get { return System.EnterpriseServices.ContextUtil.IsSecurityEnabled; }
        }

        [DispId(2)]
        public Object Transaction
        {
            get { return System.EnterpriseServices.ContextUtil.Transaction; }
        }

        [DispId(3)]
        public ClrObject Transaction_
        {
            // Converts the context's transaction object with AsClrObject, for callers that work in
            // ClrObject form.
            get { return System.EnterpriseServices.ContextUtil.Transaction.AsClrObject (); }
        }
        
        /// <summary>
        /// Converts the framework System.Transactions transaction to the VallaRel.Transactions
        /// wrapper implicitly.
        /// </summary>
        [DispId(4)]
        public VallaRel.Transactions.Transaction SystemTransaction
        {
            get { return System.EnterpriseServices.ContextUtil.SystemTransaction; }
        }

        [DispId(5)]
        public Guid TransactionId
        {
            get { return System.EnterpriseServices.ContextUtil.TransactionId; }
        }

        [DispId(6)]
        public Guid ContextId
        {
            get { return System.EnterpriseServices.ContextUtil.ContextId; }
        }

        [DispId(7)]
        public Guid ActivityId
        {
            get { return System.EnterpriseServices.ContextUtil.ActivityId; }
        }

        [DispId(8)]
        public System.EnterpriseServices.TransactionVote MyTransactionVote
        {
            // Uses the framework TransactionVote enum directly, so COM callers see its values
            // without conversion.
            get { return System.EnterpriseServices.ContextUtil.MyTransactionVote; }
            set { System.EnterpriseServices.ContextUtil.MyTransactionVote = value; }
        }

        [DispId(9)]
        public Boolean DeactivateOnReturn
        {
            get { return System.EnterpriseServices.ContextUtil.DeactivateOnReturn; }
            // The setter writes to the current context, so the effect applies to the object whose
            // context is active at call time.
            set { System.EnterpriseServices.ContextUtil.DeactivateOnReturn = value; }
        }

        [DispId(10)]
        public Guid PartitionId
        {
            get { return System.EnterpriseServices.ContextUtil.PartitionId; }
        }

        [DispId(11)]
        public Guid ApplicationId
        {
            get { return System.EnterpriseServices.ContextUtil.ApplicationId; }
        }

        [DispId(12)]
        public Guid ApplicationInstanceId
        {
            get { return System.EnterpriseServices.ContextUtil.ApplicationInstanceId; }
        }

        [DispId(13)]
        public void EnableCommit()
        {
            // EnableCommit and DisableCommit set the vote without asking for deactivation;
            // SetComplete and SetAbort below also set the done bit for deactivation on return.
            System.EnterpriseServices.ContextUtil.EnableCommit();
        }

        [DispId(14)]
        public void DisableCommit()
        {
            System.EnterpriseServices.ContextUtil.DisableCommit();
        }

        [DispId(15)]
        public void SetComplete()
        {
            System.EnterpriseServices.ContextUtil.SetComplete();
        }

        [DispId(16)]
        public void SetAbort()
        {
            System.EnterpriseServices.ContextUtil.SetAbort();
        }

        [DispId(17)]
        public Boolean IsCallerInRole(String role)
        {
            return System.EnterpriseServices.ContextUtil.IsCallerInRole(role);
        }

        [DispId(18)]
        public Boolean IsDefaultContext()
        {
            return System.EnterpriseServices.ContextUtil.IsDefaultContext();
        }

        [DispId(19)]
        public Object GetNamedProperty(String name)
        {
            return System.EnterpriseServices.ContextUtil.GetNamedProperty(name);
        }

        [DispId(20)]
        public ClrObject GetNamedProperty_(String name)
        {
            // Returns the same property as GetNamedProperty, converted with AsClrObject; the
            // underscore is needed because the two cannot differ only by return type.
            return System.EnterpriseServices.ContextUtil.GetNamedProperty(name).AsClrObject ();
        }

        [DispId(21)]
        public void SetNamedProperty(String name, Object value)
        {
            // The value passes through UnwrapObject before it is stored, so the context receives
            // its unwrapped form; the ClrObject overload does the same.
            System.EnterpriseServices.ContextUtil.SetNamedProperty(name, value.UnwrapObject());
        }

        [DispId(22)]
        public void SetNamedProperty(String name, ClrObject value)
        {
            System.EnterpriseServices.ContextUtil.SetNamedProperty(name, value.UnwrapObject ());
        }
    }
}
