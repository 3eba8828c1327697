/*
 * Wraps one Windows Forms ToolStripContentPanelRenderEventArgs so it can travel as an IClrObject
 * and be reached by DispId. The constructors set the single held framework object. The implicit
 * operators convert between the wrapper, the framework type and ClrObject. Every property and
 * IClrObject member reads from or forwards to that held object. Nothing is copied or cached, so a
 * value set through one wrapper, such as Handled, is seen through every other view of the same
 * framework object.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
    public class ToolStripContentPanelRenderEventArgs : IClrObject
    {
        #region class members

        /// <summary>
        /// Can be null if the first constructor is given null; the properties, ToString, Equals and
        /// GetHashCode then throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ToolStripContentPanelRenderEventArgs _ToolStripContentPanelRenderEventArgs;

        #endregion

        #region constrcutors

        public ToolStripContentPanelRenderEventArgs(System.Windows.Forms.ToolStripContentPanelRenderEventArgs toolStripContentPanelRenderEventArgs)
        {
            _ToolStripContentPanelRenderEventArgs = toolStripContentPanelRenderEventArgs;
        }

        public ToolStripContentPanelRenderEventArgs(VallaRel.Drawing.Graphics g, ToolStripContentPanel contentPanel)
        {
            // Creates a fresh framework object, so this wrapper is its only holder until it is
            // unwrapped or converted.
            _ToolStripContentPanelRenderEventArgs = new System.Windows.Forms.ToolStripContentPanelRenderEventArgs(g, contentPanel);
        }

        /// <summary>
        /// Unwraps through ClrUtils and chains to the wrapping constructor, so both views share one
        /// framework object.
        /// </summary>
        public ToolStripContentPanelRenderEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripContentPanelRenderEventArgs>(eventargs))
        {
        }

        #endregion

        #region cast operators

        public static implicit operator ToolStripContentPanelRenderEventArgs(System.Windows.Forms.ToolStripContentPanelRenderEventArgs toolStripContentPanelRenderEventArgs)
        {
            // Null maps to null rather than to a wrapper around null; this cast is the null-safe
            // way in, unlike the first constructor.
            if (toolStripContentPanelRenderEventArgs != null)
            {
                return new ToolStripContentPanelRenderEventArgs(toolStripContentPanelRenderEventArgs);
            }

            return null;
        }

        public static implicit operator System.Windows.Forms.ToolStripContentPanelRenderEventArgs(ToolStripContentPanelRenderEventArgs toolStripContentPanelRenderEventArgs)
        {
            if (toolStripContentPanelRenderEventArgs != null)
            {
                // Hands back the held instance, not a copy, so a round trip through the casts
                // wraps the same object again.
                return toolStripContentPanelRenderEventArgs._ToolStripContentPanelRenderEventArgs;
            }

            return null;
        }

        public static implicit operator ToolStripContentPanelRenderEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped value is a non-null
                // object of another type.
                return new ToolStripContentPanelRenderEventArgs((System.Windows.Forms.ToolStripContentPanelRenderEventArgs)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ToolStripContentPanelRenderEventArgs toolStripContentPanelRenderEventArgs)
        {
            if (toolStripContentPanelRenderEventArgs != null)
            {
                return ClrUtils.AsClrObject(toolStripContentPanelRenderEventArgs._ToolStripContentPanelRenderEventArgs);
            }

            return null;
        }
        #endregion

        #region get / set properties

        /// <summary>
        /// DispIds 0 to 12 are unique within this class, and a COM caller binding by number reaches
        /// whichever member carries it.
        /// </summary>
        [DispId(0)]
        public VallaRel.Drawing.Graphics Graphics
        {
            get
            {
                return _ToolStripContentPanelRenderEventArgs.Graphics;
            }
        }

        [DispId(1)]
        public bool Handled
        {
            set
            {
                // Writes through to the framework object, so whoever raised the render event sees
                // the value a handler sets.
                _ToolStripContentPanelRenderEventArgs.Handled = value;
            }
            get
            {
                return _ToolStripContentPanelRenderEventArgs.Handled;
            }
        }

        [DispId(2)]
        public ToolStripContentPanel ToolStripContentPanel
        {
            get
            {
                return _ToolStripContentPanelRenderEventArgs.ToolStripContentPanel;
            }
        }

		#endregion

		#region end

		#region IClrObject
		[DispId(3)]
        public override string ToString()
        {
            return _ToolStripContentPanelRenderEventArgs.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Unwraps obj first, so equality is judged between framework objects rather than
			// between wrapper instances.
			return _ToolStripContentPanelRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _ToolStripContentPanelRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _ToolStripContentPanelRenderEventArgs.GetHashCode();
		}

		[DispId(7)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_ToolStripContentPanelRenderEventArgs);
		}

		[DispId(8)]
		public Type GetType()
		{
			return _ToolStripContentPanelRenderEventArgs.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this returns the wrapper class, the reverse of
			// GetType above.
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _ToolStripContentPanelRenderEventArgs;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ToolStripContentPanelRenderEventArgs);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ToolStripContentPanelRenderEventArgs);
		}
		#endregion

		#endregion

	}
}
