/*
 * Wraps a framework System.ServiceModel.TransactionFlowAttribute so late-bound callers can reach
 * it, holding it in one private field that every member forwards to. Instances come from the
 * constructors or from implicit conversions. The conversions map null to null in each direction
 * and convert to and from both the framework type and ClrObject. The As methods rewrap the same
 * framework attribute as other VallaRel wrapper types, and Unwrap returns the framework object
 * itself.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel
{
    public class TransactionFlowAttribute : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned; every property and method reads through
        /// it.
        /// </summary>
        private System.ServiceModel.TransactionFlowAttribute _TransactionFlowAttribute;

        public TransactionFlowAttribute(System.ServiceModel.TransactionFlowAttribute transactionFlowAttribute)
        {
            _TransactionFlowAttribute = transactionFlowAttribute;
        }
        public TransactionFlowAttribute(global::System.ServiceModel.TransactionFlowOption transactions)
        {
            _TransactionFlowAttribute = new global::System.ServiceModel.TransactionFlowAttribute(transactions);
        }
        /// <summary>
        /// Takes the framework attribute out of a general Attribute wrapper with UnWrap and hands
        /// it to the first constructor.
        /// </summary>
        public TransactionFlowAttribute(Attribute attribute) : this(attribute.UnWrap<global::System.ServiceModel.TransactionFlowAttribute>())
        {
        }

        public static implicit operator TransactionFlowAttribute(System.ServiceModel.TransactionFlowAttribute transactionFlowAttribute)
        {
            return (transactionFlowAttribute != null) ? new TransactionFlowAttribute(transactionFlowAttribute) : (TransactionFlowAttribute)null;
        }
        public static implicit operator System.ServiceModel.TransactionFlowAttribute(TransactionFlowAttribute transactionFlowAttribute)
        {
            return (transactionFlowAttribute != null) ? transactionFlowAttribute._TransactionFlowAttribute : (System.ServiceModel.TransactionFlowAttribute)null;
        }
        public static implicit operator TransactionFlowAttribute(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper; otherwise the cast requires the unwrapped
            // value to be the framework TransactionFlowAttribute.
            return (rObject != (ClrObject)null) ? new TransactionFlowAttribute((System.ServiceModel.TransactionFlowAttribute)rObject.UnwrapObject()) : (TransactionFlowAttribute)null;
        }
        public static implicit operator ClrObject(TransactionFlowAttribute transactionFlowAttribute)
        {
            return (transactionFlowAttribute != null) ? transactionFlowAttribute._TransactionFlowAttribute.AsClrObject() : (ClrObject)null;
        }
        /// <summary>
        /// DispIds number the members 0 to 17 in declaration order and are what late-bound callers
        /// invoke by, so existing numbers must stay fixed when members are added.
        /// </summary>
        [DispId(0)]
        public global::System.ServiceModel.TransactionFlowOption Transactions { get { return _TransactionFlowAttribute.Transactions; } }
        [DispId(1)]
        public object TypeId { get { return _TransactionFlowAttribute.TypeId; } }
        [DispId(2)]
        public ClrObject TypeId_ { get { return _TransactionFlowAttribute.TypeId.AsClrObject(); } }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so the framework Equals sees the unwrapped value
            // rather than a wrapper; the ClrObject overload below does the same.
            return _TransactionFlowAttribute.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _TransactionFlowAttribute.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwarded so the hash stays consistent with the forwarded Equals.
            return _TransactionFlowAttribute.GetHashCode();
        }
        [DispId(6)]
        public bool Match(object obj)
        {
            return _TransactionFlowAttribute.Match(obj.UnwrapObject());
        }
        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _TransactionFlowAttribute.Match(obj.UnwrapObject());
        }
        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _TransactionFlowAttribute.IsDefaultAttribute();
        }
        [DispId(9)]
        public override String ToString()
        {
            return _TransactionFlowAttribute.ToString();
        }
        [DispId(10)]
        public Attribute AsAttribute() { return _TransactionFlowAttribute.Wrap<Attribute>(); }
        [DispId(11)]
        public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return _TransactionFlowAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>(); }
        [DispId(12)]
        public global::VallaRel.ServiceModel.Description.IOperationBehavior AsIOperationBehavior() { return _TransactionFlowAttribute.Wrap<VallaRel.ServiceModel.Description.IOperationBehavior>(); }
        /// <summary>
        /// Hides object.GetType with new, so callers see the framework attribute's type;
        /// GetWrappedType uses base.GetType and so returns this wrapper class instead.
        /// </summary>
        [DispId(13)]
        public new Type GetType() { return _TransactionFlowAttribute.GetType(); }
        [DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(15)]
        public Object Unwrap() { return _TransactionFlowAttribute; }
        [DispId(16)]
        public IntPtr AsPointer() { return _TransactionFlowAttribute.AsPointer(); }
        [DispId(17)]
        public ClrObject AsClrObject() { return _TransactionFlowAttribute.AsClrObject(); }
    }
}
