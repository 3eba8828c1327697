/*
 * Wraps a System.Printing.PageImageableArea so it can move across the ClrObject boundary, with
 * implicit conversions to and from the raw object and ClrObject. Its properties and methods
 * forward to the wrapped instance.
 */
using System;
using System.Printing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Printing
{
	public class PageImageableArea : IClrObject
	{
		private System.Printing.PageImageableArea _PageImageableArea;

		public PageImageableArea(System.Printing.PageImageableArea pageImageableArea)
		{
			_PageImageableArea = pageImageableArea;
		}

		public static implicit operator PageImageableArea(System.Printing.PageImageableArea pageImageableArea)
		{
			// A null source gives a null wrapper rather than a wrapper around null. The same rule
			// holds in every conversion below.
			return pageImageableArea == null ? null : new PageImageableArea(pageImageableArea);
		}

		public static implicit operator System.Printing.PageImageableArea(PageImageableArea pageImageableArea)
		{
			return pageImageableArea == null ? null : pageImageableArea._PageImageableArea;
		}

		public static implicit operator PageImageableArea(ClrObject rObject)
		{
			// The unwrapped object must really be a System.Printing.PageImageableArea, otherwise
			// this cast throws InvalidCastException.
			return rObject == null ? null : new PageImageableArea((System.Printing.PageImageableArea)rObject.UnwrapObject());
		}

		public static implicit operator ClrObject(PageImageableArea pageImageableArea)
		{
			return pageImageableArea == null ? null : pageImageableArea._PageImageableArea.AsClrObject();
		}

		[DispId(0)]
		public double OriginWidth
		{
			get
			{
				return _PageImageableArea.OriginWidth;
			}
		}

		[DispId(1)]
		public double OriginHeight
		{
			get
			{
				return _PageImageableArea.OriginHeight;
			}
		}

		[DispId(2)]
		public double ExtentWidth
		{
			get
			{
				return _PageImageableArea.ExtentWidth;
			}
		}

		[DispId(3)]
		public double ExtentHeight
		{
			get
			{
				return _PageImageableArea.ExtentHeight;
			}
		}

		[DispId(4)]
		public override string ToString()
		{
			return _PageImageableArea.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and the raw object it holds compare as
			// the wrapped object's own Equals decides.
			return _PageImageableArea.Equals(obj.UnwrapObject());
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _PageImageableArea.Equals(obj.UnwrapObject());
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _PageImageableArea.GetHashCode();
		}

		[DispId(8)]
		public Type GetType()
		{
			// Reports the wrapped object's runtime type. GetWrappedType below reports this
			// wrapper's own type instead.
			return (Type)_PageImageableArea.GetType();
		}

		[DispId(9)]
		public new Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _PageImageableArea;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return _PageImageableArea.AsPointer();
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return _PageImageableArea.AsClrObject();
		}
	}
}
