using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Description
{
    /// <summary>
    /// Represents an attribute that can be applied to a contract.
    /// </summary>
    public class IContractBehaviorAttribute:IClrObject
    {
        #region private

        /// <summary>
        /// Holds the framework attribute that every member forwards to; it is set once in the
        /// constructor and never reassigned.
        /// </summary>
        private System.ServiceModel.Description.IContractBehaviorAttribute _IContractBehaviorAttribute;
        #endregion

        #region constructor

        /// <summary>
        /// Stores the given attribute as is, with no null check, so a null argument only fails
        /// later when a member is called.
        /// </summary>
        public IContractBehaviorAttribute(System.ServiceModel.Description.IContractBehaviorAttribute iContractBehaviorAttribute)
        {
            this._IContractBehaviorAttribute = iContractBehaviorAttribute;
        }
        #endregion

        #region default

        /// <summary>
        /// A null wrapped object yields a null wrapper; a non-null one whose contents are not an
        /// IContractBehaviorAttribute throws an invalid cast exception.
        /// </summary>
        public static implicit operator IContractBehaviorAttribute(ClrObject rObject)
        {
            return rObject != null ? new IContractBehaviorAttribute(
                (System.ServiceModel.Description.IContractBehaviorAttribute)ClrUtils.UnwrapObject(rObject)
                ) : null;
        }
        /// <summary>
        /// Rewraps the held attribute rather than this wrapper, so unwrapping the result gives back
        /// the framework object.
        /// </summary>
        public static implicit operator ClrObject(IContractBehaviorAttribute iContractBehaviorAttribute) { return iContractBehaviorAttribute != null ? ClrUtils.AsClrObject(iContractBehaviorAttribute._IContractBehaviorAttribute) : null; }

        /// <summary>
        /// Represents an attribute that can be applied to a contract.
        /// </summary>
        internal System.ServiceModel.Description.IContractBehaviorAttribute AsObject { get { return this._IContractBehaviorAttribute; } }
        #endregion

        #region properties

        /// <summary>
        /// Gets the type of the target contract.
        /// </summary>
        [DispId(0)]
        public Type TargetContract
        {
            // The returned Type comes straight from the attribute and may be null if the attribute
            // sets no target contract.
            get { return (Type)(this._IContractBehaviorAttribute.TargetContract); }
        }
        #endregion

        #region methods

        /// <summary>
        /// Returns the System.Type of the current instance.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(1)]
        public new Type GetType() { return (Type)(((System.ServiceModel.Description.IContractBehaviorAttribute)this._IContractBehaviorAttribute).GetType()); }

        /// <summary>
        /// Returns the System.Type of the current wrapper.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(2)]
        public Type GetWrappedType() { return (Type)(base.GetType()); }

        /// <summary>
        /// Returns an underlying wrapped object.
        /// </summary>
        /// <returns>Representing an underlying wrapped object.</returns>
        [DispId(3)]
        public object Unwrap() { return this._IContractBehaviorAttribute; }

        /// <summary>
        /// Returns a pointer to the current object.
        /// </summary>
        /// <returns>Representing a pointer to the current object.</returns>
        [DispId(4)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer( this._IContractBehaviorAttribute);}

        /// <summary>
        /// Returns a wrapped version of the current object.
        /// </summary>
        /// <returns>A ClrObject.</returns>
        [DispId(5)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject( this._IContractBehaviorAttribute);}
        #endregion
    }
}
