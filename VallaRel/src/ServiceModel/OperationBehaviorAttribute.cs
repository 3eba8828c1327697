/*
 * Wraps a WCF OperationBehaviorAttribute for ClrObject-based and COM dispatch callers, covering
 * its transaction, parameter disposal, impersonation and instance release settings. A wrapper is
 * built around a new attribute, an existing one, or one unwrapped from an Attribute wrapper, and
 * the implicit conversions pass null through as null. Members inherited from System.Attribute are
 * reached by casting the held object. AsAttribute, AsIAttribute and AsIOperationBehavior pass that
 * same held object to ClrUtils.Wrap to view it as other wrapper types. Each settable property
 * writes through to the held attribute.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System.ServiceModel;
using VallaRel.ServiceModel.Description;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    public class OperationBehaviorAttribute : IClrObject
    {
        /// <summary>
        /// The attribute held for all members. Only the constructors assign it.
        /// </summary>
        private System.ServiceModel.OperationBehaviorAttribute _OperationBehaviorAttribute;
        public OperationBehaviorAttribute(System.ServiceModel.OperationBehaviorAttribute operationBehaviorAttribute)
        { _OperationBehaviorAttribute = operationBehaviorAttribute; }
        public OperationBehaviorAttribute()
        { _OperationBehaviorAttribute = new System.ServiceModel.OperationBehaviorAttribute(); }
        /// <summary>
        /// Holds the object that ClrUtils.UnWrap returns for the given Attribute wrapper, typed as
        /// the WCF attribute.
        /// </summary>
        public OperationBehaviorAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ServiceModel.OperationBehaviorAttribute>(attribute))
        { }
        public static implicit operator OperationBehaviorAttribute(System.ServiceModel.OperationBehaviorAttribute operationBehaviorAttribute)
        {
            if (operationBehaviorAttribute != null) return new OperationBehaviorAttribute(operationBehaviorAttribute);
            else return null;
        }
        public static implicit operator System.ServiceModel.OperationBehaviorAttribute(OperationBehaviorAttribute operationBehaviorAttribute)
        {
            if (operationBehaviorAttribute != null) return operationBehaviorAttribute._OperationBehaviorAttribute;
            else return null;
        }
        public static implicit operator OperationBehaviorAttribute(VallaRel.ClrObject rObject)
        {
            if (rObject != null) return new OperationBehaviorAttribute((System.ServiceModel.OperationBehaviorAttribute)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        public static implicit operator VallaRel.ClrObject(OperationBehaviorAttribute operationBehaviorAttribute)
        {
            if (operationBehaviorAttribute != null) return ClrUtils.AsClrObject(operationBehaviorAttribute._OperationBehaviorAttribute);
            else return null;
        }
        /// <summary>
        /// Dispatch IDs follow declaration order from 0, and late-bound callers depend on them, so
        /// inserting a member shifts the ID of every member after it.
        /// </summary>
        [DispId(0)]
        public Boolean TransactionAutoComplete
        {
            get { return _OperationBehaviorAttribute.TransactionAutoComplete; }
            set { _OperationBehaviorAttribute.TransactionAutoComplete = value; }
        }
        [DispId(1)]
        public Boolean TransactionScopeRequired
        {
            get { return _OperationBehaviorAttribute.TransactionScopeRequired; }
            set { _OperationBehaviorAttribute.TransactionScopeRequired = value; }
        }
        [DispId(2)]
        public Boolean AutoDisposeParameters
        {
            get { return _OperationBehaviorAttribute.AutoDisposeParameters; }
            set { _OperationBehaviorAttribute.AutoDisposeParameters = value; }
        }
        [DispId(3)]
        public System.ServiceModel.ImpersonationOption Impersonation
        {
            get { return _OperationBehaviorAttribute.Impersonation; }
            set { _OperationBehaviorAttribute.Impersonation = value; }
        }
        [DispId(4)]
        public System.ServiceModel.ReleaseInstanceMode ReleaseInstanceMode
        {
            get { return _OperationBehaviorAttribute.ReleaseInstanceMode; }
            set { _OperationBehaviorAttribute.ReleaseInstanceMode = value; }
        }
        /// <summary>
        /// TypeId comes in two forms. This one returns the raw object, while TypeId_ below returns
        /// it through ClrUtils.AsClrObject for callers that work with ClrObject handles.
        /// </summary>
        [DispId(5)]
        public Object TypeId
        {
            get { return ((System.Attribute)_OperationBehaviorAttribute).TypeId; }
        }
        [DispId(6)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(((System.Attribute)_OperationBehaviorAttribute).TypeId); }
        }
        /// <summary>
        /// Unwraps the argument first, so the comparison uses the WCF attribute's own Equals
        /// against the unwrapped object.
        /// </summary>
        [DispId(7)]
        public override Boolean Equals([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Object obj)
        {
            return (((Object)_OperationBehaviorAttribute)).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public Boolean Equals(VallaRel.ClrObject obj)
        {
            return (((Object)_OperationBehaviorAttribute)).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override Int32 GetHashCode()
        {
            return (((Object)_OperationBehaviorAttribute)).GetHashCode();
        }
        /// <summary>
        /// Both Match overloads unwrap the argument before calling System.Attribute.Match on the
        /// held attribute, so the match is made against the underlying object rather than a
        /// wrapper.
        /// </summary>
        [DispId(10)]
        public Boolean Match(Object obj)
        {
            return ((System.Attribute)_OperationBehaviorAttribute).Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public Boolean Match(VallaRel.ClrObject obj)
        {
            return ((System.Attribute)_OperationBehaviorAttribute).Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public Boolean IsDefaultAttribute()
        {
            return ((System.Attribute)_OperationBehaviorAttribute).IsDefaultAttribute();
        }
        [DispId(13)]
        public override String ToString()
        {
            return (((Object)_OperationBehaviorAttribute)).ToString();
        }
        [DispId(14)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_OperationBehaviorAttribute);
        }
        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OperationBehaviorAttribute);
        }
        /// <summary>
        /// WCF's OperationBehaviorAttribute implements IOperationBehavior, which lets this
        /// attribute be handed to code that calls Validate, ApplyDispatchBehavior and the other
        /// behavior methods through that wrapper.
        /// </summary>
        [DispId(16)]
        public IOperationBehavior AsIOperationBehavior()
        {
            return ClrUtils.Wrap<IOperationBehavior>(_OperationBehaviorAttribute);
        }
        /// <summary>
        /// Reports the runtime type of the held attribute, whereas GetWrappedType returns the type
        /// of this wrapper class.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (((Object)_OperationBehaviorAttribute)).GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(19)]
        public Object Unwrap()
        {
            return (Object)_OperationBehaviorAttribute;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OperationBehaviorAttribute);
        }
        [DispId(21)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OperationBehaviorAttribute);
        }
    }
}
