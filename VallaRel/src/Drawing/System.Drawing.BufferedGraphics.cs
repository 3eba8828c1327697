/*
 * Wraps a System.Drawing.BufferedGraphics drawing buffer so it can cross the ClrObject interop
 * layer. Implicit conversions move between this wrapper, the raw buffer and ClrObject, and every
 * member forwards to the one wrapped instance. A buffer comes from
 * BufferedGraphicsContext.Allocate. Callers draw on Graphics, copy the result out with a Render
 * overload, then call Dispose.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing
{
    public class BufferedGraphics
        : IClrObject
    {
        /// <summary>
        /// This is the only state, set once by the constructor. Every member dereferences it, so it
        /// must be non-null before any member is called.
        /// </summary>
        private System.Drawing.BufferedGraphics _BufferedGraphics = null;
        public BufferedGraphics(System.Drawing.BufferedGraphics bufferedGraphics)
        {
            this._BufferedGraphics = bufferedGraphics;
        }
        /// <summary>
        /// Null maps to null in each direction, so a missing buffer stays null instead of becoming
        /// a wrapper around null.
        /// </summary>
        public static implicit operator BufferedGraphics(System.Drawing.BufferedGraphics bufferedGraphics)
        {
            if (bufferedGraphics != null)
                return new BufferedGraphics(bufferedGraphics);
            return null;
        }
        public static implicit operator System.Drawing.BufferedGraphics(BufferedGraphics bufferedGraphics)
        {
            if (bufferedGraphics != null)
                return bufferedGraphics._BufferedGraphics;
            return null;
        }
        /// <summary>
        /// The unwrapped object is cast, so anything other than a BufferedGraphics or null throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator BufferedGraphics(ClrObject rObject)
        {
            if (rObject != null)
                return new BufferedGraphics((System.Drawing.BufferedGraphics)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(BufferedGraphics bufferedGraphics)
        {
            if (bufferedGraphics != null)
                return ClrUtils.AsClrObject(bufferedGraphics._BufferedGraphics);
            return null;
        }

        /// <summary>
        /// DispId values number the members for late-bound callers, so changing one changes how
        /// existing callers reach that member.
        /// </summary>
        [DispId(0)]
        public Graphics Graphics
        {
            get { return (Graphics)this._BufferedGraphics.Graphics; }
        }

        [DispId(1)]
        public void Render()
        {
            this._BufferedGraphics.Render();
        }

        [DispId(2)]
        public void Dispose()
        {
            this._BufferedGraphics.Dispose();
        }

        /// <summary>
        /// Copies the buffer to a surface other than the one given at allocation.
        /// </summary>
        [DispId(3)]
        public void Render(Graphics target)
        {
            this._BufferedGraphics.Render((System.Drawing.Graphics)target);
        }

        [DispId(4)]
        public void Render(IntPtr targetDC)
        {
            this._BufferedGraphics.Render((System.IntPtr)targetDC);
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._BufferedGraphics.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the wrapped instance's Equals sees the underlying
        /// object rather than a wrapper.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return this._BufferedGraphics.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._BufferedGraphics.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return this._BufferedGraphics.GetHashCode();
        }

        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._BufferedGraphics);
        }

        [DispId(10)]
        public new Type GetType()
        {
            return (Type)this._BufferedGraphics.GetType();
        }

        /// <summary>
        /// Because GetType is hidden with new, base.GetType returns the runtime type of this
        /// wrapper, while GetType returns the type of the wrapped buffer.
        /// </summary>
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return this._BufferedGraphics;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._BufferedGraphics);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(this._BufferedGraphics);
        }
    }
}
