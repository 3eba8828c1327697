/*
 * Lets a framework DesignerTransaction be read, committed or cancelled through ClrObject handles
 * and COM dispatch IDs. Canceled, Committed, Commit and Cancel all forward to one inner
 * transaction, so any state read after a call is whatever the framework recorded. The implicit
 * conversions to and from the framework type and ClrObject map null to null. AsIDisposable offers
 * the same transaction through a disposable wrapper.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design { 
    public class DesignerTransaction : IClrObject {
        /// <summary>
        /// Set once by the constructor. The framework DesignerTransaction is abstract, so the
        /// object held here is an instance of a derived transaction class.
        /// </summary>
        private System.ComponentModel.Design.DesignerTransaction _DesignerTransaction;

        public DesignerTransaction(System.ComponentModel.Design.DesignerTransaction designerTransaction) {
            _DesignerTransaction = designerTransaction;
        }

        public static implicit operator VallaRel.ComponentModel.Design.DesignerTransaction(System.ComponentModel.Design.DesignerTransaction designerTransaction)
        {
            if (designerTransaction != null)
            {
                return new VallaRel.ComponentModel.Design.DesignerTransaction(designerTransaction);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Design.DesignerTransaction(VallaRel.ComponentModel.Design.DesignerTransaction designerTransaction)
        {
            if (designerTransaction != null)
            {
                return designerTransaction._DesignerTransaction;
            }
            return null;
        }

        /// <summary>
        /// If the unwrapped object is not a DesignerTransaction, the direct cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.ComponentModel.Design.DesignerTransaction(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.ComponentModel.Design.DesignerTransaction((System.ComponentModel.Design.DesignerTransaction)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(VallaRel.ComponentModel.Design.DesignerTransaction designerTransaction)
        {
            if (designerTransaction != null)
            {
                return ClrUtils.AsClrObject(designerTransaction._DesignerTransaction);
            }
            return null;
        }

        /// <summary>
        /// The wrapper keeps no copy of these flags, so Canceled and Committed always match the
        /// inner transaction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Canceled {
            get {
            return _DesignerTransaction.Canceled;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool Committed {
            get {
            return _DesignerTransaction.Committed;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Description {
            get {
            return _DesignerTransaction.Description;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Cancel() {
            // Cancel and Commit only forward to the framework. The framework acts only while
            // neither Committed nor Canceled is set, so once one of the two has taken effect, a
            // later call to either does nothing.
            _DesignerTransaction.Cancel();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Commit() {
            _DesignerTransaction.Commit();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString() {
            return _DesignerTransaction.ToString();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj) {
            return _DesignerTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj) {
            return _DesignerTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode() {
            return _DesignerTransaction.GetHashCode();
        }

        /// <summary>
        /// The disposable view is built from the inner transaction, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_DesignerTransaction);
        }

        /// <summary>
        /// Reports the runtime type of the inner transaction, which is the derived class;
        /// GetWrappedType below reports this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType() {
            return (System.Type)_DesignerTransaction.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType() {
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap() {
            return (_DesignerTransaction);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DesignerTransaction);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DesignerTransaction);
        }


    }
}
