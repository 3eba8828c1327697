/*
 * Wraps a System.Drawing.BufferedGraphicsContext, the object that hands out drawing buffers, for
 * the ClrObject interop layer. The parameterless constructor creates a fresh context, while the
 * other adopts an existing one, such as BufferedGraphicsManager.Current. Allocate passes the
 * target surface and rectangle to the wrapped context and converts the returned buffer into the
 * BufferedGraphics wrapper. MaximumBuffer, Invalidate and Dispose all act on that same context.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing
{
    public class BufferedGraphicsContext
        : IClrObject
    {
        /// <summary>
        /// This is the only state and every member uses it, so a null here makes each member throw
        /// NullReferenceException.
        /// </summary>
        private System.Drawing.BufferedGraphicsContext _BufferedGraphicsContext = null;
        public BufferedGraphicsContext(System.Drawing.BufferedGraphicsContext bufferedGraphicsContext)
        {
            this._BufferedGraphicsContext = bufferedGraphicsContext;
        }
        /// <summary>
        /// Creates a context separate from the shared BufferedGraphicsManager.Current one.
        /// </summary>
        public BufferedGraphicsContext()
        {
            this._BufferedGraphicsContext = new System.Drawing.BufferedGraphicsContext();
        }
        public static implicit operator BufferedGraphicsContext(System.Drawing.BufferedGraphicsContext bufferedGraphicsContext)
        {
            if (bufferedGraphicsContext != null)
                return new BufferedGraphicsContext(bufferedGraphicsContext);
            return null;
        }
        public static implicit operator System.Drawing.BufferedGraphicsContext(BufferedGraphicsContext bufferedGraphicsContext)
        {
            if (bufferedGraphicsContext != null)
                return bufferedGraphicsContext._BufferedGraphicsContext;
            return null;
        }
        /// <summary>
        /// The unwrapped object must be a BufferedGraphicsContext or null, because any other type
        /// throws InvalidCastException on the cast.
        /// </summary>
        public static implicit operator BufferedGraphicsContext(ClrObject rObject)
        {
            if (rObject != null)
                return new BufferedGraphicsContext((System.Drawing.BufferedGraphicsContext)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(BufferedGraphicsContext bufferedGraphicsContext)
        {
            if (bufferedGraphicsContext != null)
                return ClrUtils.AsClrObject(bufferedGraphicsContext._BufferedGraphicsContext);
            return null;
        }

        /// <summary>
        /// The value is converted to and from System.Drawing.Size on each access. The context uses
        /// it to bound the buffer it keeps for reuse between allocations.
        /// </summary>
        [DispId(0)]
        public Size MaximumBuffer
        {
            get { return (Size)this._BufferedGraphicsContext.MaximumBuffer; }
            set { this._BufferedGraphicsContext.MaximumBuffer = (System.Drawing.Size)value; }
        }

        /// <summary>
        /// The cast runs the implicit conversion on BufferedGraphics. It yields null when the
        /// context returns null, and otherwise a new wrapper on each call, so two calls never
        /// return the same wrapper object.
        /// </summary>
        [DispId(1)]
        public BufferedGraphics Allocate(Graphics targetGraphics, Rectangle targetRectangle)
        {
            return (BufferedGraphics)this._BufferedGraphicsContext.Allocate((System.Drawing.Graphics)targetGraphics, (System.Drawing.Rectangle)targetRectangle);
        }

        /// <summary>
        /// Works like the Graphics overload but targets a raw device-context handle.
        /// </summary>
        [DispId(2)]
        public BufferedGraphics Allocate(IntPtr targetDC, Rectangle targetRectangle)
        {
            return (BufferedGraphics)this._BufferedGraphicsContext.Allocate((System.IntPtr)targetDC, (System.Drawing.Rectangle)targetRectangle);
        }

        [DispId(3)]
        public void Dispose()
        {
            this._BufferedGraphicsContext.Dispose();
        }

        /// <summary>
        /// Discards the context's current buffer, so the next Allocate builds a new one.
        /// </summary>
        [DispId(4)]
        public void Invalidate()
        {
            this._BufferedGraphicsContext.Invalidate();
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._BufferedGraphicsContext.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            return this._BufferedGraphicsContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._BufferedGraphicsContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return this._BufferedGraphicsContext.GetHashCode();
        }

        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._BufferedGraphicsContext);
        }

        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped context, while GetWrappedType
        /// below reports the type of this wrapper.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return (Type)this._BufferedGraphicsContext.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return this._BufferedGraphicsContext;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._BufferedGraphicsContext);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(this._BufferedGraphicsContext);
        }
    }
}
