/*
 * Wraps a System.Transactions.PreparingEnlistment, the object a resource manager receives during
 * the prepare phase of two-phase commit, so it can be used through the library's ClrObject layer
 * and dispatch ids. Each vote or report (Prepared, ForceRollback and Done) forwards unchanged to
 * the single wrapped instance, so the ordering rules come from System.Transactions alone.
 * Conversions run between the wrapper, the raw type and ClrObject, mapping null to null, and
 * AsEnlistment offers the base Enlistment view. Equality and hashing are delegated to the raw
 * instance.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using _Enlistment = System.Transactions.Enlistment;
using _PreparingEnlistment = System.Transactions.PreparingEnlistment;

namespace VallaRel.Transactions {
    public class PreparingEnlistment : IClrObject {
        #region Fields
            /// <summary>
            /// Holds the only reference that every member uses. A null value is accepted here and
            /// surfaces as NullReferenceException on the first call.
            /// </summary>
            private _PreparingEnlistment _PreparingEnlistment;
        #endregion

        #region Constructors
            public PreparingEnlistment(_PreparingEnlistment preparingEnlistment) {
                _PreparingEnlistment = preparingEnlistment;
            }
            /// <summary>
            /// Recovers the raw PreparingEnlistment from a base Enlistment wrapper through
            /// ClrUtils.UnWrap, going the opposite way from AsEnlistment.
            /// </summary>
            public PreparingEnlistment(Enlistment enlistment) : this(ClrUtils.UnWrap<_PreparingEnlistment>(enlistment)) { }
        #endregion

        #region Conversion Operators
            public static implicit operator PreparingEnlistment(_PreparingEnlistment preparingEnlistment) {
                if (preparingEnlistment != null) {
                    return new PreparingEnlistment(preparingEnlistment);
                }
                return null;
            }
            /// <summary>
            /// Returns the stored reference itself, so the raw object handed out is the one this
            /// wrapper forwards to.
            /// </summary>
            public static implicit operator _PreparingEnlistment(PreparingEnlistment preparingEnlistment) {
                if (preparingEnlistment != null) {
                    return preparingEnlistment._PreparingEnlistment;
                }
                return null;
            }
            public static implicit operator PreparingEnlistment(ClrObject rObject) {
                if (rObject != null) {
                    // The explicit cast throws InvalidCastException if the unwrapped object is not
                    // a PreparingEnlistment.
                    return new PreparingEnlistment((_PreparingEnlistment)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }
            public static implicit operator ClrObject(PreparingEnlistment preparingEnlistment) {
                if (preparingEnlistment != null) {
                    return ClrUtils.AsClrObject(preparingEnlistment._PreparingEnlistment);
                }
                return null;
            }
        #endregion

        #region Object Implementation
            #region Methods
                [System.Runtime.InteropServices.DispId(0)]
                public void Prepared() {
                    _PreparingEnlistment.Prepared();
                }
                [System.Runtime.InteropServices.DispId(1)]
                public void ForceRollback() {
                    _PreparingEnlistment.ForceRollback();
                }
                /// <summary>
                /// Passes the exception to the wrapped instance as the reason for forcing rollback.
                /// The parameterless overload gives no reason.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
                public void ForceRollback(
                        Exception e
                    ) {
                    _PreparingEnlistment.ForceRollback(e);
                }
                /// <summary>
                /// The raw recovery bytes become the library's ByteArray through an implicit
                /// conversion at the return statement.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public ByteArray RecoveryInformation() {
                    return _PreparingEnlistment.RecoveryInformation();
                }
                [System.Runtime.InteropServices.DispId(4)]
                public void Done() {
                    _PreparingEnlistment.Done();
                }
                [System.Runtime.InteropServices.DispId(5)]
                public override string ToString() {
                    return _PreparingEnlistment.ToString();
                }
                /// <summary>
                /// The argument passes through ClrUtils.UnwrapObject first, so the raw enlistment's
                /// Equals sees what that call returns rather than the argument as given.
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
                public override bool Equals(object obj) {
                    return _PreparingEnlistment.Equals(
                            ClrUtils.UnwrapObject(obj)
                        );
                }
                [System.Runtime.InteropServices.DispId(7)]
                public bool Equals(ClrObject obj) {
                    return _PreparingEnlistment.Equals(
                            ClrUtils.UnwrapObject(obj)
                        );
                }
                /// <summary>
                /// Delegated to the raw instance to stay consistent with the two Equals overloads.
                /// </summary>
                [System.Runtime.InteropServices.DispId(8)]
                public override int GetHashCode() {
                    return _PreparingEnlistment.GetHashCode();
                }
            #endregion
        #endregion

        #region Member Methods
            #region Methods
                /// <summary>
                /// ClrUtils.Wrap receives the raw instance typed as its base class, giving access
                /// to the members that only the Enlistment wrapper exposes.
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                public Enlistment AsEnlistment() {
                    return ClrUtils.Wrap<Enlistment>(_PreparingEnlistment);
                }
                /// <summary>
                /// Hides object.GetType and reports the raw enlistment's type, while GetWrappedType
                /// reports this wrapper's type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
                public new Type GetType() {
                    return _PreparingEnlistment.GetType();
                }
                [System.Runtime.InteropServices.DispId(11)]
                public Type GetWrappedType() {
                    return base.GetType();
                }
            #endregion
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap() {
            return _PreparingEnlistment;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PreparingEnlistment);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PreparingEnlistment);
        }

        #endregion
    }
}
