/*
 * Carries the two flags of a framework DesignerTransactionCloseEventArgs across the ClrObject and
 * COM dispatch boundary. An instance can wrap an existing framework object, build a new one from
 * the commit and lastTransaction flags, or be recovered from a general EventArgs wrapper through
 * ClrUtils.UnWrap. The two read-only properties forward to the inner object. The implicit
 * conversions and AsEventArgs let the same object move between the framework type, ClrObject and
 * the base event-args wrapper.
 */
using System;
using System.ComponentModel.Design;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design { 
    public class DesignerTransactionCloseEventArgs : IClrObject {
        /// <summary>
        /// The framework exposes both flags as read-only, so after construction the wrapper only
        /// reads TransactionCommitted and LastTransaction from this object.
        /// </summary>
        private System.ComponentModel.Design.DesignerTransactionCloseEventArgs _DesignerTransactionCloseEventArgs;

        public DesignerTransactionCloseEventArgs(System.ComponentModel.Design.DesignerTransactionCloseEventArgs designerTransactionCloseEventArgs) {
            _DesignerTransactionCloseEventArgs = designerTransactionCloseEventArgs;
        }

        public DesignerTransactionCloseEventArgs(bool commit, bool lastTransaction) {
            // Builds a new framework object from the two flags. For example, commit = true and
            // lastTransaction = false give TransactionCommitted true and LastTransaction false.
            _DesignerTransactionCloseEventArgs = new System.ComponentModel.Design.DesignerTransactionCloseEventArgs(commit, lastTransaction);
        }

        /// <summary>
        /// Chains to the first constructor with whatever ClrUtils.UnWrap extracts as the framework
        /// type. This lets event args received in their base wrapper form be read as close event
        /// args.
        /// </summary>
        public DesignerTransactionCloseEventArgs(EventArgs eventargs):this(ClrUtils.UnWrap<System.ComponentModel.Design.DesignerTransactionCloseEventArgs>(eventargs)) {
        }

        public static implicit operator VallaRel.ComponentModel.Design.DesignerTransactionCloseEventArgs(System.ComponentModel.Design.DesignerTransactionCloseEventArgs designerTransactionCloseEventArgs)
        {
            if (designerTransactionCloseEventArgs != null)
            {
                return new VallaRel.ComponentModel.Design.DesignerTransactionCloseEventArgs(designerTransactionCloseEventArgs);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Design.DesignerTransactionCloseEventArgs(VallaRel.ComponentModel.Design.DesignerTransactionCloseEventArgs designerTransactionCloseEventArgs)
        {
            if (designerTransactionCloseEventArgs != null)
            {
                return designerTransactionCloseEventArgs._DesignerTransactionCloseEventArgs;
            }
            return null;
        }

        public static implicit operator VallaRel.ComponentModel.Design.DesignerTransactionCloseEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // If the unwrapped object is not a DesignerTransactionCloseEventArgs, the direct
                // cast throws InvalidCastException.
                return new VallaRel.ComponentModel.Design.DesignerTransactionCloseEventArgs((System.ComponentModel.Design.DesignerTransactionCloseEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(VallaRel.ComponentModel.Design.DesignerTransactionCloseEventArgs designerTransactionCloseEventArgs)
        {
            if (designerTransactionCloseEventArgs != null)
            {
                return ClrUtils.AsClrObject(designerTransactionCloseEventArgs._DesignerTransactionCloseEventArgs);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool TransactionCommitted {
            get {
            return _DesignerTransactionCloseEventArgs.TransactionCommitted;
            }
        }

        /// <summary>
        /// Holds the lastTransaction value given to the framework constructor, either the one above
        /// or the one used by whoever raised the event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool LastTransaction {
            get {
            return _DesignerTransactionCloseEventArgs.LastTransaction;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString() {
            return _DesignerTransactionCloseEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) {
            return _DesignerTransactionCloseEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) {
            return _DesignerTransactionCloseEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() {
            return _DesignerTransactionCloseEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs() {
            // Builds the EventArgs view from the same inner object, so this value can go to code
            // that expects the base event-args wrapper; the EventArgs constructor above goes the
            // other way.
            return ClrUtils.Wrap<EventArgs>(_DesignerTransactionCloseEventArgs);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType() {
            return (System.Type)_DesignerTransactionCloseEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() {
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() {
            return (_DesignerTransactionCloseEventArgs);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DesignerTransactionCloseEventArgs);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DesignerTransactionCloseEventArgs);
        }


    }
}
