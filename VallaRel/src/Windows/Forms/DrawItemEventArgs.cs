/*
 * Wraps a Windows Forms DrawItemEventArgs for COM callers in one private field that every property
 * and method reads. Instances come from an existing args object, from drawing parts built into a
 * new one, or from an EventArgs unwrapped to the Windows Forms type. The implicit operators
 * convert between the wrapper, the Windows Forms type and ClrObject, turning null into null.
 * Properties are read-only, and the two drawing methods paint onto the wrapped Graphics.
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
    /// <summary>
    /// The fixed Guid keeps the COM class identity stable, and with no class interface COM clients
    /// reach instances through IClrObject as the default interface.
    /// </summary>
    [Guid("31D6882E-4A65-4c8b-9AF6-49A789E52E0D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class DrawItemEventArgs : IClrObject
    {
        #region _DrawItemEventArgs
        /// <summary>
        /// Assigned only in the constructors and never replaced afterwards; every member below
        /// reads through it.
        /// </summary>
        private System.Windows.Forms.DrawItemEventArgs _DrawItemEventArgs;

        #region Constructors

        public DrawItemEventArgs(System.Windows.Forms.DrawItemEventArgs drawItemEventArgs)
        {
            this._DrawItemEventArgs = drawItemEventArgs;
        }

        /// <summary>
        /// Without colors the Windows Forms args fall back to the system window-text and window
        /// colors for foreground and background.
        /// </summary>
        public DrawItemEventArgs(Drawing.Graphics graphics, Drawing.Font font, Drawing.Rectangle rect, int index, System.Windows.Forms.DrawItemState state)
        {
            this._DrawItemEventArgs = new System.Windows.Forms.DrawItemEventArgs(graphics, font, rect, index, state);
        }

        public DrawItemEventArgs(Drawing.Graphics graphics, Drawing.Font font, Drawing.Rectangle rect, int index, System.Windows.Forms.DrawItemState state, Drawing.Color foreColor, Drawing.Color backColor)
        {
            this._DrawItemEventArgs = new System.Windows.Forms.DrawItemEventArgs(graphics, font, rect, index, state, foreColor, backColor);
        }

        /// <summary>
        /// Lets an EventArgs that holds draw-item args become this wrapper: ClrUtils.UnWrap
        /// extracts the Windows Forms object and the first constructor stores it.
        /// </summary>
        public DrawItemEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.DrawItemEventArgs>(eventargs))
        {
        }

        #endregion

        #region Implicit Conversions

        /// <summary>
        /// Both directions map null to null instead of wrapping or dereferencing it, so a missing
        /// args object passes through unchanged.
        /// </summary>
        public static implicit operator DrawItemEventArgs(System.Windows.Forms.DrawItemEventArgs drawItemEventArgs)
        {
            return drawItemEventArgs != null ? new DrawItemEventArgs(drawItemEventArgs) : null;
        }
        public static implicit operator System.Windows.Forms.DrawItemEventArgs(DrawItemEventArgs drawItemEventArgs)
        {
            return drawItemEventArgs != null ? drawItemEventArgs._DrawItemEventArgs : null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is non-null but of
        /// another type, such as measure-item args.
        /// </summary>
        public static implicit operator DrawItemEventArgs(ClrObject rObject)
        {
            return rObject != null ? new DrawItemEventArgs((System.Windows.Forms.DrawItemEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(DrawItemEventArgs drawItemEventArgs)
        {
            return drawItemEventArgs != null ? ClrUtils.AsClrObject(drawItemEventArgs._DrawItemEventArgs) : null;
        }

        #endregion
        #endregion
        #region Public Methods
        #region Properties
        /// <summary>
        /// When State includes Selected, Windows Forms returns the highlight color here instead of
        /// the control's back color.
        /// </summary>
        [DispId(0)]
        public Drawing.Color BackColor
        {
            get
            {
                return this._DrawItemEventArgs.BackColor;
            }
        }
        [DispId(1)]
        public Drawing.Rectangle Bounds
        {
            get
            {
                return this._DrawItemEventArgs.Bounds;
            }
        }
        [DispId(2)]
        public Drawing.Font Font
        {
            get
            {
                return this._DrawItemEventArgs.Font;
            }
        }
        [DispId(3)]
        public Drawing.Color ForeColor
        {
            get
            {
                return this._DrawItemEventArgs.ForeColor;
            }
        }
        [DispId(4)]
        public Drawing.Graphics Graphics
        {
            get
            {
                return this._DrawItemEventArgs.Graphics;
            }
        }
        /// <summary>
        /// Can be -1 when there is no item to draw, so handlers should check it before indexing the
        /// item list.
        /// </summary>
        [DispId(5)]
        public int Index
        {
            get
            {
                return this._DrawItemEventArgs.Index;
            }
        }
        /// <summary>
        /// A flag combination, such as Selected | Focus for the highlighted item that has focus.
        /// </summary>
        [DispId(6)]
        public System.Windows.Forms.DrawItemState State
        {
            get
            {
                return this._DrawItemEventArgs.State;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fills Bounds with BackColor, which already reflects the Selected state.
        /// </summary>
        [DispId(7)]
        public void DrawBackground()
        {
            this._DrawItemEventArgs.DrawBackground();
        }

        /// <summary>
        /// Draws the focus rectangle inside Bounds only when State includes Focus and not
        /// NoFocusRect.
        /// </summary>
        [DispId(8)]
        public void DrawFocusRectangle()
        {
            this._DrawItemEventArgs.DrawFocusRectangle();
        }

        [DispId(9)]
        public override string ToString()
        {
            return this._DrawItemEventArgs.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the wrapped args are what is compared.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return this._DrawItemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return this._DrawItemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return this._DrawItemEventArgs.GetHashCode();
        }

        [DispId(13)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(this._DrawItemEventArgs);
        }

        [DispId(14)]
        public new Type GetType()
        {
            return this._DrawItemEventArgs.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through object.GetType, while GetType above returns the
        /// wrapped args' type.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _DrawItemEventArgs;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DrawItemEventArgs);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DrawItemEventArgs);
        }

        #endregion
        #endregion
    }
}
