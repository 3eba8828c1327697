/*
 * Wraps a System.Transactions.DistributedTransactionPermissionAttribute so it can pass through the
 * library's ClrObject layer and be reached by COM dispatch ids. Every member forwards to the
 * single wrapped instance held in one private field, so several wrappers built over the same
 * instance share its Unrestricted and Action state. The implicit operators move between the
 * wrapper, the raw System type and ClrObject, and each maps null to null instead of building an
 * empty wrapper. Arguments that may themselves be wrappers are first passed through
 * ClrUtils.UnwrapObject before the wrapped attribute sees them.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using _DistributedTransactionPermissionAttribute = System.Transactions.DistributedTransactionPermissionAttribute;

namespace VallaRel.Transactions {
    public class DistributedTransactionPermissionAttribute : IClrObject {
        #region Fields
            /// <summary>
            /// The only state. No constructor checks it for null, so a wrapper built over null
            /// throws NullReferenceException from the first forwarding member rather than at
            /// construction.
            /// </summary>
            private _DistributedTransactionPermissionAttribute _DistributedTransactionPermissionAttribute;
        #endregion

        #region Constructors
            public DistributedTransactionPermissionAttribute(
                    _DistributedTransactionPermissionAttribute distributedTransactionPermissionAttribute
                ) {
                _DistributedTransactionPermissionAttribute = distributedTransactionPermissionAttribute;
            }
            /// <summary>
            /// Builds a fresh underlying attribute for the given security action, so this wrapper
            /// starts with an instance that nothing else references.
            /// </summary>
            public DistributedTransactionPermissionAttribute(
                    System.Security.Permissions.SecurityAction action
                ) {
                _DistributedTransactionPermissionAttribute = new _DistributedTransactionPermissionAttribute(action);
            }
            /// <summary>
            /// Chains to the first constructor with the object ClrUtils.UnWrap extracts from the
            /// base-class wrapper, so a CodeAccessSecurityAttribute obtained elsewhere can be
            /// viewed as this more specific type.
            /// </summary>
            public DistributedTransactionPermissionAttribute(
                    CodeAccessSecurityAttribute codeaccesssecurityattribute
                ) : this(
                        ClrUtils.UnWrap<_DistributedTransactionPermissionAttribute>(
                                codeaccesssecurityattribute
                            )
                    ) { }
        #endregion

        #region Conversion Operators
            /// <summary>
            /// Null maps to null so optional values survive the conversion. A non-null value gets a
            /// new wrapper on each conversion, so converting one attribute twice gives two distinct
            /// wrappers over one shared instance.
            /// </summary>
            public static implicit operator DistributedTransactionPermissionAttribute(
                    _DistributedTransactionPermissionAttribute distributedTransactionPermissionAttribute
                ) {
                if (distributedTransactionPermissionAttribute != null) {
                    return new DistributedTransactionPermissionAttribute(distributedTransactionPermissionAttribute);
                }
                return null;
            }
            /// <summary>
            /// Hands back the stored reference itself, so changes made through the raw attribute
            /// show up in this wrapper and the reverse.
            /// </summary>
            public static implicit operator _DistributedTransactionPermissionAttribute(
                    DistributedTransactionPermissionAttribute distributedTransactionPermissionAttribute
                ) {
                if (distributedTransactionPermissionAttribute != null) {
                    return distributedTransactionPermissionAttribute._DistributedTransactionPermissionAttribute;
                }
                return null;
            }
            /// <summary>
            /// The explicit cast throws InvalidCastException when the unwrapped object is some
            /// other type. A null result from UnwrapObject passes the cast and yields a wrapper
            /// over null.
            /// </summary>
            public static implicit operator DistributedTransactionPermissionAttribute(
                    ClrObject rObject
                ) {
                if (rObject != null) {
                    return new DistributedTransactionPermissionAttribute(
                            (_DistributedTransactionPermissionAttribute)ClrUtils.UnwrapObject(rObject)
                        );
                }
                return null;
            }
            /// <summary>
            /// Builds the ClrObject from the raw attribute rather than from this wrapper.
            /// </summary>
            public static implicit operator ClrObject(
                    DistributedTransactionPermissionAttribute distributedTransactionPermissionAttribute
                ) {
                if (distributedTransactionPermissionAttribute != null) {
                    return ClrUtils.AsClrObject(distributedTransactionPermissionAttribute._DistributedTransactionPermissionAttribute);
                }
                return null;
            }
        #endregion

        #region Object Implementation
            #region Properties
                /// <summary>
                /// Dispatch ids run from 0 to 18 across this class, one per member, including the
                /// IClrObject members at the end. A new member needs an unused id, and renumbering
                /// changes which member a late-bound caller reaches by id.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public bool Unrestricted {
                    get { return _DistributedTransactionPermissionAttribute.Unrestricted; }
                    set { _DistributedTransactionPermissionAttribute.Unrestricted = value; }
                }
                /// <summary>
                /// Setting this changes the shared underlying attribute, so every wrapper and raw
                /// reference to the same instance sees the new action.
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                public System.Security.Permissions.SecurityAction Action {
                    get { return _DistributedTransactionPermissionAttribute.Action; }
                    set { _DistributedTransactionPermissionAttribute.Action = value; }
                }
                [System.Runtime.InteropServices.DispId(2)]
                public object TypeId {
                    get { return _DistributedTransactionPermissionAttribute.TypeId; }
                }
                /// <summary>
                /// Holds the same value as TypeId, but passed through ClrUtils.AsClrObject for
                /// callers that work only with ClrObject. The trailing underscore keeps the name
                /// distinct from TypeId.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public ClrObject TypeId_ {
                    get { return ClrUtils.AsClrObject(_DistributedTransactionPermissionAttribute.TypeId); }
                }
            #endregion

            #region Methods
                /// <summary>
                /// The raw attribute produces the permission, which is then wrapped as the
                /// library's IPermission type, so callers receive the wrapper rather than the
                /// System permission.
                /// </summary>
                [System.Runtime.InteropServices.DispId(4)]
                public IPermission CreatePermission() {
                    return ClrUtils.Wrap<IPermission>(
                            _DistributedTransactionPermissionAttribute.CreatePermission()
                        );
                }
                /// <summary>
                /// The argument goes through ClrUtils.UnwrapObject before the raw attribute's
                /// Equals sees it, so the result follows the System attribute's rules for whatever
                /// object that call returns.
                /// </summary>
                [System.Runtime.InteropServices.DispId(5)]
                public override bool Equals(
                        object obj
                    ) {
                    return _DistributedTransactionPermissionAttribute.Equals(
                            ClrUtils.UnwrapObject(obj)
                        );
                }
                /// <summary>
                /// A separate overload, so a ClrObject argument binds here at compile time and gets
                /// its own dispatch id. It unwraps the argument the same way as the object
                /// overload.
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
                public bool Equals(
                        ClrObject obj
                    ) {
                    return _DistributedTransactionPermissionAttribute.Equals(
                            ClrUtils.UnwrapObject(obj)
                        );
                }
                /// <summary>
                /// Delegated to the raw attribute to stay consistent with both Equals overloads,
                /// which also compare through the raw instance.
                /// </summary>
                [System.Runtime.InteropServices.DispId(7)]
                public override int GetHashCode() {
                    return _DistributedTransactionPermissionAttribute.GetHashCode();
                }
                /// <summary>
                /// Applies the attribute's own matching rule rather than Equals, after unwrapping
                /// the argument in the same way.
                /// </summary>
                [System.Runtime.InteropServices.DispId(8)]
                public bool Match(
                        object obj
                    ) {
                    return _DistributedTransactionPermissionAttribute.Match(
                            ClrUtils.UnwrapObject(obj)
                        );
                }
                [System.Runtime.InteropServices.DispId(9)]
                public bool Match(
                        ClrObject obj
                    ) {
                    return _DistributedTransactionPermissionAttribute.Match(
                            ClrUtils.UnwrapObject(obj)
                        );
                }
                [System.Runtime.InteropServices.DispId(10)]
                public bool IsDefaultAttribute() {
                    return _DistributedTransactionPermissionAttribute.IsDefaultAttribute();
                }
                [System.Runtime.InteropServices.DispId(11)]
                public override string ToString() {
                    return _DistributedTransactionPermissionAttribute.ToString();
                }
                /// <summary>
                /// Passes the raw attribute to ClrUtils.Wrap, typed as its base class, to get the
                /// CodeAccessSecurityAttribute view. The constructor that takes that type goes in
                /// the opposite direction.
                /// </summary>
                [System.Runtime.InteropServices.DispId(12)]
                public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() {
                    return ClrUtils.Wrap<CodeAccessSecurityAttribute>(
                            _DistributedTransactionPermissionAttribute
                        );
                }
                [System.Runtime.InteropServices.DispId(13)]
                public _Attribute AsIAttribute() {
                    return ClrUtils.Wrap<_Attribute>(
                            _DistributedTransactionPermissionAttribute
                        );
                }
                /// <summary>
                /// Hides object.GetType with new and returns the raw System attribute's type, while
                /// GetWrappedType returns this wrapper's own type. A call through a reference typed
                /// as object still reaches object.GetType.
                /// </summary>
                [System.Runtime.InteropServices.DispId(14)]
                public new Type GetType() {
                    return _DistributedTransactionPermissionAttribute.GetType();
                }
                /// <summary>
                /// Here base is object, so this yields the runtime type of the wrapper class, for
                /// example VallaRel.Transactions.DistributedTransactionPermissionAttribute, not the
                /// wrapped System type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                public Type GetWrappedType() {
                    return base.GetType();
                }
            #endregion
        #endregion

        #region IClrObject Members

        /// <summary>
        /// Returns the raw field directly, unlike AsClrObject and AsPointer, which route it through
        /// ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap() {
            return _DistributedTransactionPermissionAttribute;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DistributedTransactionPermissionAttribute);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DistributedTransactionPermissionAttribute);
        }

        #endregion
    }
}
