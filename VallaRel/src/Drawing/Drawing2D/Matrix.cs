/*
 * Wraps a System.Drawing.Drawing2D.Matrix affine transform in a class with fixed dispatch ids, and
 * forwards most members to the one matrix held in _Matrix. Implicit conversions move values
 * between the wrapper, the raw matrix and ClrObject, so callers and the forwarding methods can
 * pass any of these forms, and null converts to null in each direction. Transform methods change
 * the shared matrix in place, so Clone is the way to get an independent copy. Call Dispose once
 * the matrix is no longer needed, because the wrapper holds no state of its own.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Drawing.Drawing2D {
  public class Matrix: IClrObject {
    /// <summary>
    /// The single wrapped matrix. Every member reads or changes it, and all wrappers created from
    /// the same raw matrix share it.
    /// </summary>
    private System.Drawing.Drawing2D.Matrix _Matrix;
    /// <summary>
    /// Adopts the given matrix without copying it, so later changes made through either reference
    /// are seen by both. A null argument is stored as it is.
    /// </summary>
    public Matrix(System.Drawing.Drawing2D.Matrix matrix) {
      _Matrix = matrix;
    }
    public Matrix() {
      _Matrix = new System.Drawing.Drawing2D.Matrix();
    }

    /// <summary>
    /// The first four values form the linear part and dx, dy the translation, so x' = m11*x + m21*y
    /// + dx and y' = m12*x + m22*y + dy. For example, (2,0,0,2,10,5) maps the point (1,1) to
    /// (12,7).
    /// </summary>
    public Matrix(float m11, float m12, float m21, float m22, float dx, float dy) {
      _Matrix = new System.Drawing.Drawing2D.Matrix(m11, m12, m21, m22, dx, dy);
    }

    /// <summary>
    /// Builds the matrix that maps rect onto the parallelogram given by the points in plgpts
    /// (upper-left, upper-right, lower-left). The point array reaches the library through its
    /// implicit conversion.
    /// </summary>
    public Matrix(RectangleF rect, PointFArray plgpts) {
      _Matrix = new System.Drawing.Drawing2D.Matrix(rect, plgpts);
    }

    public Matrix(Rectangle rect, PointArray plgpts) {
      _Matrix = new System.Drawing.Drawing2D.Matrix(rect, plgpts);
    }


    /// <summary>
    /// Each conversion allocates a new wrapper around the same instance. Converting twice therefore
    /// gives two distinct wrappers that share one matrix, so reference comparison between them
    /// fails while Equals delegates.
    /// </summary>
    public static implicit operator Matrix(System.Drawing.Drawing2D.Matrix matrix) {
      if (matrix != null) { 
        return new Matrix(matrix);
      }
      return null;
    }
    public static implicit operator System.Drawing.Drawing2D.Matrix(Matrix matrix) {
      return matrix == null ? null : matrix._Matrix;
    }
    /// <summary>
    /// The explicit cast throws InvalidCastException when the unwrapped object is not a
    /// System.Drawing matrix.
    /// </summary>
    public static implicit operator Matrix(ClrObject rObject) {
      if (rObject != null) {
        return new Matrix((System.Drawing.Drawing2D.Matrix)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(Matrix matrix) {
      return matrix == null ? null : ClrUtils.AsClrObject(matrix._Matrix);
    }

    /// <summary>
    /// The DispId values give late-bound callers fixed member numbers, and each overload gets its
    /// own number because dispatch has no overloading. Renumbering breaks clients bound to the old
    /// ids. Elements holds the six values m11, m12, m21, m22, dx and dy.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x0)]
    public SingleArray Elements => (SingleArray)_Matrix.Elements;
    /// <summary>
    /// OffsetX and OffsetY are dx and dy, the last two entries of Elements.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x1)]
    public float OffsetX => _Matrix.OffsetX;
    [System.Runtime.InteropServices.DispId(0x2)]
    public float OffsetY => _Matrix.OffsetY;
    [System.Runtime.InteropServices.DispId(0x3)]
    public bool IsInvertible => _Matrix.IsInvertible;
    [System.Runtime.InteropServices.DispId(0x4)]
    public bool IsIdentity => _Matrix.IsIdentity;
    [System.Runtime.InteropServices.DispId(0x5)]
    public void Reset() {
      _Matrix.Reset();
    }
    
    /// <summary>
    /// Applies the full transform, including the translation; with (1,0,0,1,10,5) the point (0,0)
    /// becomes (10,5).
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x6)]
    public void TransformPoints(PointFArray pts) {
      _Matrix.TransformPoints(pts);
    }

    [System.Runtime.InteropServices.DispId(0x7)]
    public void TransformPoints(PointArray pts) {
      _Matrix.TransformPoints(pts);
    }
    [System.Runtime.InteropServices.DispId(0x8)]
    public void Dispose() {
      _Matrix.Dispose();
    }
    [System.Runtime.InteropServices.DispId(0x9)]
    public Matrix Clone() {
      // The cast invokes this class's implicit operator, so the raw copy comes back wrapped and
      // stays independent of this matrix.
      return (Matrix)_Matrix.Clone();
    }
    
    /// <summary>
    /// The argument is unwrapped by the implicit operator. Without an order argument the library
    /// prepends the product.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0xa)]
    public void Multiply(Matrix matrix) {
      _Matrix.Multiply(matrix);
    }

    [System.Runtime.InteropServices.DispId(0xb)]
    public void Multiply(Matrix matrix, System.Drawing.Drawing2D.MatrixOrder order) {
      _Matrix.Multiply(matrix, order);
    }

    /// <summary>
    /// Order matters. After Scale(2,2), a prepended Translate(10,0) moves (0,0) to (20,0), because
    /// the translation happens before the scale; with MatrixOrder.Append the result is (10,0).
    /// </summary>
    [System.Runtime.InteropServices.DispId(0xc)]
    public void Translate(float offsetX, float offsetY) {
      _Matrix.Translate(offsetX, offsetY);
    }

    [System.Runtime.InteropServices.DispId(0xd)]
    public void Translate(float offsetX, float offsetY, System.Drawing.Drawing2D.MatrixOrder order) {
      _Matrix.Translate(offsetX, offsetY, order);
    }

    [System.Runtime.InteropServices.DispId(0xe)]
    public void Scale(float scaleX, float scaleY) {
      _Matrix.Scale(scaleX, scaleY);
    }

    [System.Runtime.InteropServices.DispId(0xf)]
    public void Scale(float scaleX, float scaleY, System.Drawing.Drawing2D.MatrixOrder order) {
      _Matrix.Scale(scaleX, scaleY, order);
    }

    /// <summary>
    /// The angle is in degrees. RotateAt below rotates about the given point rather than about the
    /// origin.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x10)]
    public void Rotate(float angle) {
      _Matrix.Rotate(angle);
    }

    [System.Runtime.InteropServices.DispId(0x11)]
    public void Rotate(float angle, System.Drawing.Drawing2D.MatrixOrder order) {
      _Matrix.Rotate(angle, order);
    }

    [System.Runtime.InteropServices.DispId(0x12)]
    public void RotateAt(float angle, PointF point) {
      _Matrix.RotateAt(angle, point);
    }

    [System.Runtime.InteropServices.DispId(0x13)]
    public void RotateAt(float angle, PointF point, System.Drawing.Drawing2D.MatrixOrder order) {
      _Matrix.RotateAt(angle, point, order);
    }

    [System.Runtime.InteropServices.DispId(0x14)]
    public void Shear(float shearX, float shearY) {
      _Matrix.Shear(shearX, shearY);
    }

    [System.Runtime.InteropServices.DispId(0x15)]
    public void Shear(float shearX, float shearY, System.Drawing.Drawing2D.MatrixOrder order) {
      _Matrix.Shear(shearX, shearY, order);
    }

    /// <summary>
    /// Check IsInvertible first. A matrix whose determinant m11*m22 - m12*m21 is zero, such as
    /// (1,2,2,4,0,0) where 1*4 - 2*2 = 0, has no inverse.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x16)]
    public void Invert() {
      _Matrix.Invert();
    }

    /// <summary>
    /// Vector transforms use only the linear part and ignore dx and dy, so under (1,0,0,1,10,5) the
    /// vector (3,4) stays (3,4).
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x17)]
    public void TransformVectors(PointFArray pts) {
      _Matrix.TransformVectors(pts);
    }

    [System.Runtime.InteropServices.DispId(0x18)]
    public void VectorTransformPoints(PointArray pts) {
      _Matrix.VectorTransformPoints(pts);
    }

    [System.Runtime.InteropServices.DispId(0x19)]
    public void TransformVectors(PointArray pts) {
      _Matrix.TransformVectors(pts);
    }
    
    /// <summary>
    /// The argument is passed through ClrUtils.UnwrapObject before the wrapped matrix's Equals
    /// compares the two.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x1a)]
    public override bool Equals(object obj) {
      return _Matrix.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(0x1b)]
    public bool Equals(ClrObject obj) {
      return _Matrix.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(0x1c)]
    public override int GetHashCode() {
      return _Matrix.GetHashCode();
    }
    [System.Runtime.InteropServices.DispId(0x1d)]
    public object GetLifetimeService() {
      return _Matrix.GetLifetimeService();
    }
    [System.Runtime.InteropServices.DispId(0x1e)]
    public ClrObject GetLifetimeService_() {
      return ClrUtils.AsClrObject(_Matrix.GetLifetimeService());
    }
    [System.Runtime.InteropServices.DispId(0x1f)]
    public object InitializeLifetimeService() {
      return _Matrix.InitializeLifetimeService();
    }
    [System.Runtime.InteropServices.DispId(0x20)]
    public ClrObject InitializeLifetimeService_() {
      return ClrUtils.AsClrObject(_Matrix.InitializeLifetimeService());
    }
    /// <summary>
    /// The cast converts the library's remoting reference into the ObjRef type of the imported
    /// VallaRel.Runtime.Remoting namespace.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x21)]
    public ObjRef CreateObjRef(Type requestedType) {
      return (ObjRef)_Matrix.CreateObjRef(requestedType);
    }
    [System.Runtime.InteropServices.DispId(0x22)]
    public override string ToString() {
      return _Matrix.ToString();
    }
    [System.Runtime.InteropServices.DispId(0x23)]
    public MarshalByRefObject AsMarshalByRefObject() {
      return ClrUtils.Wrap<MarshalByRefObject>(_Matrix);
    }
    [System.Runtime.InteropServices.DispId(0x24)]
    public IDisposable AsIDisposable() {
      return ClrUtils.Wrap<IDisposable>(_Matrix);
    }
    /// <summary>
    /// Reports the wrapped System.Drawing type rather than this wrapper's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x25)]
    public Type GetType() {
      return _Matrix.GetType();
    }
    /// <summary>
    /// base.GetType() is object.GetType, so this returns the wrapper's own runtime type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x26)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispId(0x27)]
    public object Unwrap() {
      return _Matrix;
    }
    [System.Runtime.InteropServices.DispId(0x28)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_Matrix);
    }
    [System.Runtime.InteropServices.DispId(0x29)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_Matrix);
    }
  }

}
