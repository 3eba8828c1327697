/*
 * Wraps a System.Transactions.SinglePhaseEnlistment, which a resource manager uses to report the
 * outcome of a single-phase commit, so it can be used through the library's ClrObject layer and
 * dispatch ids. Aborted, Committed, InDoubt and Done forward unchanged to the single wrapped
 * instance, and the wrapper keeps no state, so the only ordering rules enforced are those of
 * System.Transactions. The implicit operators convert between the wrapper, the raw type and
 * ClrObject and map null to null. AsEnlistment hands the same instance to ClrUtils.Wrap as its
 * base Enlistment.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using _Enlistment = System.Transactions.Enlistment;
using _SinglePhaseEnlistment = System.Transactions.SinglePhaseEnlistment;

namespace VallaRel.Transactions {
    public class SinglePhaseEnlistment : IClrObject {
        #region Fields
            /// <summary>
            /// Holds the only reference that every member uses. A null value is accepted here and
            /// fails with NullReferenceException on the first forwarding call.
            /// </summary>
            private _SinglePhaseEnlistment _SinglePhaseEnlistment;
        #endregion

        #region Constructors
            public SinglePhaseEnlistment(_SinglePhaseEnlistment singlePhaseEnlistment) {
                _SinglePhaseEnlistment = singlePhaseEnlistment;
            }
            /// <summary>
            /// Takes a base Enlistment wrapper and recovers the raw SinglePhaseEnlistment through
            /// ClrUtils.UnWrap, going the opposite way from AsEnlistment.
            /// </summary>
            public SinglePhaseEnlistment(Enlistment enlistment) : this(ClrUtils.UnWrap<_SinglePhaseEnlistment>(enlistment)) { }
        #endregion

        #region Conversion Operators
            public static implicit operator SinglePhaseEnlistment(_SinglePhaseEnlistment singlePhaseEnlistment) {
                if (singlePhaseEnlistment != null) {
                    return new SinglePhaseEnlistment(singlePhaseEnlistment);
                }
                return null;
            }
            /// <summary>
            /// Returns the stored reference rather than a new object, so outcome calls made on the
            /// raw instance and through this wrapper reach the same enlistment.
            /// </summary>
            public static implicit operator _SinglePhaseEnlistment(SinglePhaseEnlistment singlePhaseEnlistment) {
                if (singlePhaseEnlistment != null) {
                    return singlePhaseEnlistment._SinglePhaseEnlistment;
                }
                return null;
            }
            public static implicit operator SinglePhaseEnlistment(ClrObject rObject) {
                if (rObject != null) {
                    // The explicit cast throws InvalidCastException if the unwrapped object is not
                    // a SinglePhaseEnlistment.
                    return new SinglePhaseEnlistment((_SinglePhaseEnlistment)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }
            public static implicit operator ClrObject(SinglePhaseEnlistment singlePhaseEnlistment) {
                if (singlePhaseEnlistment != null) {
                    return ClrUtils.AsClrObject(singlePhaseEnlistment._SinglePhaseEnlistment);
                }
                return null;
            }
        #endregion

        #region Object Implementation
            #region Methods
                [System.Runtime.InteropServices.DispId(0)]
                public void Aborted() {
                    _SinglePhaseEnlistment.Aborted();
                }
                /// <summary>
                /// Hands the exception to the wrapped enlistment as the cause of the abort. The
                /// overload above sends no cause.
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                public void Aborted(
                        Exception e
                    ) {
                    _SinglePhaseEnlistment.Aborted(e);
                }
                [System.Runtime.InteropServices.DispId(2)]
                public void Committed() {
                    _SinglePhaseEnlistment.Committed();
                }
                /// <summary>
                /// Reports that the outcome is unknown. Like the other outcome calls, it adds no
                /// check of its own before forwarding.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public void InDoubt() {
                    _SinglePhaseEnlistment.InDoubt();
                }
                /// <summary>
                /// Works like the parameterless InDoubt, but also passes along the exception that
                /// explains why the outcome is unknown.
                /// </summary>
                [System.Runtime.InteropServices.DispId(4)]
                public void InDoubt(
                        Exception e
                    ) {
                    _SinglePhaseEnlistment.InDoubt(e);
                }
                [System.Runtime.InteropServices.DispId(5)]
                public void Done() {
                    _SinglePhaseEnlistment.Done();
                }
                [System.Runtime.InteropServices.DispId(6)]
                public override string ToString() {
                    return _SinglePhaseEnlistment.ToString();
                }
                /// <summary>
                /// The argument passes through ClrUtils.UnwrapObject first, so the raw enlistment's
                /// Equals compares against what that call returns.
                /// </summary>
                [System.Runtime.InteropServices.DispId(7)]
                public override bool Equals(object obj) {
                    return _SinglePhaseEnlistment.Equals(
                            ClrUtils.UnwrapObject(obj)
                        );
                }
                [System.Runtime.InteropServices.DispId(8)]
                public bool Equals(ClrObject obj) {
                    return _SinglePhaseEnlistment.Equals(
                            ClrUtils.UnwrapObject(obj)
                        );
                }
                /// <summary>
                /// Delegated to the raw instance so hashing agrees with both Equals overloads,
                /// which also compare through it.
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                public override int GetHashCode() {
                    return _SinglePhaseEnlistment.GetHashCode();
                }
            #endregion
        #endregion

        #region Member Methods
            #region Methods
                /// <summary>
                /// ClrUtils.Wrap receives the raw instance typed as its base class, giving the
                /// Enlistment wrapper's view of the same enlistment.
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
                public Enlistment AsEnlistment() {
                    return ClrUtils.Wrap<Enlistment>(_SinglePhaseEnlistment);
                }
                [System.Runtime.InteropServices.DispId(11)]
                public new Type GetType() {
                    return _SinglePhaseEnlistment.GetType();
                }
                /// <summary>
                /// Here base is object, so the result is the wrapper class's runtime type rather
                /// than the wrapped System type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(12)]
                public Type GetWrappedType() {
                    return base.GetType();
                }
            #endregion
        #endregion

        #region IClrObject Members

        /// <summary>
        /// Returns the raw field directly, while AsPointer and AsClrObject below route the same
        /// instance through ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() {
            return _SinglePhaseEnlistment;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_SinglePhaseEnlistment);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_SinglePhaseEnlistment);
        }

        #endregion
    }
}
