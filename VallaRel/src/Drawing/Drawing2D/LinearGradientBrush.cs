/*
 * Wraps a System.Drawing LinearGradientBrush, which blends colours along a line, and exposes it to
 * COM callers by dispatch ID. Constructors define the gradient line by two points, by a rectangle
 * with a LinearGradientMode, or by a rectangle with an angle. Properties and methods then reshape
 * the colour falloff (Blend, InterpolationColors, the sigma and triangular shapes) or the geometry
 * (Transform and the *Transform methods). All of these act on the one framework brush held in the
 * field. Implicit operators convert to and from the raw brush and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Drawing.Drawing2D
	{
	public class LinearGradientBrush : IClrObject
		{
		/// <summary>
		/// Every member reads or mutates this single brush. The conversion to the framework type
		/// hands out this same instance, so changes made through either are seen by both.
		/// </summary>
		private System.Drawing.Drawing2D.LinearGradientBrush _LinearGradientBrush;

		public LinearGradientBrush(System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush)
			{
			_LinearGradientBrush = linearGradientBrush;
			}

		/// <summary>
		/// The mode sets the gradient direction across rect: horizontal, vertical, or one of the
		/// two diagonals. color1 is at the start and color2 at the end.
		/// </summary>
		public LinearGradientBrush(Rectangle rect, Color color1, Color color2, System.Drawing.Drawing2D.LinearGradientMode linearGradientMode)
			{
			_LinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2, linearGradientMode);
			}

		/// <summary>
		/// angle is in degrees, clockwise from the x axis. When isAngleScaleable is true, the brush
		/// transform also affects the angle.
		/// </summary>
		public LinearGradientBrush(Rectangle rect, Color color1, Color color2, System.Single angle, System.Boolean isAngleScaleable)
			{
			_LinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2, angle, isAngleScaleable);
			}

		/// <summary>
		/// color1 sits at point1 and color2 at point2. For example, (0,0) to (100,0) gives a
		/// horizontal gradient 100 units long that repeats beyond point2 under the default tile
		/// wrap mode.
		/// </summary>
		public LinearGradientBrush(PointF point1, PointF point2, Color color1, Color color2)
			{
			_LinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(point1, point2, color1, color2);
			}

		public LinearGradientBrush(Point point1, Point point2, Color color1, Color color2)
			{
			_LinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(point1, point2, color1, color2);
			}

		public LinearGradientBrush(RectangleF rect, Color color1, Color color2, System.Drawing.Drawing2D.LinearGradientMode linearGradientMode)
			{
			_LinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2, linearGradientMode);
			}

		public LinearGradientBrush(RectangleF rect, Color color1, Color color2, System.Single angle)
			{
			_LinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2, angle);
			}

		public LinearGradientBrush(RectangleF rect, Color color1, Color color2, System.Single angle, System.Boolean isAngleScaleable)
			{
			_LinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2, angle, isAngleScaleable);
			}

		public LinearGradientBrush(Rectangle rect, Color color1, Color color2, System.Single angle)
			{
			_LinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2, angle);
			}

		/// <summary>
		/// Wraps a general brush: ClrUtils.UnWrap extracts it as the framework LinearGradientBrush,
		/// then the call chains to the wrapping constructor.
		/// </summary>
		public LinearGradientBrush(Brush brush)
			: this(ClrUtils.UnWrap<System.Drawing.Drawing2D.LinearGradientBrush>(brush))
			{
			}

		public static implicit operator LinearGradientBrush(System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush)
			{
			if(linearGradientBrush != null)
				return new LinearGradientBrush(linearGradientBrush);
			return null;
			}

		public static implicit operator System.Drawing.Drawing2D.LinearGradientBrush(LinearGradientBrush linearGradientBrush)
			{
			if(linearGradientBrush != null)
				return linearGradientBrush._LinearGradientBrush;
			return null;
			}

		public static implicit operator LinearGradientBrush(ClrObject rObject)
			{
			if(rObject != null)
				return new LinearGradientBrush((System.Drawing.Drawing2D.LinearGradientBrush)ClrUtils.UnwrapObject(rObject));
			return null;
			}

		public static implicit operator ClrObject(LinearGradientBrush linearGradientBrush)
			{
			if(linearGradientBrush != null)
				return ClrUtils.AsClrObject(linearGradientBrush._LinearGradientBrush);
			return null;
			}

		#region Properties
		/// <summary>
		/// The start and end colours. The setter converts the ColorArray to a framework Color
		/// array, and its first two entries become the start and end.
		/// </summary>
		[DispId(0)]
		public ColorArray LinearColors
			{
			get
				{
				return _LinearGradientBrush.LinearColors;
				}
			set
				{
				_LinearGradientBrush.LinearColors = (System.Drawing.Color[])value;
				}
			}

		/// <summary>
		/// Read-only bounds of one gradient repetition, taken from the constructor's points or
		/// rectangle.
		/// </summary>
		[DispId(1)]
		public RectangleF Rectangle
			{
			get	{ return _LinearGradientBrush.Rectangle; }
			}

		[DispId(2)]
		public System.Boolean GammaCorrection
			{
			get
				{
				return _LinearGradientBrush.GammaCorrection;
				}
			set
				{
				_LinearGradientBrush.GammaCorrection = value;
				}
			}

		/// <summary>
		/// In GDI+, setting InterpolationColors discards this falloff. SetSigmaBellShape and
		/// SetBlendTriangularShape also overwrite it.
		/// </summary>
		[DispId(3)]
		public Blend Blend
			{
			get
				{
				return (Blend)_LinearGradientBrush.Blend;
				}
			set
				{
				_LinearGradientBrush.Blend = (System.Drawing.Drawing2D.Blend)value;
				}
			}

		/// <summary>
		/// A ColorBlend places several colours at relative positions from 0 to 1; for example, red
		/// at 0, white at 0.5 and blue at 1 gives a three-colour gradient. Both accessors cast
		/// between the wrapper's ColorBlend and the framework type.
		/// </summary>
		[DispId(4)]
		public ColorBlend InterpolationColors
			{
			get
				{
				return (ColorBlend)_LinearGradientBrush.InterpolationColors;
				}
			set
				{
				_LinearGradientBrush.InterpolationColors = (System.Drawing.Drawing2D.ColorBlend)value;
				}
			}

		[DispId(5)]
		public System.Drawing.Drawing2D.WrapMode WrapMode
			{
			get
				{
				return _LinearGradientBrush.WrapMode;
				}
			set
				{
				_LinearGradientBrush.WrapMode = value;
				}
			}

		/// <summary>
		/// Reads or replaces the whole geometric transform; the *Transform methods below compose
		/// onto it instead.
		/// </summary>
		[DispId(6)]
		public Matrix Transform
			{
			get
				{
				return (Matrix)_LinearGradientBrush.Transform;
				}
			set
				{
				_LinearGradientBrush.Transform = (System.Drawing.Drawing2D.Matrix)value;
				}
			}

		#endregion Properties

		#region Methods
		/// <summary>
		/// Without a MatrixOrder, the framework prepends, so the shift applies before the existing
		/// transform; the overload taking an order lets the caller append.
		/// </summary>
		[DispId(7)]
		public void TranslateTransform(System.Single dx, System.Single dy)
			{
			_LinearGradientBrush.TranslateTransform(dx, dy);
			}

		[DispId(8)]
		public System.Object Clone()
			{
			return _LinearGradientBrush.Clone();
			}

		[DispId(9)]
		public ClrObject Clone_()
			{
			return ClrUtils.AsClrObject(_LinearGradientBrush.Clone());
			}

		/// <summary>
		/// focus, from 0 to 1, places the peak of color2 along the line, with color1 at both ends;
		/// 0.5 peaks in the middle. This overload reaches full color2 at the peak.
		/// </summary>
		[DispId(10)]
		public void SetSigmaBellShape(System.Single focus)
			{
			_LinearGradientBrush.SetSigmaBellShape(focus);
			}

		/// <summary>
		/// scale, from 0 to 1, limits how much of color2 is reached at the focus.
		/// </summary>
		[DispId(11)]
		public void SetSigmaBellShape(System.Single focus, System.Single scale)
			{
			_LinearGradientBrush.SetSigmaBellShape(focus, scale);
			}

		/// <summary>
		/// Same focus rule as SetSigmaBellShape, but with a linear ramp on each side instead of a
		/// bell curve. Both methods rewrite Blend.
		/// </summary>
		[DispId(12)]
		public void SetBlendTriangularShape(System.Single focus)
			{
			_LinearGradientBrush.SetBlendTriangularShape(focus);
			}

		[DispId(13)]
		public void SetBlendTriangularShape(System.Single focus, System.Single scale)
			{
			_LinearGradientBrush.SetBlendTriangularShape(focus, scale);
			}

		/// <summary>
		/// Sets the transform back to identity, undoing every earlier Multiply, Translate, Scale
		/// and Rotate call.
		/// </summary>
		[DispId(14)]
		public void ResetTransform()
			{
			_LinearGradientBrush.ResetTransform();
			}

		/// <summary>
		/// Combines matrix with the current transform, prepending by default; the overload below
		/// takes the order.
		/// </summary>
		[DispId(15)]
		public void MultiplyTransform(Matrix matrix)
			{
			_LinearGradientBrush.MultiplyTransform(matrix);
			}

		[DispId(16)]
		public void MultiplyTransform(Matrix matrix, System.Drawing.Drawing2D.MatrixOrder order)
			{
			_LinearGradientBrush.MultiplyTransform(matrix, order);
			}

		[DispId(17)]
		public void TranslateTransform(System.Single dx, System.Single dy, System.Drawing.Drawing2D.MatrixOrder order)
			{
			_LinearGradientBrush.TranslateTransform(dx, dy, order);
			}

		/// <summary>
		/// For example, sx 2 and sy 1 double the gradient along x, so a 100-unit repetition becomes
		/// 200 units.
		/// </summary>
		[DispId(18)]
		public void ScaleTransform(System.Single sx, System.Single sy)
			{
			_LinearGradientBrush.ScaleTransform(sx, sy);
			}

		[DispId(19)]
		public void ScaleTransform(System.Single sx, System.Single sy, System.Drawing.Drawing2D.MatrixOrder order)
			{
			_LinearGradientBrush.ScaleTransform(sx, sy, order);
			}

		/// <summary>
		/// angle is in degrees and is prepended unless the overload below is given an order.
		/// </summary>
		[DispId(20)]
		public void RotateTransform(System.Single angle)
			{
			_LinearGradientBrush.RotateTransform(angle);
			}

		[DispId(21)]
		public void RotateTransform(System.Single angle, System.Drawing.Drawing2D.MatrixOrder order)
			{
			_LinearGradientBrush.RotateTransform(angle, order);
			}

		/// <summary>
		/// Releases the single framework brush, which any raw reference obtained through the
		/// implicit conversion also holds.
		/// </summary>
		[DispId(22)]
		public void Dispose()
			{
			_LinearGradientBrush.Dispose();
			}

		[DispId(23)]
		public System.Object GetLifetimeService()
			{
			return _LinearGradientBrush.GetLifetimeService();
			}

		[DispId(24)]
		public ClrObject GetLifetimeService_()
			{
			return ClrUtils.AsClrObject(_LinearGradientBrush.GetLifetimeService());
			}

		[DispId(25)]
		public System.Object InitializeLifetimeService()
			{
			return _LinearGradientBrush.InitializeLifetimeService();
			}

		[DispId(26)]
		public ClrObject InitializeLifetimeService_()
			{
			return ClrUtils.AsClrObject(_LinearGradientBrush.InitializeLifetimeService());
			}

		[DispId(27)]
		public ObjRef CreateObjRef(Type requestedType)
			{
			return (ObjRef)_LinearGradientBrush.CreateObjRef(requestedType);
			}

		[DispId(28)]
		public override System.String ToString()
			{
			return _LinearGradientBrush.ToString();
			}

		[DispId(29)]
		public override System.Boolean Equals(System.Object obj)
			{
			// Compares after ClrUtils.UnwrapObject, so the result rests on the framework brush's
			// Equals.
			return _LinearGradientBrush.Equals(ClrUtils.UnwrapObject(obj));
			}

		[DispId(30)]
		public System.Boolean Equals(ClrObject obj)
			{
			return _LinearGradientBrush.Equals(ClrUtils.UnwrapObject(obj));
			}

		[DispId(31)]
		public override System.Int32 GetHashCode()
			{
			return _LinearGradientBrush.GetHashCode();
			}

		/// <summary>
		/// ClrUtils.Wrap receives the same framework brush, typed as Brush, ICloneable or
		/// IDisposable in these three methods.
		/// </summary>
		[DispId(32)]
		public Brush AsBrush()
			{
			return ClrUtils.Wrap<Brush>(_LinearGradientBrush);
			}

		[DispId(33)]
		public ICloneable AsICloneable()
			{
			return ClrUtils.Wrap<ICloneable>(_LinearGradientBrush);
			}

		[DispId(34)]
		public IDisposable AsIDisposable()
			{
			return ClrUtils.Wrap<IDisposable>(_LinearGradientBrush);
			}

		[DispId(35)]
		public Type GetType()
			{
			return (Type)_LinearGradientBrush.GetType();
			}

		/// <summary>
		/// base.GetType returns this wrapper class's runtime type, whereas GetType above returns
		/// the framework brush's type.
		/// </summary>
		[DispId(36)]
		public Type GetWrappedType()
			{
			return (Type)base.GetType();
			}

		/// <summary>
		/// Returns the field itself, the same object that the implicit conversion to the framework
		/// type returns.
		/// </summary>
		[DispId(37)]
		public object Unwrap()
			{
			return _LinearGradientBrush;
			}

		[DispId(38)]
		public VallaRel.IntPtr AsPointer()
			{
			return ClrUtils.AsPointer(_LinearGradientBrush);
			}

		[DispId(39)]
		public ClrObject AsClrObject()
			{
			return ClrUtils.AsClrObject(_LinearGradientBrush);
			}

		#endregion Methods
		}
	}
