/*
 * Wraps a System.Printing.PageMediaSize for use through ClrObject. It can be built from an
 * existing instance, a named size, explicit dimensions, or both, and converts implicitly to and
 * from the raw type and ClrObject. Its name and dimension getters return GenericNullable wrappers,
 * and the remaining members forward to the wrapped instance.
 */
using System;
using System.Printing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Printing
{
	public class PageMediaSize : IClrObject
	{
		private System.Printing.PageMediaSize _PageMediaSize;

		public PageMediaSize(System.Printing.PageMediaSize pageMediaSize)
		{
			_PageMediaSize = pageMediaSize;
		}

		/// <summary>
		/// Each of these constructors builds a fresh System.Printing.PageMediaSize from its
		/// arguments and passes them through unchanged.
		/// </summary>
		public PageMediaSize(PageMediaSizeName mediaSizeName)
		{
			_PageMediaSize = new System.Printing.PageMediaSize(mediaSizeName);
		}

		public PageMediaSize(double width, double height)
		{
			_PageMediaSize = new System.Printing.PageMediaSize(width, height);
		}

		public PageMediaSize(PageMediaSizeName mediaSizeName, double width, double height)
		{
			_PageMediaSize = new System.Printing.PageMediaSize(mediaSizeName, width, height);
		}

		public static implicit operator PageMediaSize(System.Printing.PageMediaSize pageMediaSize)
		{
			return pageMediaSize == null ? null : new PageMediaSize(pageMediaSize);
		}

		public static implicit operator System.Printing.PageMediaSize(PageMediaSize pageMediaSize)
		{
			return pageMediaSize == null ? null : pageMediaSize._PageMediaSize;
		}

		public static implicit operator PageMediaSize(ClrObject rObject)
		{
			// Throws InvalidCastException when the ClrObject holds anything other than a
			// System.Printing.PageMediaSize.
			return rObject == null ? null : new PageMediaSize((System.Printing.PageMediaSize)rObject.UnwrapObject());
		}

		public static implicit operator ClrObject(PageMediaSize pageMediaSize)
		{
			return pageMediaSize == null ? null : pageMediaSize._PageMediaSize.AsClrObject();
		}

		[DispId(0)]
		public GenericNullable PageMediaSizeName
		{
			get
			{
				// The name is a nullable enum value, so it is returned wrapped in GenericNullable
				// rather than as a plain value.
				return _PageMediaSize.PageMediaSizeName.Wrap<GenericNullable>();
			}
		}

		[DispId(1)]
		public GenericNullable Width
		{
			get
			{
				// The value is cast to double? so that the width, and the height below, are
				// wrapped as GenericNullable in the same way as PageMediaSizeName.
				return ((double?)_PageMediaSize.Width).Wrap<GenericNullable>();
			}
		}

		[DispId(2)]
		public GenericNullable Height
		{
			get
			{
				return ((double?)_PageMediaSize.Height).Wrap<GenericNullable>();
			}
		}

		[DispId(3)]
		public override string ToString()
		{
			return _PageMediaSize.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, so equality is decided by the wrapped
			// PageMediaSize's Equals.
			return _PageMediaSize.Equals(obj.UnwrapObject());
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _PageMediaSize.Equals(obj.UnwrapObject());
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _PageMediaSize.GetHashCode();
		}

		[DispId(7)]
		public Type GetType()
		{
			return (Type)_PageMediaSize.GetType();
		}

		[DispId(8)]
		public new Type GetWrappedType()
		{
			// Returns the wrapper's own type, whereas GetType above returns the wrapped object's
			// type.
			return (Type)base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _PageMediaSize;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return _PageMediaSize.AsPointer();
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return _PageMediaSize.AsClrObject();
		}
	}
}
