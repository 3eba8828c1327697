/*
 * Wraps a Windows Forms ToolStripSeparatorRenderEventArgs as an IClrObject and forwards every
 * member to the single held framework object. Unlike the other render-event wrappers, it links to
 * ToolStripItemRenderEventArgs rather than plain EventArgs. One constructor takes that wrapper,
 * and AsToolStripItemRenderEventArgs returns one, both sharing the same framework object. The
 * implicit operators convert between the wrapper, the framework type and ClrObject, mapping null
 * to null.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
    public class ToolStripSeparatorRenderEventArgs : IClrObject
    {
        #region class members

        /// <summary>
        /// A reference to the framework object, which all properties read live.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparatorRenderEventArgs _ToolStripSeparatorRenderEventArgs;

        #endregion

        #region constrcutors
        
        /// <summary>
        /// Adopts the instance as given, null included; the implicit cast is the null-safe way in.
        /// </summary>
        public ToolStripSeparatorRenderEventArgs(System.Windows.Forms.ToolStripSeparatorRenderEventArgs toolStripSeparatorRenderEventArgs)
        {
            _ToolStripSeparatorRenderEventArgs = toolStripSeparatorRenderEventArgs;
        }

        public ToolStripSeparatorRenderEventArgs(VallaRel.Drawing.Graphics g, ToolStripSeparator separator, bool vertical)
        {
            // vertical is fixed here and read back through Vertical; the wrapper has no setter for
            // it.
            _ToolStripSeparatorRenderEventArgs = new System.Windows.Forms.ToolStripSeparatorRenderEventArgs(g, separator, vertical);
        }

        /// <summary>
        /// Reverses AsToolStripItemRenderEventArgs: ClrUtils unwraps the item-args wrapper to the
        /// separator framework type before adopting it.
        /// </summary>
        public ToolStripSeparatorRenderEventArgs(ToolStripItemRenderEventArgs toolstripitemrendereventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripSeparatorRenderEventArgs>(toolstripitemrendereventargs))
        {

        }

        #endregion

        #region cast operators

        public static implicit operator ToolStripSeparatorRenderEventArgs(System.Windows.Forms.ToolStripSeparatorRenderEventArgs toolStripSeparatorRenderEventArgs)
        {
            if (toolStripSeparatorRenderEventArgs != null)
            {
                return new ToolStripSeparatorRenderEventArgs(toolStripSeparatorRenderEventArgs);
            }

            return null;
        }

        public static implicit operator System.Windows.Forms.ToolStripSeparatorRenderEventArgs(ToolStripSeparatorRenderEventArgs toolStripSeparatorRenderEventArgs)
        {
            if (toolStripSeparatorRenderEventArgs != null)
            {
                // Hands out the held instance, not a copy.
                return toolStripSeparatorRenderEventArgs._ToolStripSeparatorRenderEventArgs;
            }

            return null;
        }

        public static implicit operator ToolStripSeparatorRenderEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A non-null unwrapped object of another type makes this cast throw
                // InvalidCastException.
                return new ToolStripSeparatorRenderEventArgs((System.Windows.Forms.ToolStripSeparatorRenderEventArgs)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ToolStripSeparatorRenderEventArgs toolStripSeparatorRenderEventArgs)
        {
            if (toolStripSeparatorRenderEventArgs != null)
            {
                return ClrUtils.AsClrObject(toolStripSeparatorRenderEventArgs._ToolStripSeparatorRenderEventArgs);
            }

            return null;
        }

        #endregion

        #region get / set properties

        /// <summary>
        /// DispIds 0 to 13 number this class's members, and a COM caller binding by id depends on
        /// each number staying with its member.
        /// </summary>
        [DispId(0)]
        public bool Vertical
        {
            get
            {
                return _ToolStripSeparatorRenderEventArgs.Vertical;
            }
        }

        [DispId(1)]
        public VallaRel.Drawing.Graphics Graphics
        {
            get
            {
                return _ToolStripSeparatorRenderEventArgs.Graphics;
            }
        }

        [DispId(2)]
        public ToolStripItem Item
        {
            get
            {
                // Item and ToolStrip come from the framework object's item-args base, since a
                // separator's render args are item render args.
                return _ToolStripSeparatorRenderEventArgs.Item;
            }
        }

        [DispId(3)]
        public ToolStrip ToolStrip
        {
            get
            {
                return _ToolStripSeparatorRenderEventArgs.ToolStrip;
            }
        }

		#endregion

		#region end

		#region IClrObject
		[DispId(4)]
        public override string ToString()
        {
            return _ToolStripSeparatorRenderEventArgs.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj)
		{
			// Compares the held object with whatever ClrUtils unwraps obj to, so equality is
			// decided by framework objects.
			return _ToolStripSeparatorRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _ToolStripSeparatorRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			// Hashes the held object, in step with Equals.
			return _ToolStripSeparatorRenderEventArgs.GetHashCode();
		}

		[DispId(8)]
		public ToolStripItemRenderEventArgs AsToolStripItemRenderEventArgs()
		{
			// The item-args view shares this framework object, so a change seen through one is
			// seen through the other.
			return ClrUtils.Wrap<ToolStripItemRenderEventArgs>(_ToolStripSeparatorRenderEventArgs);
		}

		[DispId(9)]
		public Type GetType()
		{
			// Hides object.GetType and reports the framework type; a call through an object
			// reference still reports the wrapper.
			return _ToolStripSeparatorRenderEventArgs.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this gives the wrapper's own class.
			return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _ToolStripSeparatorRenderEventArgs;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ToolStripSeparatorRenderEventArgs);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			// Differs from the ClrObject cast only in that calling it on a null wrapper throws.
			return ClrUtils.AsClrObject(_ToolStripSeparatorRenderEventArgs);
		}
		#endregion

		#endregion

	}
}
