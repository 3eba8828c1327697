/*
 * Wraps a Windows Forms MeasureItemEventArgs for COM callers in one private field that all members
 * read and write. It can be built from existing args, from a Graphics and index with or without an
 * item height, or from an unwrapped EventArgs. Implicit operators convert between the wrapper, the
 * Windows Forms type and ClrObject, turning null into null. ItemHeight and ItemWidth are the only
 * writable members, and writes go to the wrapped args that the measuring control reads after the
 * event.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    [Guid("17AA4D6E-3BC3-476d-B877-81A9EE7B29D9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class MeasureItemEventArgs : IClrObject
    {
        #region _MeasureItemEventArgs
        /// <summary>
        /// Set only by the constructors; the size setters change the object it holds, never the
        /// field.
        /// </summary>
        private System.Windows.Forms.MeasureItemEventArgs _MeasureItemEventArgs;

        #region Constructors

        public MeasureItemEventArgs(System.Windows.Forms.MeasureItemEventArgs measureItemEventArgs)
        {
            this._MeasureItemEventArgs = measureItemEventArgs;
        }

        /// <summary>
        /// itemHeight is the starting height a handler sees before it changes ItemHeight.
        /// </summary>
        public MeasureItemEventArgs(Drawing.Graphics graphics, int index, int itemHeight)
        {
            this._MeasureItemEventArgs = new System.Windows.Forms.MeasureItemEventArgs(graphics, index, itemHeight);
        }

        public MeasureItemEventArgs(Drawing.Graphics graphics, int index)
        {
            this._MeasureItemEventArgs = new System.Windows.Forms.MeasureItemEventArgs(graphics, index);
        }

        /// <summary>
        /// ClrUtils.UnWrap turns the EventArgs into the Windows Forms measure-item args, which the
        /// first constructor stores.
        /// </summary>
        public MeasureItemEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.MeasureItemEventArgs>(eventargs))
        {
        }

        #endregion

        #region Implicit Conversions

        public static implicit operator MeasureItemEventArgs(System.Windows.Forms.MeasureItemEventArgs measureItemEventArgs)
        {
            return measureItemEventArgs != null ? new MeasureItemEventArgs(measureItemEventArgs) : null;
        }
        public static implicit operator System.Windows.Forms.MeasureItemEventArgs(MeasureItemEventArgs measureItemEventArgs)
        {
            return measureItemEventArgs != null ? measureItemEventArgs._MeasureItemEventArgs : null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is non-null but not
        /// measure-item args.
        /// </summary>
        public static implicit operator MeasureItemEventArgs(ClrObject rObject)
        {
            return rObject != null ? new MeasureItemEventArgs((System.Windows.Forms.MeasureItemEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(MeasureItemEventArgs measureItemEventArgs)
        {
            return measureItemEventArgs != null ? ClrUtils.AsClrObject(measureItemEventArgs._MeasureItemEventArgs) : null;
        }

        #endregion
        #endregion
        #region Public Methods
        #region Properties
        /// <summary>
        /// A surface for measuring text, for example with MeasureString, while sizing the item at
        /// Index.
        /// </summary>
        [DispId(0)]
        public Drawing.Graphics Graphics
        {
            get
            {
                return this._MeasureItemEventArgs.Graphics;
            }
        }
        [DispId(1)]
        public int Index
        {
            get
            {
                return this._MeasureItemEventArgs.Index;
            }
        }
        /// <summary>
        /// In OwnerDrawVariable mode the value set here becomes the row height for this index; two
        /// lines of a 13-pixel font would take 26.
        /// </summary>
        [DispId(2)]
        public int ItemHeight
        {
            get
            {
                return this._MeasureItemEventArgs.ItemHeight;
            }
            set
            {
                this._MeasureItemEventArgs.ItemHeight = value;
            }
        }
        /// <summary>
        /// The width a handler sets here is stored on the wrapped args; for a list box only the
        /// height sizes the row.
        /// </summary>
        [DispId(3)]
        public int ItemWidth
        {
            get
            {
                return this._MeasureItemEventArgs.ItemWidth;
            }
            set
            {
                this._MeasureItemEventArgs.ItemWidth = value;
            }
        }
        #endregion

        #region Methods
        [DispId(4)]
        public override string ToString()
        {
            return this._MeasureItemEventArgs.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return this._MeasureItemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return this._MeasureItemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return this._MeasureItemEventArgs.GetHashCode();
        }

        /// <summary>
        /// Passes the same wrapped args to ClrUtils.Wrap as EventArgs, so sizes set through either
        /// view share one object.
        /// </summary>
        [DispId(8)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(this._MeasureItemEventArgs);
        }

        [DispId(9)]
        public new Type GetType()
        {
            return this._MeasureItemEventArgs.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through object.GetType, unlike GetType above.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _MeasureItemEventArgs;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MeasureItemEventArgs);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MeasureItemEventArgs);
        }

        #endregion
        #endregion
    }
}
