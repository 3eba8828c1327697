/*
 * Wraps a System.Drawing.Design.PaintValueEventArgs for COM callers. The wrapper either takes an
 * existing instance or builds a new one from a context, value, graphics object and bounds. The
 * stored framework object is the only source for every property, so the wrapper keeps no copy of
 * the bounds, context or value. Conversion between wrapper and framework types is done with
 * ClrUtils.UnWrap, UnwrapObject, Wrap and AsClrObject. The implicit conversions let the wrapper be
 * passed where the framework type or a ClrObject is expected, and each returns null for null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Drawing.Design
{
    [ComVisible(true)]
    public class PaintValueEventArgs : IClrObject
    {
        private System.Drawing.Design.PaintValueEventArgs _PaintValueEventArgs;

        public PaintValueEventArgs(System.Drawing.Design.PaintValueEventArgs paintValueEventArgs)
        {
            _PaintValueEventArgs = paintValueEventArgs;
        }

        /// <summary>
        /// The context is unwrapped to the framework interface before construction, while value is
        /// passed on exactly as given.
        /// </summary>
        public PaintValueEventArgs(ITypeDescriptorContext context, object value, Graphics graphics, Rectangle bounds)
        {
            _PaintValueEventArgs = new System.Drawing.Design.PaintValueEventArgs(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), value, graphics, bounds);
        }

        /// <summary>
        /// Works like the object overload, except that the ClrObject value is unwrapped first so
        /// the framework object stores the underlying object.
        /// </summary>
        public PaintValueEventArgs(ITypeDescriptorContext context, ClrObject value, Graphics graphics, Rectangle bounds)
        {
            _PaintValueEventArgs = new System.Drawing.Design.PaintValueEventArgs(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), graphics, bounds);
        }

        /// <summary>
        /// Unwraps the argument to the framework PaintValueEventArgs type and hands it to the
        /// wrapping constructor. This gives a typed view of a general event-args value.
        /// </summary>
        public PaintValueEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Drawing.Design.PaintValueEventArgs>(eventargs))
        {
        }

        public static implicit operator PaintValueEventArgs(System.Drawing.Design.PaintValueEventArgs paintValueEventArgs)
        {
            if (paintValueEventArgs != null)
            {
                return new PaintValueEventArgs(paintValueEventArgs);
            }

            return null;
        }

        public static implicit operator System.Drawing.Design.PaintValueEventArgs(PaintValueEventArgs paintValueEventArgs)
        {
            if (paintValueEventArgs != null)
            {
                return paintValueEventArgs._PaintValueEventArgs;
            }

            return null;
        }

        public static implicit operator PaintValueEventArgs(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Throws InvalidCastException when the underlying object is not a framework
                // PaintValueEventArgs.
                return new PaintValueEventArgs((System.Drawing.Design.PaintValueEventArgs)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(PaintValueEventArgs paintValueEventArgs)
        {
            if (paintValueEventArgs != null)
            {
                return ClrUtils.AsClrObject(paintValueEventArgs._PaintValueEventArgs);
            }

            return null;
        }

        [DispId(0x00000000)]
        public Rectangle Bounds
        {
            get
            {
                return _PaintValueEventArgs.Bounds;
            }
        }

        [DispId(0x00000001)]
        public VallaRel.ComponentModel.ITypeDescriptorContext Context
        {
            get
            {
                // The framework context goes through ClrUtils.Wrap on each read and is not cached
                // in a field.
                return ClrUtils.Wrap<VallaRel.ComponentModel.ITypeDescriptorContext>(_PaintValueEventArgs.Context);
            }
        }

        [DispId(0x00000002)]
        public Graphics Graphics
        {
            get
            {
                return _PaintValueEventArgs.Graphics;
            }
        }

        [DispId(0x00000003)]
        public object Value
        {
            get
            {
                return _PaintValueEventArgs.Value;
            }
        }

        /// <summary>
        /// Second form of Value for callers that need a ClrObject. It needs a different name
        /// because properties cannot be told apart by return type.
        /// </summary>
        [DispId(0x00000004)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(_PaintValueEventArgs.Value);
            }
        }

        [DispId(0x00000005)]
        public override string ToString()
        {
            return _PaintValueEventArgs.ToString();
        }

        [DispId(0x00000006)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the framework object's Equals decides equality
            // against the underlying object.
            return _PaintValueEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000007)]
        public bool Equals(ClrObject obj)
        {
            return _PaintValueEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000008)]
        public override int GetHashCode()
        {
            return _PaintValueEventArgs.GetHashCode();
        }

        [DispId(0x00000009)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_PaintValueEventArgs);
        }

        /// <summary>
        /// Returns the type of the wrapped framework object. GetWrappedType returns this wrapper
        /// class's type instead.
        /// </summary>
        [DispId(0x0000000A)]
        public Type GetType()
        {
            return _PaintValueEventArgs.GetType();
        }

        [DispId(0x0000000B)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0x0000000C)]
        public object Unwrap()
        {
            return _PaintValueEventArgs;
        }

        [DispId(0x0000000D)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PaintValueEventArgs);
        }

        [DispId(0x0000000E)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PaintValueEventArgs);
        }
    }
}
