/*
 * Wraps a Windows Forms ToolStripRenderEventArgs as an IClrObject, forwarding each member to one
 * held framework object. The constructors either adopt an existing framework object or build one.
 * The implicit operators convert between the wrapper, the framework type and ClrObject, passing
 * null through as null. The read-only properties return values from the held object, converted to
 * the VallaRel.Drawing types they are declared as.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
    public class ToolStripRenderEventArgs : IClrObject
    {
        #region class members

        /// <summary>
        /// Shared by all members and never reassigned after a constructor sets it.
        /// </summary>
        private System.Windows.Forms.ToolStripRenderEventArgs _ToolStripRenderEventArgs;

        #endregion

        #region constrcutors

        public ToolStripRenderEventArgs(System.Windows.Forms.ToolStripRenderEventArgs toolStripRenderEventArgs)
        {
            _ToolStripRenderEventArgs = toolStripRenderEventArgs;
        }

        public ToolStripRenderEventArgs(VallaRel.Drawing.Graphics g, ToolStrip toolStrip)
        {
            // The two-argument form leaves affected bounds and back color to the framework
            // constructor's own choice.
            _ToolStripRenderEventArgs = new System.Windows.Forms.ToolStripRenderEventArgs(g, toolStrip);
        }

        public ToolStripRenderEventArgs(VallaRel.Drawing.Graphics g, ToolStrip toolStrip, VallaRel.Drawing.Rectangle affectedBounds, VallaRel.Drawing.Color backColor)
        {
            // Passes all four values to the framework constructor; affectedBounds and backColor
            // are read back later through AffectedBounds and BackColor.
            _ToolStripRenderEventArgs = new System.Windows.Forms.ToolStripRenderEventArgs(g,  toolStrip,  affectedBounds,  backColor);
        }

        /// <summary>
        /// Unwraps through ClrUtils to the framework type, then adopts that object as the first
        /// constructor does.
        /// </summary>
        public ToolStripRenderEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripRenderEventArgs>(eventargs))
        {

        }

        #endregion

        #region cast operators

        public static implicit operator ToolStripRenderEventArgs(System.Windows.Forms.ToolStripRenderEventArgs toolStripRenderEventArgs)
        {
            if (toolStripRenderEventArgs != null)
            {
                return new ToolStripRenderEventArgs(toolStripRenderEventArgs);
            }

            return null;
        }

        public static implicit operator System.Windows.Forms.ToolStripRenderEventArgs(ToolStripRenderEventArgs toolStripRenderEventArgs)
        {
            if (toolStripRenderEventArgs != null)
            {
                return toolStripRenderEventArgs._ToolStripRenderEventArgs;
            }

            return null;
        }

        public static implicit operator ToolStripRenderEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException when the unwrapped value is a non-null object of
                // another type.
                return new ToolStripRenderEventArgs((System.Windows.Forms.ToolStripRenderEventArgs)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ToolStripRenderEventArgs toolStripRenderEventArgs)
        {
            if (toolStripRenderEventArgs != null)
            {
                return ClrUtils.AsClrObject(toolStripRenderEventArgs._ToolStripRenderEventArgs);
            }

            return null;
        }

        #endregion

        #region get / set properties

        /// <summary>
        /// This class has five properties, so its IClrObject members start at DispId 5; ids are
        /// numbered per class, not shared with the sibling wrappers.
        /// </summary>
        [DispId(0)]
        public VallaRel.Drawing.Rectangle AffectedBounds
        {
            get
            {
                return _ToolStripRenderEventArgs.AffectedBounds;
            }
        }

        [DispId(1)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return _ToolStripRenderEventArgs.BackColor;
            }
        }

        [DispId(2)]
        public VallaRel.Drawing.Graphics Graphics
        {
            get
            {
                return _ToolStripRenderEventArgs.Graphics;
            }
        }

        [DispId(3)]
        public ToolStrip ToolStrip
        {
            get
            {
                return _ToolStripRenderEventArgs.ToolStrip;
            }
        }

        [DispId(4)]
        public VallaRel.Drawing.Rectangle ConnectedArea
        {
            get
            {
                // Read from the framework object on each call; the wrapper stores nothing.
                return _ToolStripRenderEventArgs.ConnectedArea;
            }
        }

		#endregion

		#region end

		#region IClrObject
		[DispId(5)]
        public override string ToString()
        {
            return _ToolStripRenderEventArgs.ToString();
		}

		[DispId(6)]
		public override bool Equals(object obj)
		{
			// Unwraps obj so the comparison is between framework objects; a wrapper and the raw
			// object it holds can compare equal.
			return _ToolStripRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _ToolStripRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			// Uses the held object's hash to stay consistent with Equals.
			return _ToolStripRenderEventArgs.GetHashCode();
		}

		[DispId(9)]
		public EventArgs AsEventArgs()
		{
			// Gives a view of the same framework object typed as EventArgs, which the EventArgs
			// constructor accepts.
			return ClrUtils.Wrap<EventArgs>(_ToolStripRenderEventArgs);
		}

		[DispId(10)]
		public Type GetType()
		{
			// Returns the framework type; because this hides rather than overrides object.GetType,
			// a call through an object reference gives the wrapper type.
			return _ToolStripRenderEventArgs.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return _ToolStripRenderEventArgs;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ToolStripRenderEventArgs);
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			// Matches the implicit ClrObject cast, except that a null wrapper throws here instead
			// of yielding null.
			return ClrUtils.AsClrObject(_ToolStripRenderEventArgs);
		}
		#endregion

		#endregion

	}
}
