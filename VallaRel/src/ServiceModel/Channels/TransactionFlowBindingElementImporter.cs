/*
 * Makes the WCF TransactionFlowBindingElementImporter usable from COM by holding one framework
 * instance in a private field and forwarding calls to it. The wrapper adds no logic: equality,
 * hashing and text all come from the framework object. AsIPolicyImportExtension rewraps that same
 * object behind an interface wrapper. Implicit conversions move values between the wrapper, the
 * framework type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Channels
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("VallaRel.ServiceModel.Channels.TransactionFlowBindingElementImporter")]
    [Guid("EFC22858-CE16-40D7-872F-68CA74978F98")]
    [ComVisible(true)]
    public class TransactionFlowBindingElementImporter : IClrObject
    {
        /// <summary>
        /// Set once by a constructor; members dereference it without a null check, so it must be
        /// non-null.
        /// </summary>
        private System.ServiceModel.Channels.TransactionFlowBindingElementImporter
            _TransactionFlowBindingElementImporter;

        public TransactionFlowBindingElementImporter(
            System.ServiceModel.Channels.TransactionFlowBindingElementImporter
            transactionFlowBindingElementImporter)
        {
            _TransactionFlowBindingElementImporter = transactionFlowBindingElementImporter;
        }

        /// <summary>
        /// Creates a fresh framework importer, so COM clients can construct the wrapper without
        /// supplying an existing framework object.
        /// </summary>
        public TransactionFlowBindingElementImporter()
        {
            _TransactionFlowBindingElementImporter =
                new System.ServiceModel.Channels.TransactionFlowBindingElementImporter();
        }

        public static implicit operator TransactionFlowBindingElementImporter(
            System.ServiceModel.Channels.TransactionFlowBindingElementImporter
            transactionFlowBindingElementImporter)
        {
            return transactionFlowBindingElementImporter == null
                ? null
                : new TransactionFlowBindingElementImporter(transactionFlowBindingElementImporter);
        }

        public static implicit operator System.ServiceModel.Channels.TransactionFlowBindingElementImporter(
            TransactionFlowBindingElementImporter transactionFlowBindingElementImporter)
        {
            return transactionFlowBindingElementImporter?._TransactionFlowBindingElementImporter;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the ClrObject holds an object of
        /// another type.
        /// </summary>
        public static implicit operator TransactionFlowBindingElementImporter(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new TransactionFlowBindingElementImporter(
                    (System.ServiceModel.Channels.TransactionFlowBindingElementImporter)
                    ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(
            TransactionFlowBindingElementImporter transactionFlowBindingElementImporter)
        {
            return transactionFlowBindingElementImporter == null
                ? null
                : ClrUtils
                    .AsClrObject(transactionFlowBindingElementImporter
                        ._TransactionFlowBindingElementImporter);
        }

        /// <summary>
        /// DispIds start again at 0 because each COM class has its own dispatch numbering; keep
        /// them unique within this class.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _TransactionFlowBindingElementImporter.ToString();
        }

        /// <summary>
        /// Delegates to the wrapped importer's Equals after passing the argument through
        /// ClrUtils.UnwrapObject; GetHashCode delegates the same way, so the two agree.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _TransactionFlowBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _TransactionFlowBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _TransactionFlowBindingElementImporter.GetHashCode();
        }

        /// <summary>
        /// Returns an interface wrapper around the same importer, so policy-import callers reach it
        /// through that interface.
        /// </summary>
        [DispId(4)]
        public IPolicyImportExtension AsIPolicyImportExtension()
        {
            return ClrUtils.Wrap<IPolicyImportExtension>(_TransactionFlowBindingElementImporter);
        }

        /// <summary>
        /// Reports the wrapped importer's runtime type; GetWrappedType below returns the wrapper
        /// class's own type instead.
        /// </summary>
        [DispId(5)]
        public Type GetType()
        {
            return (Type) _TransactionFlowBindingElementImporter.GetType();
        }

        [DispId(6)]
        public new Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _TransactionFlowBindingElementImporter;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TransactionFlowBindingElementImporter);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TransactionFlowBindingElementImporter);
        }
    }
}
