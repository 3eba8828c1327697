using VallaRel.Common;
using VallaRel.Drawing.Imaging;
using VallaRel.Runtime.Remoting;
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using Dwg=System.Drawing;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Wraps one System.Drawing.TextureBrush for COM automation clients and forwards every member
    /// to it. The wrapper holds no state apart from the inner brush, so two wrappers built around
    /// the same inner brush share its transform, wrap mode and image, and disposal ends both of
    /// them. The DispIds run from 0 to 31, and the members with a trailing underscore are variants
    /// that return a ClrObject so that script clients get back a wrapped object instead of a bare
    /// one.
    /// </summary>
    public class TextureBrush : IClrObject
    {
        /// <summary>
        /// Set only by a constructor and never reassigned. When it holds null, every member except
        /// the conversion operators throws a NullReferenceException.
        /// </summary>
        private Dwg::TextureBrush _TextureBrush;

        #region Constructor
        /// <summary>
        /// Adopts the given brush without copying it, so changes made through either reference are
        /// visible in the other, and disposing one disposes both. A null argument is accepted here
        /// and only fails later, when a member is used.
        /// </summary>
        public TextureBrush(System.Drawing.TextureBrush textureBrush)
        {
            _TextureBrush = textureBrush;
        }
        /// <summary>
        /// Tiles the whole image with the default wrap mode. Each constructor from here down
        /// allocates a new GDI+ brush that this wrapper owns and that a caller should release
        /// through Dispose.
        /// </summary>
        public TextureBrush(Image bitmap)
        {
            _TextureBrush = new Dwg::TextureBrush(bitmap);
        }
        public TextureBrush(Image image, WrapMode wrapMode)
        {
            _TextureBrush = new Dwg::TextureBrush(image, wrapMode);
        }
        /// <summary>
        /// dstRect picks the part of the image used as the tile. For example, a rectangle of (0, 0,
        /// 16, 16) takes the top-left 16 by 16 pixels, and a rectangle that extends outside the
        /// image is rejected by GDI+.
        /// </summary>
        public TextureBrush(Image image, WrapMode wrapMode, RectangleF dstRect)
        {
            _TextureBrush = new Dwg::TextureBrush(image, wrapMode, dstRect);
        }
        public TextureBrush(Image image, WrapMode wrapMode, Rectangle dstRect)
        {
            _TextureBrush = new Dwg::TextureBrush(image, wrapMode, dstRect);
        }
        public TextureBrush(Image image, RectangleF dstRect)
        {
            _TextureBrush = new Dwg::TextureBrush(image, dstRect);
        }
        public TextureBrush(Image image, RectangleF dstRect, ImageAttributes imageAttr)
        {
            _TextureBrush = new Dwg::TextureBrush(image, dstRect, imageAttr);
        }
        public TextureBrush(Image image, Rectangle dstRect)
        {
            _TextureBrush = new Dwg::TextureBrush(image, dstRect);
        }
        public TextureBrush(Image image, Rectangle dstRect, ImageAttributes imageAttr)
        {
            _TextureBrush = new Dwg::TextureBrush(image, dstRect, imageAttr);
        }
        /// <summary>
        /// Unwraps a generic Brush wrapper back to its inner System.Drawing.TextureBrush and then
        /// adopts it without copying. If the brush wraps some other kind of brush, ClrUtils.UnWrap
        /// decides the outcome.
        /// </summary>
        public TextureBrush(Brush brush) : this(ClrUtils.UnWrap<System.Drawing.TextureBrush>(brush)) { }
        #endregion

        #region Operators
        public static implicit operator TextureBrush(System.Drawing.TextureBrush textureBrush)
        {
            // Null maps to null so that a missing brush passes through without an exception. Each
            // non-null conversion creates a new wrapper, so wrapping the same brush twice gives
            // two wrappers around one shared brush.
            return (textureBrush != null) ? new TextureBrush(textureBrush) : null;
        }
        public static implicit operator System.Drawing.TextureBrush(TextureBrush textureBrush)
        {
            return textureBrush?._TextureBrush;
        }
        public static implicit operator TextureBrush(ClrObject rObject)
        {
            // The explicit cast throws an InvalidCastException when rObject wraps anything other
            // than a TextureBrush.
            return (rObject != null) ? new TextureBrush((Dwg::TextureBrush)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(TextureBrush textureBrush)
        {
            return (textureBrush != null) ? ClrUtils.AsClrObject(textureBrush._TextureBrush) : null;
        }
        #endregion

        //
        // Summary:
        //     Gets or sets a copy of the geometric transformation for this System.Drawing.TextureBrush
        //     object.
        //
        // Returns:
        //     A System.Drawing.Drawing2D.Matrix that represents a copy of the geometric transformation
        //     for this System.Drawing.TextureBrush object.
        //
        // Exceptions:
        //   T:System.ArgumentNullException:
        //     The value of System.Drawing.TextureBrush.Transform is null.
        //
        //   T:System.ArgumentException:
        //     The value of System.Drawing.TextureBrush.Transform is unable to invert.This
        //     exception applies only to the set operation.
        [DispId(0)]
        public Drawing2D.Matrix Transform
        {
            // GDI+ returns a copy of the matrix, so changing the matrix returned here does not
            // move the brush. To change the brush, assign the matrix back or call one of the
            // transform methods.
            get { return _TextureBrush.Transform; }
            set { _TextureBrush.Transform = value; }
        }
        //
        // Summary:
        //     Gets or sets a System.Drawing.Drawing2D.WrapMode enumeration that indicates
        //     the wrap mode for this System.Drawing.Brush object.
        //
        // Returns:
        //     A System.Drawing.Drawing2D.WrapMode enumeration that indicates the wrap mode
        //     for this System.Drawing.Brush object.
        //
        // Exceptions:
        //   T:System.ArgumentException:
        //     The value of System.Drawing.TextureBrush.WrapMode is not a member of the System.Drawing.Drawing2D.WrapMode
        //     enumeration. This exception applies only to the set operation.
        [DispId(1)]
        public WrapMode WrapMode
        {
            get { return _TextureBrush.WrapMode; }
            set { _TextureBrush.WrapMode = value; }
        }
        //
        // Summary:
        //     Gets the System.Drawing.Image associated with this System.Drawing.Brush object.
        //
        // Returns:
        //     The System.Drawing.Image that represents this System.Drawing.TextureBrush.
        [DispId(2)]
        public Image Image => _TextureBrush.Image;
        // Methods
        //
        // Summary:
        //     Creates an exact copy of this System.Drawing.TextureBrush object.
        //
        // Returns:
        //     The System.Drawing.TextureBrush this method creates, cast as an System.Object
        //     object.
        [DispId(3)]
        public object Clone() => _TextureBrush.Clone();
        /// <summary>
        /// Clone returns a bare System.Drawing object. This variant wraps the new brush as a
        /// ClrObject for script clients, and the caller owns that clone.
        /// </summary>
        [DispId(4)]
        public ClrObject Clone_() => _TextureBrush.Clone().AsClrObject();
        //
        // Summary:
        //     Resets the Transform property to identity.
        [DispId(5)]
        public void ResetTransform() => _TextureBrush.ResetTransform();
        //
        // Summary:
        //     Multiplies the Transform property by the specified Matrix by prepending the
        //     specified Matrix.
        //
        // Parameters:
        //   matrix:
        //     The Matrix by which to multiply the geometric transformation.
        //
        // Exceptions:
        //   T:System.ArgumentNullException:
        //     matrix is null.
        [DispId(6)]
        public void MultiplyTransform(Drawing2D.Matrix matrix) => _TextureBrush.MultiplyTransform(matrix);
        //
        // Summary:
        //     Multiplies the Transform property by the specified Matrix in the specified
        //     order.
        //
        // Parameters:
        //   matrix:
        //     The Matrix by which to multiply the geometric transformation.
        //
        //   order:
        //     A MatrixOrder that specifies in which order to multiply the two matrices.
        //
        // Exceptions:
        //   T:System.ArgumentNullException:
        //     matrix is null.
        [DispId(7)]
        public void MultiplyTransform(Drawing2D.Matrix matrix, MatrixOrder order) => _TextureBrush.MultiplyTransform(matrix, order);
        //
        // Summary:
        //     Translates the local geometric transformation by the specified dimensions.
        //     This method prepends the translation to the transformation.
        //
        // Parameters:
        //   dx:
        //     The value of the translation in x.
        //
        //   dy:
        //     The value of the translation in y.
        [DispId(8)]
        public void TranslateTransform(float dx, float dy) => _TextureBrush.TranslateTransform(dx,dy);
        //
        // Summary:
        //     Translates the local geometric transformation by the specified dimensions in
        //     the specified order.
        //
        // Parameters:
        //   dx:
        //     The value of the translation in x.
        //
        //   dy:
        //     The value of the translation in y.
        //
        //   order:
        //     The order (prepend or append) in which to apply the translation.
        [DispId(9)]
        public void TranslateTransform(float dx, float dy, MatrixOrder order) => _TextureBrush.TranslateTransform(dx,dy,order);
        //
        // Summary:
        //     Scales the local geometric transformation by the specified amounts. This method
        //     prepends the scaling matrix to the transformation.
        //
        // Parameters:
        //   sx:
        //     The amount by which to scale the transformation in the x-axis direction.
        //
        //   sy:
        //     The amount by which to scale the transformation in the y-axis direction.
        [DispId(10)]
        public void ScaleTransform(float sx, float sy) => _TextureBrush.ScaleTransform(sx,sy);
        //
        // Summary:
        //     Scales the local geometric transformation by the specified amounts in the specified
        //     order.
        //
        // Parameters:
        //   sx:
        //     The amount by which to scale the transformation in the x-axis direction.
        //
        //   sy:
        //     The amount by which to scale the transformation in the y-axis direction.
        //
        //   order:
        //     The order (prepend or append) in which to apply the scale.
        [DispId(11)]
        public void ScaleTransform(float sx, float sy, MatrixOrder order) => _TextureBrush.ScaleTransform(sx,sy,order);
        //
        // Summary:
        //     Rotates the local geometric transformation by the specified amount. This method
        //     prepends the rotation to the transformation.
        //
        // Parameters:
        //   angle:
        //     The angle of rotation.
        [DispId(12)]
        public void RotateTransform(float angle) => _TextureBrush.RotateTransform(angle);
        //
        // Summary:
        //     Rotates the local geometric transformation by the specified amount in the specified
        //     order.
        //
        // Parameters:
        //   angle:
        //     The angle of rotation.
        //
        //   order:
        //     A System.Drawing.Drawing2D.MatrixOrder that specifies whether to append or
        //     prepend the rotation matrix.
        [DispId(13)]
        public void RotateTransform(float angle, MatrixOrder order) => _TextureBrush.RotateTransform(angle,order);
        //
        // Summary:
        //     Releases all resources used by this System.Drawing.TextureBrush object.
        [DispId(14)]
        public void Dispose() => _TextureBrush.Dispose();
        /// <summary>
        /// The lifetime-service and object-reference members forward to MarshalByRefObject for .NET
        /// Remoting, since System.Drawing.TextureBrush derives from it through Brush.
        /// </summary>
        [DispId(15)]
        public object GetLifetimeService() => _TextureBrush.GetLifetimeService();
        [DispId(16)]
        public ClrObject GetLifetimeService_() => _TextureBrush.GetLifetimeService().AsClrObject();
        [DispId(17)]
        public object InitializeLifetimeService() => _TextureBrush.InitializeLifetimeService();
        [DispId(18)]
        public ClrObject InitializeLifetimeService_() => _TextureBrush.InitializeLifetimeService().AsClrObject();
        [DispId(19)]
        public ObjRef CreateObjRef(Type requestedType) => _TextureBrush.CreateObjRef(requestedType);
        //
        // Summary:
        //     Creates and returns a string representation of the current instance.
        //
        // Returns:
        //     The class name.
        [DispId(20)]
        public override string ToString() => _TextureBrush.ToString();
        //
        // Summary:
        //     Tests whether the specified object is identical to the wrapped
        //     System.Drawing.TextureBrush object.
        //
        // Parameters:
        //   obj:
        //     The object to test.
        //
        // Returns:
        //     true if obj equals the wrapped System.Drawing.TextureBrush object; otherwise, false.
        [DispId(21)]
        public override bool Equals(object obj) => _TextureBrush.Equals(obj.UnwrapObject());
        /// <summary>
        /// A null ClrObject reaches UnwrapObject, and the result depends on how that extension
        /// handles null. The comparison is made against the inner brush, never against this
        /// wrapper.
        /// </summary>
        [DispId(22)]
        public bool Equals(ClrObject obj) => _TextureBrush.Equals(obj.UnwrapObject());
        //
        // Summary:
        //     Gets a hash code for the wrapped System.Drawing.TextureBrush.
        //
        // Returns:
        //     32-bit signed integer hash code for the wrapped System.Drawing.TextureBrush.
        [DispId(23)]
        public override int GetHashCode() => _TextureBrush.GetHashCode();
        #region IClrObject
        /// <summary>
        /// Each As method builds a new wrapper around the same inner brush instead of a copy, so
        /// disposing through any of these wrappers disposes this brush too.
        /// </summary>
        [DispId(24)]
        public Brush AsBrush() => ClrUtils.Wrap<Brush>(_TextureBrush);
        [DispId(25)]
        public ICloneable AsICloneable() => ClrUtils.Wrap<ICloneable>(_TextureBrush);
        [DispId(26)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_TextureBrush);

        /// <summary>
        /// This hides object.GetType, which is not virtual, so it reports the wrapped
        /// System.Drawing type only when called through a reference typed as this class.
        /// GetWrappedType reports this wrapper's own type, which means the two names read the
        /// opposite way round from what they suggest.
        /// </summary>
        [DispId(27)]
        public Type GetType() => _TextureBrush.GetType();
        [DispId(28)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>
        /// Returns the inner brush itself, not a copy, so the caller shares its ownership.
        /// </summary>
        [DispId(29)]
        public object Unwrap() => _TextureBrush;
        [DispId(30)]
        public IntPtr AsPointer() => _TextureBrush.AsPointer();
        [DispId(31)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_TextureBrush);
        #endregion

    }
}
