/*
 * Wraps a Windows Forms DrawToolTipEventArgs so that callers working through IClrObject and
 * numbered DispId members can read its tooltip data and trigger its default drawing. Every member
 * forwards to one wrapped framework instance. That instance is set by the constructors or by the
 * implicit conversions to and from the framework type and ClrObject. Values typed as
 * VallaRel.Drawing or Control are returned from the framework members as they are, so those
 * returns compile only through conversions defined on those types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    #region DrawToolTipEventArgs definition

    public class DrawToolTipEventArgs: IClrObject
    {
        #region Constructor

        /// <summary>
        /// Sole state of the wrapper; every property and method reads through it.
        /// </summary>
        private System.Windows.Forms.DrawToolTipEventArgs _DrawToolTipEventArgs = null;

        public DrawToolTipEventArgs(System.Windows.Forms.DrawToolTipEventArgs drawToolTipEventArgs)
        {
            _DrawToolTipEventArgs = drawToolTipEventArgs;
        }

        public DrawToolTipEventArgs(
            VallaRel.Drawing.Graphics graphics,
            IWin32Window associatedWindow,
            Control associatedControl,
            VallaRel.Drawing.Rectangle bounds,
            string toolTipText,
            VallaRel.Drawing.Color backColor, 
            VallaRel.Drawing.Color foreColor, 
            VallaRel.Drawing.Font font)
        {
            // The window argument is unwrapped to the framework interface before it is passed on,
            // while the other VallaRel arguments are handed over directly and converted implicitly
            // to their framework types.
            _DrawToolTipEventArgs = new System.Windows.Forms.DrawToolTipEventArgs(graphics, associatedWindow.UnWrap<System.Windows.Forms.IWin32Window>(), associatedControl, bounds, toolTipText,
                backColor, foreColor, font);
        }

        /// <summary>
        /// Unwraps a generic EventArgs wrapper into the framework type and then chains to the
        /// wrapping constructor.
        /// </summary>
        public DrawToolTipEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.DrawToolTipEventArgs>())
        {
            
        }

        /// <summary>
        /// A null framework object becomes a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator DrawToolTipEventArgs(System.Windows.Forms.DrawToolTipEventArgs drawToolTipEventArgs)
        {
            if (drawToolTipEventArgs != null)
            {
                return new DrawToolTipEventArgs(drawToolTipEventArgs);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the inner instance itself, so changes made through either reference are seen by
        /// both.
        /// </summary>
        public static implicit operator System.Windows.Forms.DrawToolTipEventArgs(DrawToolTipEventArgs drawToolTipEventArgs)
        {
            if (drawToolTipEventArgs != null)
            {
                return drawToolTipEventArgs._DrawToolTipEventArgs;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object is cast to the framework type, so a ClrObject holding any other
        /// type makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator DrawToolTipEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DrawToolTipEventArgs((System.Windows.Forms.DrawToolTipEventArgs) rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Produces a ClrObject for the inner framework instance, not for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(DrawToolTipEventArgs drawToolTipEventArgs)
        {
            if (drawToolTipEventArgs != null)
            {
                return drawToolTipEventArgs._DrawToolTipEventArgs.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Public members

        [DispId(0)]
        public Drawing.Graphics Graphics
        {
            get
            {
                return _DrawToolTipEventArgs.Graphics;
            }
        }

        [DispId(1)]
        public IWin32Window AssociatedWindow
        {
            get
            {
                // Re-wraps the framework window as the VallaRel interface, the reverse of the
                // unwrap done in the full constructor.
                return _DrawToolTipEventArgs.AssociatedWindow.Wrap<IWin32Window>();
            }
        }

        [DispId(2)]
        public Control AssociatedControl
        {
            get
            {
                return _DrawToolTipEventArgs.AssociatedControl;
            }
        }

        [DispId(3)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return _DrawToolTipEventArgs.Bounds;
            }
        }

        [DispId(4)]
        public string ToolTipText
        {
            get
            {
                return _DrawToolTipEventArgs.ToolTipText;
            }
        }

        [DispId(5)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                return _DrawToolTipEventArgs.Font;
            }
        }

        /// <summary>
        /// The draw methods paint with the event's own Graphics and bounds, so they only take
        /// effect while the owning draw event is being handled.
        /// </summary>
        [DispId(6)]
        public void DrawBackground()
        {
            _DrawToolTipEventArgs.DrawBackground();
        }

        [DispId(7)]
        public void DrawText()
        {
            _DrawToolTipEventArgs.DrawText();
        }

        /// <summary>
        /// Passes the flags through unchanged, letting callers control alignment and wrapping where
        /// the parameterless overload uses the framework's default.
        /// </summary>
        [DispId(8)]
        public void DrawText(System.Windows.Forms.TextFormatFlags flags)
        {
            _DrawToolTipEventArgs.DrawText(flags);
        }

        [DispId(9)]
        public void DrawBorder()
        {
            _DrawToolTipEventArgs.DrawBorder();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _DrawToolTipEventArgs.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Equality and hashing are those of the inner instance, so two wrappers around the
            // same framework object compare equal when UnwrapObject yields that object.
            return _DrawToolTipEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _DrawToolTipEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _DrawToolTipEventArgs.GetHashCode();
        }

        [DispId(14)]
        public EventArgs AsEventArgs()
        {
            return _DrawToolTipEventArgs.Wrap<EventArgs>();
        }

        /// <summary>
        /// Hides object.GetType with new so that callers see the framework type. GetWrappedType
        /// below returns this wrapper's own class through base.GetType().
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return _DrawToolTipEventArgs.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            // Gives the same reference as the implicit conversion to the framework type.
            return _DrawToolTipEventArgs;
        }

        [DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return _DrawToolTipEventArgs.AsPointer();
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _DrawToolTipEventArgs.AsClrObject();
        }

        #endregion
    }

    #endregion
}
