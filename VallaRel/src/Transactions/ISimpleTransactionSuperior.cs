/*
 * Wraps a System.Transactions.ISimpleTransactionSuperior so it can pass through the library's
 * ClrObject layer and be reached by dispatch ids. Rollback forwards to the single wrapped
 * reference. AsITransactionPromoter hands that same reference to ClrUtils.Wrap as an
 * ITransactionPromoter wrapper, which fits because the System interface extends
 * ITransactionPromoter. Conversions run only to and from ClrObject and map null to null.
 */
using System;
using VallaRel.Common;
using _ISimpleTransactionSuperior = System.Transactions.ISimpleTransactionSuperior;
using _ITransactionPromoter = System.Transactions.ITransactionPromoter;

namespace VallaRel.Transactions {
    public class ISimpleTransactionSuperior : IClrObject {
        #region Fields
            /// <summary>
            /// Not checked for null at construction, so a wrapper over null fails with
            /// NullReferenceException on the first forwarding call.
            /// </summary>
            private _ISimpleTransactionSuperior _ISimpleTransactionSuperior;
        #endregion

        #region Constructors
            public ISimpleTransactionSuperior(_ISimpleTransactionSuperior iSimpleTransactionSuperior) {
                _ISimpleTransactionSuperior = iSimpleTransactionSuperior;
            }
        #endregion

        #region Conversion Operators
            public static implicit operator ISimpleTransactionSuperior(ClrObject rObject) {
                if (rObject != null) {
                    // The cast throws InvalidCastException if the unwrapped object does not
                    // implement the System interface.
                    return new ISimpleTransactionSuperior((_ISimpleTransactionSuperior)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }
            public static implicit operator ClrObject(ISimpleTransactionSuperior iSimpleTransactionSuperior) {
                if (iSimpleTransactionSuperior != null) {
                    return ClrUtils.AsClrObject(iSimpleTransactionSuperior._ISimpleTransactionSuperior);
                }
                return null;
            }
        #endregion

        #region "Internal" Helpers
            internal _ISimpleTransactionSuperior AsObject {
                get { return _ISimpleTransactionSuperior; }
            }
        #endregion

        #region Object Implementation
            #region Methods
                [System.Runtime.InteropServices.DispId(0)]
                public void Rollback() {
                    _ISimpleTransactionSuperior.Rollback();
                }
                /// <summary>
                /// Gives access to Promote on the same object through the ITransactionPromoter
                /// wrapper, since this wrapper does not expose Promote itself.
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                public ITransactionPromoter AsITransactionPromoter() {
                    return ClrUtils.Wrap<ITransactionPromoter>(_ISimpleTransactionSuperior);
                }
                [System.Runtime.InteropServices.DispId(2)]
                public new Type GetType() {
                    return _ISimpleTransactionSuperior.GetType();
                }
                /// <summary>
                /// Returns this wrapper class's type because base is object. GetType above returns
                /// the wrapped object's type instead.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public Type GetWrappedType() {
                    return base.GetType();
                }
            #endregion
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap() {
            return _ISimpleTransactionSuperior;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ISimpleTransactionSuperior);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ISimpleTransactionSuperior);
        }

        #endregion
    }
}
