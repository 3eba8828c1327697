/*
 * Presents a Windows Forms ToolStripItemRenderEventArgs to VallaRel code as an IClrObject whose
 * members are reached by DispId. One framework object is held, and every member forwards to it.
 * The implicit operators move between the wrapper, the framework type and ClrObject, and return
 * null for null. The properties are read-only here and are read from the held object on each call.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
    public class ToolStripItemRenderEventArgs : IClrObject
    {
        #region class members

        /// <summary>
        /// Set once by a constructor and never reassigned, so every conversion and accessor sees
        /// the same framework object.
        /// </summary>
        private System.Windows.Forms.ToolStripItemRenderEventArgs _ToolStripItemRenderEventArgs;

        #endregion

        #region constrcutors

        public ToolStripItemRenderEventArgs(System.Windows.Forms.ToolStripItemRenderEventArgs toolStripItemRenderEventArgs)
        {
            _ToolStripItemRenderEventArgs = toolStripItemRenderEventArgs;
        }

        public ToolStripItemRenderEventArgs(VallaRel.Drawing.Graphics g, ToolStripItem item)
        {
            // ToolStrip is not a constructor argument; it is read from the framework object on
            // each call.
            _ToolStripItemRenderEventArgs = new System.Windows.Forms.ToolStripItemRenderEventArgs(g, item);
        }

        /// <summary>
        /// Unwraps the given EventArgs to the framework type via ClrUtils before adopting it.
        /// </summary>
        public ToolStripItemRenderEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripItemRenderEventArgs>(eventargs))
        {

        }

        #endregion

        #region cast operators

        public static implicit operator ToolStripItemRenderEventArgs(System.Windows.Forms.ToolStripItemRenderEventArgs toolStripItemRenderEventArgs)
        {
            if (toolStripItemRenderEventArgs != null)
            {
                return new ToolStripItemRenderEventArgs(toolStripItemRenderEventArgs);
            }

            return null;
        }

        public static implicit operator System.Windows.Forms.ToolStripItemRenderEventArgs(ToolStripItemRenderEventArgs toolStripItemRenderEventArgs)
        {
            if (toolStripItemRenderEventArgs != null)
            {
                return toolStripItemRenderEventArgs._ToolStripItemRenderEventArgs;
            }

            return null;
        }

        public static implicit operator ToolStripItemRenderEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The direct cast throws InvalidCastException if the ClrObject resolves to some
                // other non-null type.
                return new ToolStripItemRenderEventArgs((System.Windows.Forms.ToolStripItemRenderEventArgs)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ToolStripItemRenderEventArgs toolStripItemRenderEventArgs)
        {
            if (toolStripItemRenderEventArgs != null)
            {
                return ClrUtils.AsClrObject(toolStripItemRenderEventArgs._ToolStripItemRenderEventArgs);
            }

            return null;
        }

        #endregion

        #region get / set properties

        /// <summary>
        /// DispIds run 0 to 12 in this class, one per member, and a late-bound caller that binds by
        /// number depends on them staying put.
        /// </summary>
        [DispId(0)]
        public VallaRel.Drawing.Graphics Graphics
        {
            get
            {
                return _ToolStripItemRenderEventArgs.Graphics;
            }
        }

        [DispId(1)]
        public ToolStripItem Item
        {
            get
            {
                return _ToolStripItemRenderEventArgs.Item;
            }
        }

        [DispId(2)]
        public ToolStrip ToolStrip
        {
            get
            {
                return _ToolStripItemRenderEventArgs.ToolStrip;
            }
        }

		#endregion

		#region end

		#region IClrObject
		[DispId(3)]
        public override string ToString()
        {
            return _ToolStripItemRenderEventArgs.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Compares the held object with the unwrapped argument, so equality follows the
			// framework object, not the wrapper instance.
			return _ToolStripItemRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _ToolStripItemRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			// Hashes the held object to match Equals, which compares the same object.
			return _ToolStripItemRenderEventArgs.GetHashCode();
		}

		[DispId(7)]
		public EventArgs AsEventArgs()
		{
			// Returns the same framework object typed as EventArgs; the EventArgs constructor
			// turns it back into this wrapper.
			return ClrUtils.Wrap<EventArgs>(_ToolStripItemRenderEventArgs);
		}

		[DispId(8)]
		public Type GetType()
		{
			// Reports the held framework object's type, and hides object.GetType only where the
			// static type is this class.
			return _ToolStripItemRenderEventArgs.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's own class via object.GetType.
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _ToolStripItemRenderEventArgs;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ToolStripItemRenderEventArgs);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			// Unlike the ClrObject cast, calling this on a null wrapper throws instead of giving
			// null.
			return ClrUtils.AsClrObject(_ToolStripItemRenderEventArgs);
		}
		#endregion

		#endregion

	}
}
