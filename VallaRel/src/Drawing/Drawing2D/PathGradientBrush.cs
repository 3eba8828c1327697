/*
 * Wraps a System.Drawing.Drawing2D.PathGradientBrush and forwards each member to one private
 * framework brush; the brush fills an area by blending from a center color out to colors on a
 * path's boundary. Constructors build the framework brush from point arrays or a GraphicsPath, or
 * adopt an existing one. Properties convert values between wrapper and framework types through
 * casts in both directions. Transform methods change the brush's matrix in place, and Dispose
 * releases the framework brush while the wrapper keeps referring to it. Implicit operators convert
 * among the wrapper, the framework brush and ClrObject, mapping null to null.
 */
using System;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;
using System.Drawing.Drawing2D;


namespace VallaRel.Drawing.Drawing2D
{
    public class PathGradientBrush : IClrObject
    {

        #region Wrapping

        /// <summary>
        /// The framework brush that every member forwards to; only the constructors assign it, and
        /// it is released only when Dispose is called.
        /// </summary>
        private System.Drawing.Drawing2D.PathGradientBrush _PathGradientBrush;

        /// <summary>
        /// Adopts the given brush without a null check or copy, so the caller and this wrapper
        /// share it, and disposing it through either reference disposes it for both.
        /// </summary>
        public PathGradientBrush(System.Drawing.Drawing2D.PathGradientBrush pathGradientBrush)
        {
            _PathGradientBrush = pathGradientBrush;
        }

        /// <summary>
        /// The converted points outline the path; when no mode is given, the framework brush uses
        /// WrapMode.Clamp.
        /// </summary>
        public PathGradientBrush(PointFArray points)
        {
            _PathGradientBrush = new System.Drawing.Drawing2D.PathGradientBrush((System.Drawing.PointF[])points);
        }

        /// <summary>
        /// wrapMode sets how the gradient tiles beyond the path's bounds; the framework rejects
        /// values outside the WrapMode enumeration.
        /// </summary>
        public PathGradientBrush(PointFArray points, System.Drawing.Drawing2D.WrapMode wrapMode)
        {
            _PathGradientBrush = new System.Drawing.Drawing2D.PathGradientBrush((System.Drawing.PointF[])points, wrapMode);
        }

        /// <summary>
        /// Integer-point form of the constructors above, with the same defaults.
        /// </summary>
        public PathGradientBrush(PointArray points)
        {
            _PathGradientBrush = new System.Drawing.Drawing2D.PathGradientBrush((System.Drawing.Point[])points);
        }

        public PathGradientBrush(PointArray points, System.Drawing.Drawing2D.WrapMode wrapMode)
        {
            _PathGradientBrush = new System.Drawing.Drawing2D.PathGradientBrush((System.Drawing.Point[])points, wrapMode);
        }

        /// <summary>
        /// Builds the brush from the path's outline after casting the wrapper path to the framework
        /// GraphicsPath.
        /// </summary>
        public PathGradientBrush(GraphicsPath path)
        {
            _PathGradientBrush = new System.Drawing.Drawing2D.PathGradientBrush((System.Drawing.Drawing2D.GraphicsPath)path);
        }

        /// <summary>
        /// Narrows a wrapper held as Brush to this class by chaining to the wrapping constructor
        /// with what ClrUtils.UnWrap yields.
        /// </summary>
        public PathGradientBrush(Brush brush):this(ClrUtils.UnWrap<System.Drawing.Drawing2D.PathGradientBrush>(brush))
        {

        }



        #endregion


        #region Conversion

		/// <summary>
		/// Null maps to null, and every non-null brush gets a new wrapper. Several wrappers may
		/// then share one brush, so Dispose through any of them affects all of them.
		/// </summary>
		public static implicit operator VallaRel.Drawing.Drawing2D.PathGradientBrush(System.Drawing.Drawing2D.PathGradientBrush pathGradientBrush)
		{
			if (pathGradientBrush != null)
			{
				return new VallaRel.Drawing.Drawing2D.PathGradientBrush(pathGradientBrush);
			}
			return null;
		}

		/// <summary>
		/// Returns the wrapped brush itself, not a clone.
		/// </summary>
		public static implicit operator System.Drawing.Drawing2D.PathGradientBrush(VallaRel.Drawing.Drawing2D.PathGradientBrush pathGradientBrush)
		{
			if (pathGradientBrush != null)
			{
				return pathGradientBrush._PathGradientBrush;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object must be a framework PathGradientBrush, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator VallaRel.Drawing.Drawing2D.PathGradientBrush(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new VallaRel.Drawing.Drawing2D.PathGradientBrush((System.Drawing.Drawing2D.PathGradientBrush)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// The null check comes before the field read, which would fail on a null wrapper.
		/// </summary>
		public static implicit operator ClrObject(VallaRel.Drawing.Drawing2D.PathGradientBrush pathGradientBrush)
		{
			if (pathGradientBrush != null)
			{
				return ClrUtils.AsClrObject(pathGradientBrush._PathGradientBrush);
			}
			return null;
		}

        #endregion




		/// <summary>
		/// DispIds run from 0 to 41 in declaration order. Each must stay unique within the class,
		/// overloads included, because late-bound callers pick members by id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Drawing.Color CenterColor
		{
			get
			{
				return (VallaRel.Drawing.Color)_PathGradientBrush.CenterColor;
			}
			set
			{
				_PathGradientBrush.CenterColor = (System.Drawing.Color)value;
			}
		}

		/// <summary>
		/// Colors are matched to the path's points in order. The framework setter rejects an array
		/// with more colors than the path has points; when there are fewer, the last color is used
		/// for the remaining points.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Drawing.ColorArray SurroundColors
		{
			get
			{
				return (VallaRel.Drawing.ColorArray)_PathGradientBrush.SurroundColors;
			}
			set
			{
				_PathGradientBrush.SurroundColors = (System.Drawing.Color[])value;
			}
		}

		/// <summary>
		/// The point where CenterColor is fully applied; by default the framework places it at the
		/// centroid of the path.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Drawing.PointF CenterPoint
		{
			get
			{
				return (VallaRel.Drawing.PointF)_PathGradientBrush.CenterPoint;
			}
			set
			{
				_PathGradientBrush.CenterPoint = (System.Drawing.PointF)value;
			}
		}

		/// <summary>
		/// Bounding rectangle of the path; there is no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Drawing.RectangleF Rectangle
		{
			get
			{
				return (VallaRel.Drawing.RectangleF)_PathGradientBrush.Rectangle;
			}
		}

		/// <summary>
		/// Each get and set converts between the wrapper Blend and the framework Blend through
		/// casts, so what is read back is a converted value, not the object that was assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Drawing.Drawing2D.Blend Blend
		{
			get
			{
				return (VallaRel.Drawing.Drawing2D.Blend)_PathGradientBrush.Blend;
			}
			set
			{
				_PathGradientBrush.Blend = (System.Drawing.Drawing2D.Blend)value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Drawing.Drawing2D.ColorBlend InterpolationColors
		{
			get
			{
				return (VallaRel.Drawing.Drawing2D.ColorBlend)_PathGradientBrush.InterpolationColors;
			}
			set
			{
				_PathGradientBrush.InterpolationColors = (System.Drawing.Drawing2D.ColorBlend)value;
			}
		}

		/// <summary>
		/// The framework getter returns a new Matrix, so changing the returned one leaves the brush
		/// unchanged; assign it back or use the transform methods below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Drawing.Drawing2D.Matrix Transform
		{
			get
			{
				return (VallaRel.Drawing.Drawing2D.Matrix)_PathGradientBrush.Transform;
			}
			set
			{
				_PathGradientBrush.Transform = (System.Drawing.Drawing2D.Matrix)value;
			}
		}

		/// <summary>
		/// X and Y are scale factors from 0 to 1 for an inner focus region filled with CenterColor.
		/// For example, (0.5, 0.5) fills a half-size copy of the path around the center before
		/// blending begins.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Drawing.PointF FocusScales
		{
			get
			{
				return (VallaRel.Drawing.PointF)_PathGradientBrush.FocusScales;
			}
			set
			{
				_PathGradientBrush.FocusScales = (System.Drawing.PointF)value;
			}
		}

		/// <summary>
		/// The setter passes the enum straight through; the getter's cast does not change the
		/// value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public System.Drawing.Drawing2D.WrapMode WrapMode
		{
			get
			{
				return (System.Drawing.Drawing2D.WrapMode)_PathGradientBrush.WrapMode;
			}
			set
			{
				_PathGradientBrush.WrapMode = value;
			}
		}

		/// <summary>
		/// Returns the framework clone unwrapped, while Clone_ returns it through
		/// ClrUtils.AsClrObject instead. The trailing underscore is needed because C# cannot
		/// overload methods on return type alone. Each clone is a separate brush that needs its own
		/// Dispose.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public object Clone()
		{
			return _PathGradientBrush.Clone();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_PathGradientBrush.Clone());
		}

		/// <summary>
		/// focus, from 0 to 1, places the peak of CenterColor along each radial between the
		/// boundary (0) and the center (1), so 0.5 peaks halfway. The framework throws
		/// ArgumentException for values outside that range.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void SetSigmaBellShape(float focus)
		{
			_PathGradientBrush.SetSigmaBellShape(focus);
		}

		/// <summary>
		/// scale, from 0 to 1, caps the peak intensity: 0.8 reaches at most 80% CenterColor, with
		/// the surround colors making up the rest. The one-argument form uses 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void SetSigmaBellShape(float focus, float scale)
		{
			_PathGradientBrush.SetSigmaBellShape(focus, scale);
		}

		/// <summary>
		/// Same focus rule as the bell shape, but the blend rises and falls linearly, giving a
		/// sharper peak.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void SetBlendTriangularShape(float focus)
		{
			_PathGradientBrush.SetBlendTriangularShape(focus);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public void SetBlendTriangularShape(float focus, float scale)
		{
			_PathGradientBrush.SetBlendTriangularShape(focus, scale);
		}

		/// <summary>
		/// Resets the brush's matrix to identity, undoing every earlier transform call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ResetTransform()
		{
			_PathGradientBrush.ResetTransform();
		}

		/// <summary>
		/// Without an order, the framework uses MatrixOrder.Prepend, so the new matrix is applied
		/// to points before the existing transform; Append applies it after.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void MultiplyTransform(VallaRel.Drawing.Drawing2D.Matrix matrix)
		{
			_PathGradientBrush.MultiplyTransform((System.Drawing.Drawing2D.Matrix)matrix);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void MultiplyTransform(VallaRel.Drawing.Drawing2D.Matrix matrix, System.Drawing.Drawing2D.MatrixOrder order)
		{
			_PathGradientBrush.MultiplyTransform((System.Drawing.Drawing2D.Matrix)matrix, order);
		}

		/// <summary>
		/// Example: after RotateTransform(90), a prepended TranslateTransform(10, 0) moves along
		/// the rotated x axis, while Append moves 10 units along the unrotated x axis.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void TranslateTransform(float dx, float dy)
		{
			_PathGradientBrush.TranslateTransform(dx, dy);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void TranslateTransform(float dx, float dy, System.Drawing.Drawing2D.MatrixOrder order)
		{
			_PathGradientBrush.TranslateTransform(dx, dy, order);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void ScaleTransform(float sx, float sy)
		{
			_PathGradientBrush.ScaleTransform(sx, sy);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void ScaleTransform(float sx, float sy, System.Drawing.Drawing2D.MatrixOrder order)
		{
			_PathGradientBrush.ScaleTransform(sx, sy, order);
		}

		/// <summary>
		/// angle is in degrees, and positive values turn clockwise in the usual y-down GDI+
		/// coordinates.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public void RotateTransform(float angle)
		{
			_PathGradientBrush.RotateTransform(angle);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void RotateTransform(float angle, System.Drawing.Drawing2D.MatrixOrder order)
		{
			_PathGradientBrush.RotateTransform(angle, order);
		}

		/// <summary>
		/// Releases the framework brush; the field keeps referring to it, so later calls through
		/// this wrapper reach a disposed brush.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void Dispose()
		{
			_PathGradientBrush.Dispose();
		}

		/// <summary>
		/// The lifetime-service members forward to the framework brush's MarshalByRefObject
		/// members; the underscore forms return through ClrUtils.AsClrObject instead of raw.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public object GetLifetimeService()
		{
			return _PathGradientBrush.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(26)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_PathGradientBrush.GetLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(27)]
		public object InitializeLifetimeService()
		{
			return _PathGradientBrush.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(28)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_PathGradientBrush.InitializeLifetimeService());
		}

		/// <summary>
		/// requestedType is cast to System.Type, and the resulting framework ObjRef is cast back to
		/// the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)_PathGradientBrush.CreateObjRef((System.Type)requestedType);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public override string ToString()
		{
			return _PathGradientBrush.ToString();
		}

		/// <summary>
		/// Equality and hashing both defer to the framework brush, compared against the unwrapped
		/// argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public override bool Equals(object obj)
		{
			return _PathGradientBrush.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(32)]
		public bool Equals(ClrObject obj)
		{
			return _PathGradientBrush.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public override int GetHashCode()
		{
			return _PathGradientBrush.GetHashCode();
		}

		/// <summary>
		/// AsBrush, AsICloneable and AsIDisposable hand the same framework brush to ClrUtils.Wrap
		/// under base or interface wrapper types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Drawing.Brush AsBrush()
		{
			return ClrUtils.Wrap<VallaRel.Drawing.Brush>(_PathGradientBrush);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<VallaRel.ICloneable>(_PathGradientBrush);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public VallaRel.IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<VallaRel.IDisposable>(_PathGradientBrush);
		}

		/// <summary>
		/// Returns the framework brush's type; GetWrappedType returns this wrapper's type through
		/// base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.Type GetType()
		{
			return (VallaRel.Type)_PathGradientBrush.GetType();
		}

		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}

		/// <summary>
		/// Returns the field itself, so a caller that disposes the result disposes this wrapper's
		/// brush.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public object Unwrap()
		{
			return _PathGradientBrush;
		}

		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PathGradientBrush);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PathGradientBrush);
		}
	}
}
