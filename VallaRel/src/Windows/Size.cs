using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
    /// <summary>
    /// Describes the width and height of an object. This structure cannot be inherited.
    /// </summary>
	[Guid("99301752-0E4C-4C39-8BA7-CE654C0210A2")]
	[ProgId("VallaRel.Size")]
    [ComVisible(true)]
    public class Size : IClrObject
    {
		/// <summary>
		/// System.Windows.Size is a struct held by value. The wrapper's setters change only this
		/// copy.
		/// </summary>
		private System.Windows.Size _Size;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:VallaRel.Size" /> class with wrapped object
		/// </summary>
		/// <param name="size">The wrapped object</param>
		public Size(System.Windows.Size size)
		{
			_Size = size;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:VallaRel.Size" /> class with specific width and height
		/// </summary>
		/// <param name="width">The width of the created struct.</param>
		/// <param name="height">The height of the created struct.</param>
		public Size(double width, double height)
		{
			// WPF rejects negative width or height with ArgumentException, so such values fail
			// here rather than later.
			_Size = new System.Windows.Size(width, height);
		}

		/// <summary>
		/// Implicity wrap a <see cref="T:System.Windows.Size"/> in a <see cref="T:VallaRel.Windows.Size"/>, eg for use in functions that expect a <see cref="T:VallaRel.Size"/>
		/// </summary>
		/// <param name="size"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator Size(System.Windows.Size size)
		{
			// A struct argument cannot be null, so a wrapper is always created.
			return new Size(size);
		}


		/// <summary>
		/// Implicity unwrap a <see cref="T:System.Windows.Size"/> from a <see cref="T:VallaRel.Size"/>, eg for use in functions that expect a <see cref="T:System.Windows.Size"/>
		/// </summary>
		/// <param name="size"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator System.Windows.Size(Size size)
		{
			// A null wrapper becomes default(Size), which is 0 x 0. That is not Size.Empty, whose
			// IsEmpty is true.
			if (size != null)
				return size._Size;
			else
				return default(System.Windows.Size);
		}


		/// <summary>
		/// Implicity unwrap a <see cref="T:VallaRel.ClrObject"/> from a <see cref="T:VallaRel.Size"/>, eg for use in functions that expect a <see cref="T:VallaRel.ClrObject"/>
		/// </summary>
		/// <param name="rObject"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator Size(ClrObject rObject)
		{
			// Unboxing cast: it throws InvalidCastException unless the wrapped object is a boxed
			// Size.
			if (rObject != null)
				return new Size((System.Windows.Size)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}


		/// <summary>
		/// Implicity unwrap a <see cref="T:VallaRel.Size"/> from a <see cref="T:VallaRel.ClrObject"/>, eg for use in functions that expect a <see cref="T:VallaRel.Size"/>
		/// </summary>
		/// <param name="size"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator ClrObject(Size size)
		{
			if (size != null)
				return ClrUtils.AsClrObject(size._Size);
			else
				return null;
		}


		[DispId(0)]
		public bool IsEmpty
		{
			// Is true only for Size.Empty, not for a 0 x 0 size.
			get{return (bool) _Size.IsEmpty;}
		}

		[DispId(1)]
		public double Width
		{
			get{return (double) _Size.Width;}
			// WPF throws on negative values and on setting a dimension of Size.Empty.
			set{_Size.Width = (double) value;}
		}

		[DispId(2)]
		public double Height
		{
			get{return (double) _Size.Height;}
			set{_Size.Height = (double) value;}
		}

		[DispId(3)]
		public override bool Equals(object o)
		{
			return _Size.Equals(ClrUtils.UnwrapObject(o));
		}

		[DispId(4)]
		public bool Equals(VallaRel.ClrObject o)
		{
			return _Size.Equals(ClrUtils.UnwrapObject(o));
		}

		[DispId(5)]
		public bool Equals(VallaRel.Windows.Size value)
		{
			
			// A null argument unwraps to 0 x 0 and compares equal to a zero size.
			return _Size.Equals((System.Windows.Size) value);
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			// The hash follows Width and Height, so it changes after a setter call.
			return ((object) _Size).GetHashCode();
		}

		[DispId(7)]
		public override string ToString()
		{
			return _Size.ToString();
		}

		[DispId(8)]
		public string ToString(VallaRel.IFormatProvider provider)
		{
			return _Size.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[DispId(9)]
		public VallaRel.ValueType AsValueType()
		{
			return ClrUtils.Wrap<VallaRel.ValueType>(_Size);
		}


		[DispId(10)]
		public VallaRel.IFormattable AsIFormattable()
		{
			return ClrUtils.Wrap<VallaRel.IFormattable>(_Size);
		}


		[DispId(11)]
		public new VallaRel.Type GetType()
		{
			return (VallaRel.Type) ((object) _Size).GetType();
		}

		[DispId(12)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type) base.GetType();
		}
		
		[DispId(13)]
		public object Unwrap()
		{
			return _Size;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			// Boxes a copy of the current value. Later edits to this wrapper are not visible
			// through the pointer.
			return ClrUtils.AsPointer(_Size);
		}

		[DispId(15)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Size);
		}
    }
}
