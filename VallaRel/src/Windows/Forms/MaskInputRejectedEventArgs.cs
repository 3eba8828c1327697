/*
 * Wraps a WinForms MaskInputRejectedEventArgs so that callers working with ClrObject values or COM
 * dispatch ids can read the rejected position and the rejection hint. The single private field
 * holds the inner instance. Every constructor ends by setting that field, and every member reads
 * through it, so the wrapper keeps no state of its own. Implicit operators convert both ways
 * between the wrapper, the WinForms type and ClrObject, and each maps null to null. The As* and
 * Unwrap methods hand out the same inner instance in other forms.
 */
using System;

namespace VallaRel.Windows.Forms
{
    using System.Windows.Forms;
    using VallaRel.Common;

    public class MaskInputRejectedEventArgs : IClrObject
    {
        /// <summary>
        /// Members dereference this field without a null check, so a wrapper built from null throws
        /// NullReferenceException the first time a property, Equals, GetHashCode or GetType is
        /// used.
        /// </summary>
        private System.Windows.Forms.MaskInputRejectedEventArgs _MaskInputRejectedEventArgs;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Windows.Forms.MaskInputRejectedEventArgs"/> wrapper class.
        /// </summary>
        public MaskInputRejectedEventArgs(System.Windows.Forms.MaskInputRejectedEventArgs maskInputRejectedEventArgs)
        {
            this._MaskInputRejectedEventArgs = maskInputRejectedEventArgs;
        }

        /// <summary>
        /// Initializes a new instance of the MaskInputRejectedEventArgs class using the specified rejection position and hint.
        /// </summary>
        /// <param name="position">The zero-based position in the mask where input was rejected.</param>
        /// <param name="rejectionHint">The cause of the rejection as extended information.</param>
        public MaskInputRejectedEventArgs(int position, System.ComponentModel.MaskedTextResultHint rejectionHint)
        {
            // Builds a fresh inner instance, so this wrapper is its only holder until Unwrap or a
            // cast hands it out.
            this._MaskInputRejectedEventArgs = new System.Windows.Forms.MaskInputRejectedEventArgs(position, rejectionHint);
        }

        /// <summary>
        /// Unwraps the given EventArgs to the WinForms type through ClrUtils.UnWrap, then chains to
        /// the wrapping constructor, so both paths set the field the same way.
        /// </summary>
        public MaskInputRejectedEventArgs(EventArgs eventargs)
            : this(Common.ClrUtils.UnWrap<System.Windows.Forms.MaskInputRejectedEventArgs>(eventargs))
        {
        }
        public static implicit operator MaskInputRejectedEventArgs(System.Windows.Forms.MaskInputRejectedEventArgs maskInputRejectedEventArgs)
        {
            if (maskInputRejectedEventArgs != null)
                return new MaskInputRejectedEventArgs(maskInputRejectedEventArgs);
            return null;
        }

        /// <summary>
        /// Hands back the stored inner instance itself rather than building a new one.
        /// </summary>
        public static implicit operator System.Windows.Forms.MaskInputRejectedEventArgs(MaskInputRejectedEventArgs maskInputRejectedEventArgs)
        {
            if (maskInputRejectedEventArgs != null)
                return maskInputRejectedEventArgs._MaskInputRejectedEventArgs;
            return null;
        }

        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds any other
        /// type.
        /// </summary>
        public static implicit operator MaskInputRejectedEventArgs(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new MaskInputRejectedEventArgs((System.Windows.Forms.MaskInputRejectedEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(MaskInputRejectedEventArgs maskInputRejectedEventArgs)
        {
            if (maskInputRejectedEventArgs != null)
                return ClrUtils.AsClrObject(maskInputRejectedEventArgs._MaskInputRejectedEventArgs);
            return null;
        }

        /// <summary>
        /// Gets the index of the mask element (position) where input was rejected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Position
        {
            get { return this._MaskInputRejectedEventArgs.Position; }
        }

        /// <summary>
        /// Gets extended information about the reason for rejecting an input.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.ComponentModel.MaskedTextResultHint RejectionHint
        {
            get { return this._MaskInputRejectedEventArgs.RejectionHint; }
        }

        /// <summary>
        /// DispId values identify members to COM late-bound callers, so each must stay unique
        /// within the class and must not change once clients depend on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            // Calls object.ToString on the wrapper, which yields the wrapper's full type name, not
            // text taken from the inner instance.
            return base.ToString();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(System.Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the inner instance's Equals
            // sees it, and GetHashCode below also follows the inner instance.
            return this._MaskInputRejectedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._MaskInputRejectedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _MaskInputRejectedEventArgs.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<EventArgs>(_MaskInputRejectedEventArgs);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            // Hides object.GetType rather than overriding it. Calls made through a variable typed
            // as this wrapper get the inner instance's runtime type, while calls through an object
            // reference still get the wrapper's type.
            return this._MaskInputRejectedEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, so this returns the wrapper class itself.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Object Unwrap()
        {
            return this._MaskInputRejectedEventArgs;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._MaskInputRejectedEventArgs);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._MaskInputRejectedEventArgs);
        }
    }
}
