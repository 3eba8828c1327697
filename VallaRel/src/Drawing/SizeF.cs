using System;
using VallaRel.Common;

// ReSharper disable CheckNamespace

namespace VallaRel.Drawing
{
    /// <summary>
    /// Wrapper that scripting or COM clients call through fixed DispIds. It holds a
    /// System.Drawing.SizeF by value, so each wrapper owns its own width and height.
    /// </summary>
    public class SizeF : IClrObject
    {
        /// <summary>
        /// Mutable struct field. The Width and Height setters change this copy in place, while
        /// every conversion or unwrap hands out a separate copy.
        /// </summary>
        private System.Drawing.SizeF _SizeF;

        public SizeF(System.Drawing.SizeF sizeF) { _SizeF = sizeF; }
        /// <summary>
        /// The wrapper argument reaches the struct constructor through the implicit conversion
        /// below, so a null argument yields a zero-size value instead of throwing.
        /// </summary>
        public SizeF(SizeF size) { _SizeF = new System.Drawing.SizeF(size); }
        public SizeF(PointF pt) { _SizeF = new System.Drawing.SizeF(pt); }
        public SizeF(float width, float height) { _SizeF = new System.Drawing.SizeF(width, height); }

        public static implicit operator SizeF(System.Drawing.SizeF sizeF) { return new SizeF(sizeF); }
        /// <summary>
        /// A null wrapper converts to default, with width and height both 0, rather than throwing.
        /// </summary>
        public static implicit operator System.Drawing.SizeF(SizeF sizeF) { return sizeF == null ? default(System.Drawing.SizeF) : sizeF._SizeF; }
        /// <summary>
        /// The cast needs the unwrapped value to be a boxed System.Drawing.SizeF. Any other type
        /// makes it throw.
        /// </summary>
        public static implicit operator SizeF(ClrObject rObject) { return rObject == null ? null : new SizeF((System.Drawing.SizeF) ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SizeF sizeF) { return sizeF == null ? null : ClrUtils.AsClrObject(sizeF._SizeF); }

        /// <returns>
        ///     <c>true</c> if the object is empty; otherwise, <c>false</c>.
        /// </returns>
        /// <seealso cref="P:System.Drawing.SizeF.IsEmpty"/>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsEmpty => _SizeF.IsEmpty;

        /// <summary>
        ///     Gets or sets the horizontal component of this <see cref="T:System.Drawing.SizeF"/>
        ///     structure.
        /// </summary>
        /// <returns>
        ///     The horizontal component of this <see cref="T:System.Drawing.SizeF"/> structure,
        ///     typically measured in logical units.
        /// </returns>
        /// <seealso cref="P:System.Drawing.SizeF.Width"/>
        [System.Runtime.InteropServices.DispId(1)]
        public float Width { get { return _SizeF.Width; } set { _SizeF.Width = value; } }

        /// <summary>
        ///     Gets or sets the vertical component of this <see cref="T:System.Drawing.SizeF"/>
        ///     structure.
        /// </summary>
        /// <seealso cref="P:System.Drawing.SizeF.Height"/>
        [System.Runtime.InteropServices.DispId(2)]
        public float Height { get { return _SizeF.Height; } set { _SizeF.Height = value; } }

        /// <summary>
        ///     Tests whether the specified object is a <see cref="T:System.Drawing.SizeF"/> structure
        ///     and is equivalent to this <see cref="T:System.Drawing.SizeF"/> structure.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if <paramref name="obj"/> is a <see cref="T:System.Drawing.SizeF"/>
        ///     and has the same width and height as this
        ///     <see cref="T:System.Drawing.SizeF"/>; otherwise, <c>false</c>.
        /// </returns>
        /// <seealso cref="M:System.Drawing.SizeF.Equals(System.Object)"/>
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(object obj) { return _SizeF.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Tests whether the specified object is a <see cref="T:System.Drawing.SizeF"/> structure
        ///     and is equivalent to this <see cref="T:System.Drawing.SizeF"/> structure.
        /// </summary>
        /// <param name="obj">An object to test for equivalence to this <see cref="T:System.Drawing.SizeF"/> structure.</param>
        /// <returns>
/// <c>true</c> if parameter <paramref name="obj"/> is a <see cref="T:System.Drawing.SizeF"/> structure with the same width and height as this
/// <see cref="T:System.Drawing.SizeF"/> structure; otherwise, <c>false</c>.
/// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj) { return _SizeF.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Hashes the wrapped struct, so wrappers that compare equal by width and height also hash
        /// alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode() { return _SizeF.GetHashCode(); }

        /// <returns>The <see cref="T:System.Drawing.PointF"/> equivalent of this <see cref="T:System.Drawing.SizeF"/>.</returns>
        /// <seealso cref="M:System.Drawing.SizeF.ToPointF"/>
        [System.Runtime.InteropServices.DispId(6)]
        public PointF ToPointF() { return _SizeF.ToPointF(); }

        /// <returns>The <see cref="T:System.Drawing.Size"/> equivalent of this <see cref="T:System.Drawing.SizeF"/>.</returns>
        /// <seealso cref="M:System.Drawing.SizeF.ToSize"/>
        [System.Runtime.InteropServices.DispId(7)]
        public Size ToSize() { return _SizeF.ToSize(); }

        [System.Runtime.InteropServices.DispId(8)]
        public override String ToString() { return _SizeF.ToString(); }

        [System.Runtime.InteropServices.DispId(9)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_SizeF); }

        /// <summary>
        /// Hides object.GetType so clients see the wrapped struct's type rather than this wrapper
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType() { return _SizeF.GetType(); }

        /// <summary>
        /// base.GetType bypasses the hiding member above and returns this wrapper class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns a boxed copy. Changing it later does not change this wrapper, and changing this
        /// wrapper does not change it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Object Unwrap() { return _SizeF; }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_SizeF); }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SizeF); }
    }
}
