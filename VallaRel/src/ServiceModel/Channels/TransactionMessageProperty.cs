/*
 * Gives COM clients read-only access to a WCF TransactionMessageProperty by wrapping an existing
 * framework instance. The only constructor wraps an existing property, often reached through the
 * implicit conversions, which map null to null. Transaction is the one data member and is
 * converted by cast. The other members forward to the framework object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("VallaRel.ServiceModel.Channels.TransactionMessageProperty")]
    [Guid("27EFF1E3-159F-447D-83D1-F9EA26100F77")]
    [ComVisible(true)]
    public class TransactionMessageProperty : IClrObject
    {
        /// <summary>
        /// Holds the framework property; it is set only by the constructor and read by every
        /// member.
        /// </summary>
        private System.ServiceModel.Channels.TransactionMessageProperty
            _TransactionMessageProperty;

        /// <summary>
        /// Stores the framework property as given, without a null check, and every member then
        /// dereferences it.
        /// </summary>
        public TransactionMessageProperty(
            System.ServiceModel.Channels.TransactionMessageProperty
            transactionMessageProperty)
        {
            _TransactionMessageProperty = transactionMessageProperty;
        }

        public static implicit operator TransactionMessageProperty(
            System.ServiceModel.Channels.TransactionMessageProperty
            transactionMessageProperty)
        {
            return transactionMessageProperty == null
                ? null
                : new TransactionMessageProperty(transactionMessageProperty);
        }

        public static implicit operator System.ServiceModel.Channels.TransactionMessageProperty(
            TransactionMessageProperty
                transactionMessageProperty)
        {
            return transactionMessageProperty?._TransactionMessageProperty;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds an object of
        /// another type.
        /// </summary>
        public static implicit operator TransactionMessageProperty(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new TransactionMessageProperty((System.ServiceModel.Channels.TransactionMessageProperty)
                    ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(TransactionMessageProperty transactionMessageProperty)
        {
            return transactionMessageProperty == null
                ? null
                : ClrUtils
                    .AsClrObject(transactionMessageProperty
                        ._TransactionMessageProperty);
        }

        /// <summary>
        /// Read-only: on each call it reads the framework property's Transaction and casts it to
        /// the VallaRel transaction type, with no caching.
        /// </summary>
        [DispId(0)]
        public VallaRel.Transactions.Transaction Transaction =>
            (VallaRel.Transactions.Transaction) _TransactionMessageProperty.Transaction;

        [DispId(1)]
        public override string ToString()
        {
            return _TransactionMessageProperty.ToString();
        }

        /// <summary>
        /// Compares through the wrapped property's Equals after ClrUtils.UnwrapObject; GetHashCode
        /// also delegates, so equal objects hash alike.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _TransactionMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _TransactionMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _TransactionMessageProperty.GetHashCode();
        }

        [DispId(5)]
        public Type GetType()
        {
            return (Type) _TransactionMessageProperty.GetType();
        }

        /// <summary>
        /// Returns the wrapper class's own type through base.GetType, while GetType above reports
        /// the wrapped property's type.
        /// </summary>
        [DispId(6)]
        public new Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _TransactionMessageProperty;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TransactionMessageProperty);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TransactionMessageProperty);
        }
    }
}
