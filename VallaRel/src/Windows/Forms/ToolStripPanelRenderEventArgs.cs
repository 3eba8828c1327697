/*
 * Wraps a Windows Forms ToolStripPanelRenderEventArgs as an IClrObject so it can be handed across
 * the VallaRel layer and called by DispId. A constructor sets the single held framework object.
 * Forwarding properties expose it, and implicit operators convert it to and from the framework
 * type and ClrObject, mapping null to null each way. Handled is the one writable property, and it
 * writes straight into the shared framework object.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
    public class ToolStripPanelRenderEventArgs : IClrObject
    {
        #region class members

        /// <summary>
        /// Holds a reference, not a copy; nothing clears or replaces it after construction.
        /// </summary>
        private System.Windows.Forms.ToolStripPanelRenderEventArgs _ToolStripPanelRenderEventArgs;

        #endregion

        #region constrcutors

        /// <summary>
        /// Accepts null without a check; the forwarding members would then throw
        /// NullReferenceException.
        /// </summary>
        public ToolStripPanelRenderEventArgs(System.Windows.Forms.ToolStripPanelRenderEventArgs toolStripPanelRenderEventArgs)
        {
            _ToolStripPanelRenderEventArgs = toolStripPanelRenderEventArgs;
        }

        public ToolStripPanelRenderEventArgs(VallaRel.Drawing.Graphics g, ToolStripPanel toolStripPanel)
        {
            // Builds a new framework object from g and toolStripPanel, whereas the other
            // constructors adopt one that already exists.
            _ToolStripPanelRenderEventArgs = new System.Windows.Forms.ToolStripPanelRenderEventArgs(g, toolStripPanel);
        }

        public ToolStripPanelRenderEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripPanelRenderEventArgs>(eventargs))
        {

        }

        #endregion

        #region cast operators

        public static implicit operator ToolStripPanelRenderEventArgs(System.Windows.Forms.ToolStripPanelRenderEventArgs toolStripPanelRenderEventArgs)
        {
            if (toolStripPanelRenderEventArgs != null)
            {
                return new ToolStripPanelRenderEventArgs(toolStripPanelRenderEventArgs);
            }

            return null;
        }

        public static implicit operator System.Windows.Forms.ToolStripPanelRenderEventArgs(ToolStripPanelRenderEventArgs toolStripPanelRenderEventArgs)
        {
            if (toolStripPanelRenderEventArgs != null)
            {
                // Exposes the held instance itself, so changes made through the returned object
                // show in this wrapper.
                return toolStripPanelRenderEventArgs._ToolStripPanelRenderEventArgs;
            }

            return null;
        }

        public static implicit operator ToolStripPanelRenderEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A non-null unwrapped value of another type makes the cast throw
                // InvalidCastException.
                return new ToolStripPanelRenderEventArgs((System.Windows.Forms.ToolStripPanelRenderEventArgs)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ToolStripPanelRenderEventArgs toolStripPanelRenderEventArgs)
        {
            if (toolStripPanelRenderEventArgs != null)
            {
                return ClrUtils.AsClrObject(toolStripPanelRenderEventArgs._ToolStripPanelRenderEventArgs);
            }

            return null;
        }

        #endregion

        #region get / set properties

        /// <summary>
        /// DispIds here differ from the content-panel wrapper: Handled is 2 here and 1 there, so
        /// callers binding by id must use this class's numbers.
        /// </summary>
        [DispId(0)]
        public VallaRel.Drawing.Graphics Graphics
        {
            get
            {
                return _ToolStripPanelRenderEventArgs.Graphics;
            }
        }

        [DispId(1)]
        public ToolStripPanel ToolStripPanel
        {
            get
            {
                return _ToolStripPanelRenderEventArgs.ToolStripPanel;
            }
        }

        [DispId(2)]
        public bool Handled
        {
            set
            {
                // The handler's value lands on the framework object that raised the event, since
                // the wrapper holds that same reference.
                _ToolStripPanelRenderEventArgs.Handled = value;
            }
            get
            {
                return _ToolStripPanelRenderEventArgs.Handled;
            }
        }

		#endregion

		#region end

		#region IClrObject
		[DispId(3)]
        public override string ToString()
        {
            return _ToolStripPanelRenderEventArgs.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Compares the held object with what ClrUtils unwraps obj to, so equality is judged on
			// framework objects, not wrappers.
			return _ToolStripPanelRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _ToolStripPanelRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			// Hashes the held object to agree with Equals.
			return _ToolStripPanelRenderEventArgs.GetHashCode();
		}

		[DispId(7)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_ToolStripPanelRenderEventArgs);
		}

		[DispId(8)]
		public Type GetType()
		{
			return _ToolStripPanelRenderEventArgs.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			// Reports this wrapper class, while GetType above reports the held framework type.
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			// Returns null if the wrapper was built around null.
			return _ToolStripPanelRenderEventArgs;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ToolStripPanelRenderEventArgs);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ToolStripPanelRenderEventArgs);
		}
		#endregion

		#endregion

	}
}
