/*
 * Wraps a Windows Forms ItemCheckEventArgs for COM callers in one private field that all members
 * read. It can be built from an existing args object, from an index and two check states, or from
 * an unwrapped EventArgs. Implicit operators convert between the wrapper, the Windows Forms type
 * and ClrObject, turning null into null. NewValue is the only writable member, and writes go
 * straight to the wrapped args.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    [Guid("899F1CF2-C9AF-498f-9690-5CEF8CC742FC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class ItemCheckEventArgs : IClrObject
    {
        #region _ItemCheckEventArgs
        /// <summary>
        /// Set only by the constructors; the NewValue setter changes the object it holds, never the
        /// field.
        /// </summary>
        private System.Windows.Forms.ItemCheckEventArgs _ItemCheckEventArgs;

        #region Constructors

        public ItemCheckEventArgs(System.Windows.Forms.ItemCheckEventArgs itemCheckEventArgs)
        {
            this._ItemCheckEventArgs = itemCheckEventArgs;
        }

        public ItemCheckEventArgs(int index, System.Windows.Forms.CheckState newCheckValue, System.Windows.Forms.CheckState currentValue)
        {
            this._ItemCheckEventArgs = new System.Windows.Forms.ItemCheckEventArgs(index, newCheckValue, currentValue);
        }

        /// <summary>
        /// ClrUtils.UnWrap turns the EventArgs into the Windows Forms item-check args, which the
        /// first constructor then stores.
        /// </summary>
        public ItemCheckEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ItemCheckEventArgs>(eventargs))
        {
        }

        #endregion

        #region Implicit Conversions

        public static implicit operator ItemCheckEventArgs(System.Windows.Forms.ItemCheckEventArgs itemCheckEventArgs)
        {
            return itemCheckEventArgs != null ? new ItemCheckEventArgs(itemCheckEventArgs) : null;
        }
        public static implicit operator System.Windows.Forms.ItemCheckEventArgs(ItemCheckEventArgs itemCheckEventArgs)
        {
            return itemCheckEventArgs != null ? itemCheckEventArgs._ItemCheckEventArgs : null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is non-null but not
        /// item-check args.
        /// </summary>
        public static implicit operator ItemCheckEventArgs(ClrObject rObject)
        {
            return rObject != null ? new ItemCheckEventArgs((System.Windows.Forms.ItemCheckEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ItemCheckEventArgs itemCheckEventArgs)
        {
            return itemCheckEventArgs != null ? ClrUtils.AsClrObject(itemCheckEventArgs._ItemCheckEventArgs) : null;
        }

        #endregion
        #endregion
        #region Public Methods
        #region Properties
        [DispId(0)]
        public int Index
        {
            get
            {
                return this._ItemCheckEventArgs.Index;
            }
        }
        /// <summary>
        /// An ItemCheck handler can set this to override the state the item receives; for index 2
        /// going from Unchecked to Checked, setting it back to Unchecked leaves the box clear.
        /// </summary>
        [DispId(1)]
        public System.Windows.Forms.CheckState NewValue
        {
            get
            {
                return this._ItemCheckEventArgs.NewValue;
            }
            set
            {
                this._ItemCheckEventArgs.NewValue = value;
            }
        }
        /// <summary>
        /// The state before the change, because the item's check state is not updated until the
        /// event has finished.
        /// </summary>
        [DispId(2)]
        public System.Windows.Forms.CheckState CurrentValue
        {
            get
            {
                return this._ItemCheckEventArgs.CurrentValue;
            }
        }
        #endregion

        #region Methods
        [DispId(3)]
        public override string ToString()
        {
            return this._ItemCheckEventArgs.ToString();
        }

        /// <summary>
        /// Equality is decided by the wrapped args after the argument goes through
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return this._ItemCheckEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._ItemCheckEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return this._ItemCheckEventArgs.GetHashCode();
        }

        [DispId(7)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(this._ItemCheckEventArgs);
        }

        [DispId(8)]
        public new Type GetType()
        {
            return this._ItemCheckEventArgs.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type, while GetType above reports the wrapped args' type.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _ItemCheckEventArgs;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ItemCheckEventArgs);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ItemCheckEventArgs);
        }

        #endregion
        #endregion
    }
}
