/*
 * Wraps a System.Drawing.Pen in a class with fixed dispatch ids, and forwards each property and
 * most methods to the one pen held in _Pen. Colors, brushes, caps and matrices cross between the
 * two APIs through implicit conversions of the VallaRel wrapper types. The pen itself converts to
 * and from the raw pen and ClrObject, with null mapping to null. Properties write straight through
 * to the pen, but Transform hands back a copy, so in-place transform changes go through
 * ResetTransform and the *Transform methods.
 */
using System;
using System.Drawing.Drawing2D;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Drawing {
  public class Pen: IClrObject {
    /// <summary>
    /// The single wrapped pen. Every member reads or changes it, and all wrappers built from the
    /// same raw pen share it.
    /// </summary>
    private System.Drawing.Pen _Pen;

    /// <summary>
    /// Adopts the pen without copying it, so changes made through either reference affect the same
    /// pen.
    /// </summary>
    public Pen(System.Drawing.Pen pen) {
      _Pen = pen;
    }
    /// <summary>
    /// The wrapper color is converted implicitly. The library gives a pen built from a color alone
    /// a width of 1.
    /// </summary>
    public Pen(Color color) {
      _Pen = new System.Drawing.Pen(color);
    }

    public Pen(Color color, float width) {
      _Pen = new System.Drawing.Pen(color, width);
    }

    /// <summary>
    /// A brush-based pen fills its strokes with the brush, and PenType then reports the kind of
    /// brush rather than a solid color.
    /// </summary>
    public Pen(Brush brush) {
      _Pen = new System.Drawing.Pen(brush);
    }

    public Pen(Brush brush, float width) {
      _Pen = new System.Drawing.Pen(brush, width);
    }
    /// <summary>
    /// Each conversion creates a fresh wrapper around the same pen, so two wrappers can share one
    /// pen without being the same object.
    /// </summary>
    public static implicit operator Pen(System.Drawing.Pen pen) {
      if (pen != null) { 
        return new Pen(pen);
      }
      return null;
    }
    public static implicit operator System.Drawing.Pen(Pen pen) {
      return pen == null ? null : pen._Pen;
    }
    /// <summary>
    /// The explicit cast throws InvalidCastException when the unwrapped object is not a
    /// System.Drawing.Pen.
    /// </summary>
    public static implicit operator Pen(ClrObject rObject) {
      if (rObject != null) {
        return new Pen((System.Drawing.Pen)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(Pen pen) {
      return pen == null ? null : ClrUtils.AsClrObject(pen._Pen);
    }

    /// <summary>
    /// The DispId numbers are what late-bound callers bind to, and overloads need distinct numbers.
    /// Renumbering breaks those clients. Width also scales the dash pattern and the compound
    /// stripes below.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x0)]
    public System.Single Width {
      get {
        return _Pen.Width;
      }
      set {
        _Pen.Width = value;
      }
    }
    [System.Runtime.InteropServices.DispId(0x1)]
    public System.Drawing.Drawing2D.LineCap StartCap {
      get {
        return _Pen.StartCap;
      }
      set {
        _Pen.StartCap = value;
      }
    }
    [System.Runtime.InteropServices.DispId(0x2)]
    public System.Drawing.Drawing2D.LineCap EndCap {
      get {
        return _Pen.EndCap;
      }
      set {
        _Pen.EndCap = value;
      }
    }
    [System.Runtime.InteropServices.DispId(0x3)]
    public System.Drawing.Drawing2D.DashCap DashCap {
      get {
        return _Pen.DashCap;
      }
      set {
        _Pen.DashCap = value;
      }
    }
    [System.Runtime.InteropServices.DispId(0x4)]
    public System.Drawing.Drawing2D.LineJoin LineJoin {
      get {
        return _Pen.LineJoin;
      }
      set {
        _Pen.LineJoin = value;
      }
    }
    /// <summary>
    /// Custom caps cross through the CustomLineCap wrapper's conversions in both directions, and
    /// each get yields a wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x5)]
    public VallaRel.Drawing.Drawing2D.CustomLineCap CustomStartCap {
      get {
        return _Pen.CustomStartCap;
      }
      set {
        _Pen.CustomStartCap = value;
      }
    }
    [System.Runtime.InteropServices.DispId(0x6)]
    public VallaRel.Drawing.Drawing2D.CustomLineCap CustomEndCap {
      get {
        return _Pen.CustomEndCap;
      }
      set {
        _Pen.CustomEndCap = value;
      }
    }
    /// <summary>
    /// MiterLimit bounds the miter length as a multiple of the width. With width 4 and limit 10, a
    /// miter join longer than 40 is cut off.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x7)]
    public System.Single MiterLimit {
      get {
        return _Pen.MiterLimit;
      }
      set {
        _Pen.MiterLimit = value;
      }
    }
    /// <summary>
    /// Alignment places the stroke relative to the theoretical line, for example centered on it or
    /// inset inside a closed shape.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x8)]
    public System.Drawing.Drawing2D.PenAlignment Alignment {
      get {
        return _Pen.Alignment;
      }
      set {
        _Pen.Alignment = value;
      }
    }
    /// <summary>
    /// The library's getter returns a copy of the pen's matrix. Changing the returned Matrix leaves
    /// the pen unchanged until the matrix is assigned back, and the setter passes its value through
    /// the wrapper's implicit operator.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x9)]
    public VallaRel.Drawing.Drawing2D.Matrix Transform {
      get {
        return _Pen.Transform;
      }
      set {
        _Pen.Transform = value;
      }
    }
    /// <summary>
    /// Read-only, because the library derives it from whether the pen draws with a solid color or
    /// with some kind of brush.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0xa)]
    public System.Drawing.Drawing2D.PenType PenType {
      get {
        return _Pen.PenType;
      }
    }
    [System.Runtime.InteropServices.DispId(0xb)]
    public VallaRel.Drawing.Color Color {
      get {
        return _Pen.Color;
      }
      set {
        _Pen.Color = value;
      }
    }
    [System.Runtime.InteropServices.DispId(0xc)]
    public VallaRel.Drawing.Brush Brush {
      get {
        return _Pen.Brush;
      }
      set {
        _Pen.Brush = value;
      }
    }
    [System.Runtime.InteropServices.DispId(0xd)]
    public System.Drawing.Drawing2D.DashStyle DashStyle {
      get {
        return _Pen.DashStyle;
      }
      set {
        _Pen.DashStyle = value;
      }
    }
    /// <summary>
    /// DashOffset shifts where the dash pattern starts along the line.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0xe)]
    public System.Single DashOffset {
      get {
        return _Pen.DashOffset;
      }
      set {
        _Pen.DashOffset = value;
      }
    }
    /// <summary>
    /// Entries alternate dash and gap lengths as multiples of Width. With width 2, the pattern
    /// {3,1} draws dashes 6 long separated by gaps 2 long.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0xf)]
    public SingleArray DashPattern {
      get {
        return (SingleArray)_Pen.DashPattern;
      }
      set {
        _Pen.DashPattern = value;
      }
    }
    /// <summary>
    /// Ascending fractions from 0 to 1, in pairs, that split the stroke's width into parallel
    /// stripes. With width 8, {0, 0.25, 0.75, 1} draws two stripes 2 wide separated by a gap 4
    /// wide.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x10)]
    public SingleArray CompoundArray {
      get {
        return (SingleArray)_Pen.CompoundArray;
      }
      set {
        _Pen.CompoundArray = value;
      }
    }
    /// <summary>
    /// Returns the raw cloned pen as object, whereas Clone_ returns it as a ClrObject. Both yield a
    /// copy independent of this pen.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x11)]
    public object Clone() {
      return _Pen.Clone();
    }
    [System.Runtime.InteropServices.DispId(0x12)]
    public ClrObject Clone_() {
      return ClrUtils.AsClrObject(_Pen.Clone());
    }
    /// <summary>
    /// Releases the wrapped pen, so every wrapper sharing it becomes unusable.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x13)]
    public void Dispose() {
      _Pen.Dispose();
    }

    /// <summary>
    /// Sets the start cap, end cap and dash cap in one call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x14)]
    public void SetLineCap(System.Drawing.Drawing2D.LineCap startCap, System.Drawing.Drawing2D.LineCap endCap, System.Drawing.Drawing2D.DashCap dashCap) {
      _Pen.SetLineCap(startCap, endCap, dashCap);
    }
    /// <summary>
    /// Puts the pen's transform back to identity.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x15)]
    public void ResetTransform() {
      _Pen.ResetTransform();
    }

    /// <summary>
    /// The wrapper matrix is unwrapped by its implicit operator. Without an order argument the
    /// library prepends the product.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x16)]
    public void MultiplyTransform(VallaRel.Drawing.Drawing2D.Matrix matrix) {
      _Pen.MultiplyTransform(matrix);
    }

    [System.Runtime.InteropServices.DispId(0x17)]
    public void MultiplyTransform(VallaRel.Drawing.Drawing2D.Matrix matrix, System.Drawing.Drawing2D.MatrixOrder order) {
      _Pen.MultiplyTransform(matrix, order);
    }

    /// <summary>
    /// Changes the pen's own transform in place, which is unlike setting through the Transform
    /// copy.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x18)]
    public void TranslateTransform(float dx, float dy) {
      _Pen.TranslateTransform(dx, dy);
    }

    [System.Runtime.InteropServices.DispId(0x19)]
    public void TranslateTransform(float dx, float dy, System.Drawing.Drawing2D.MatrixOrder order) {
      _Pen.TranslateTransform(dx, dy, order);
    }

    [System.Runtime.InteropServices.DispId(0x1a)]
    public void ScaleTransform(float sx, float sy) {
      _Pen.ScaleTransform(sx, sy);
    }

    [System.Runtime.InteropServices.DispId(0x1b)]
    public void ScaleTransform(float sx, float sy, System.Drawing.Drawing2D.MatrixOrder order) {
      _Pen.ScaleTransform(sx, sy, order);
    }

    /// <summary>
    /// The angle is in degrees, and the rotation is composed into the pen's transform.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x1c)]
    public void RotateTransform(float angle) {
      _Pen.RotateTransform(angle);
    }

    [System.Runtime.InteropServices.DispId(0x1d)]
    public void RotateTransform(float angle, System.Drawing.Drawing2D.MatrixOrder order) {
      _Pen.RotateTransform(angle, order);
    }

    /// <summary>
    /// Lifetime-service calls return the raw remoting object, while the underscore variants return
    /// it as a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x1e)]
    public object GetLifetimeService() {
      return _Pen.GetLifetimeService();
    }
    [System.Runtime.InteropServices.DispId(0x1f)]
    public ClrObject GetLifetimeService_() {
      return ClrUtils.AsClrObject(_Pen.GetLifetimeService());
    }
    [System.Runtime.InteropServices.DispId(0x20)]
    public object InitializeLifetimeService() {
      return _Pen.InitializeLifetimeService();
    }
    [System.Runtime.InteropServices.DispId(0x21)]
    public ClrObject InitializeLifetimeService_() {
      return ClrUtils.AsClrObject(_Pen.InitializeLifetimeService());
    }
    /// <summary>
    /// Converts the library's remoting reference to the ObjRef type of the imported
    /// VallaRel.Runtime.Remoting namespace.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x22)]
    public ObjRef CreateObjRef(Type requestedType) {
      return (ObjRef)_Pen.CreateObjRef(requestedType);
    }
    [System.Runtime.InteropServices.DispId(0x23)]
    public override string ToString() {
      return _Pen.ToString();
    }


    [System.Runtime.InteropServices.DispId(0x24)]
    public override bool Equals(object obj) {
      return _Pen.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(0x25)]
    public bool Equals(ClrObject obj) {
      return _Pen.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(0x26)]
    public override int GetHashCode() {
      return _Pen.GetHashCode();
    }
    [System.Runtime.InteropServices.DispId(0x27)]
    public MarshalByRefObject AsMarshalByRefObject() {
      return ClrUtils.Wrap<MarshalByRefObject>(_Pen);
    }
    [System.Runtime.InteropServices.DispId(0x28)]
    public ICloneable AsICloneable() {
      return ClrUtils.Wrap<ICloneable>(_Pen);
    }
    [System.Runtime.InteropServices.DispId(0x29)]
    public IDisposable AsIDisposable() {
      return ClrUtils.Wrap<IDisposable>(_Pen);
    }
    [System.Runtime.InteropServices.DispId(0x2a)]
    public Type GetType() {
      return _Pen.GetType();
    }
    [System.Runtime.InteropServices.DispId(0x2b)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispId(0x2c)]
    public object Unwrap() {
      return _Pen;
    }
    [System.Runtime.InteropServices.DispId(0x2d)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_Pen);
    }
    [System.Runtime.InteropServices.DispId(0x2e)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_Pen);
    }
  }

}
