using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
    /// <summary>
    /// Describes the thickness of a frame around a rectangle. Four Double values describe the Left, Top, Right, and Bottom sides of the rectangle, respectively.
    /// </summary>
	[Guid("F294D56D-B15C-4E19-8E83-5FF44B5A1E8B")]
	[ProgId("VallaRel.Thickness")]
    [ComVisible(true)]
    public class Thickness : IClrObject
    {
		/// <summary>
		/// System.Windows.Thickness is a struct, so this field is a private copy. Setters change
		/// only this copy, never a Thickness that was previously unwrapped or passed in.
		/// </summary>
		private System.Windows.Thickness _Thickness;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:VallaRel.Thickness" /> class with wrapped object
		/// </summary>
		/// <param name="thickness">The wrapped object</param>
		public Thickness(System.Windows.Thickness thickness)
		{
			// The struct is copied on assignment.
			_Thickness = thickness;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:VallaRel.Thickness" /> class with value for all four sides of the rectangle.
		/// <param name="uniformLength">The uniform length that is applied to all four sides.</param>
		/// </summary>
		public Thickness(double uniformLength)
		{
			_Thickness = new System.Windows.Thickness(uniformLength);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="T:VallaRel.Thickness" /> class with specific lengths for each side of the rectangle.
		/// </summary>
		/// <param name="left">The  length that is applied to the left side.</param>
		/// <param name="top">The thickness that is applied to the top side.</param>
		/// <param name="right">The thickness that is applied to the right side.</param>
		/// <param name="bottom">The thickness that is applied to the bottom side.</param>
		public Thickness(double left, double top, double right, double bottom)
		{
			_Thickness = new System.Windows.Thickness(left, top, right, bottom);
		}

		/// <summary>
		/// Implicity wrap a <see cref="T:System.Windows.Thickness"/> in a <see cref="T:VallaRel.Windows.Thickness"/>, eg for use in functions that expect a <see cref="T:VallaRel.Thickness"/>
		/// </summary>
		/// <param name="thickness"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator Thickness(System.Windows.Thickness thickness)
		{
			// No null check is needed because a struct argument cannot be null.
			return new Thickness(thickness);
		}


		/// <summary>
		/// Implicity unwrap a <see cref="T:System.Windows.Thickness"/> from a <see cref="T:VallaRel.Thickness"/>, eg for use in functions that expect a <see cref="T:System.Windows.Thickness"/>
		/// </summary>
		/// <param name="thickness"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator System.Windows.Thickness(Thickness thickness)
		{
			// A null wrapper becomes default(Thickness), meaning all four sides are 0. So null and
			// an explicit Thickness(0) cannot be told apart after unwrapping.
			if (thickness != null)
				return thickness._Thickness;
			else
				return default(System.Windows.Thickness);
		}


		/// <summary>
		/// Implicity unwrap a <see cref="T:VallaRel.ClrObject"/> from a <see cref="T:VallaRel.Thickness"/>, eg for use in functions that expect a <see cref="T:VallaRel.ClrObject"/>
		/// </summary>
		/// <param name="rObject"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator Thickness(ClrObject rObject)
		{
			// Unboxing cast: it throws InvalidCastException unless the wrapped object is a boxed
			// Thickness. A null reference inside a non-null ClrObject throws
			// NullReferenceException.
			if (rObject != null)
				return new Thickness((System.Windows.Thickness)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}


		/// <summary>
		/// Implicity unwrap a <see cref="T:VallaRel.Thickness"/> from a <see cref="T:VallaRel.ClrObject"/>, eg for use in functions that expect a <see cref="T:VallaRel.Thickness"/>
		/// </summary>
		/// <param name="thickness"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator ClrObject(Thickness thickness)
		{
			// Boxes a copy of the current value, so later setter calls on this wrapper are not
			// reflected in the returned ClrObject.
			if (thickness != null)
				return ClrUtils.AsClrObject(thickness._Thickness);
			else
				return null;
		}


		[DispId(0)]
		public double Left
		{
			get{return (double) _Thickness.Left;}
			// For example, after x = (System.Windows.Thickness)w, setting w.Left = 5 leaves x.Left
			// unchanged.
			set{_Thickness.Left = (double) value;}
		}

		[DispId(1)]
		public double Top
		{
			get{return (double) _Thickness.Top;}
			set{_Thickness.Top = (double) value;}
		}

		[DispId(2)]
		public double Right
		{
			get{return (double) _Thickness.Right;}
			set{_Thickness.Right = (double) value;}
		}

		[DispId(3)]
		public double Bottom
		{
			get{return (double) _Thickness.Bottom;}
			set{_Thickness.Bottom = (double) value;}
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _Thickness.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _Thickness.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// A null argument is unwrapped to default(Thickness), so it compares equal to a zero
		/// thickness instead of returning false.
		/// </summary>
		[DispId(6)]
		public bool Equals(VallaRel.Windows.Thickness thickness)
		{
			
			return _Thickness.Equals((System.Windows.Thickness) thickness);
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			// Boxes the struct to use its own GetHashCode. The result changes when a side is set,
			// so the hash is unstable for wrappers used as dictionary keys.
			return ((object) _Thickness).GetHashCode();
		}

		[DispId(8)]
		public override string ToString()
		{
			return _Thickness.ToString();
		}

		[DispId(9)]
		public VallaRel.ValueType AsValueType()
		{
			return ClrUtils.Wrap<VallaRel.ValueType>(_Thickness);
		}


		[DispId(10)]
		public new VallaRel.Type GetType()
		{
			// Reports the boxed wrapped type (System.Windows.Thickness), not the wrapper.
			return (VallaRel.Type) ((object) _Thickness).GetType();
		}

		[DispId(11)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type) base.GetType();
		}
		
		[DispId(12)]
		public object Unwrap()
		{
			return _Thickness;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			// Passes a boxed copy. Changes made through that pointer do not reach _Thickness.
			return ClrUtils.AsPointer(_Thickness);
		}

		[DispId(14)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Thickness);
		}
    }
}
