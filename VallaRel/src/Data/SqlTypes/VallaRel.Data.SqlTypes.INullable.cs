/*
 * Wraps a framework INullable reference and exposes its IsNull flag. C# forbids user-defined
 * conversions from an interface type, so there is no implicit operator from the framework
 * INullable. Callers use the constructor instead, and code in the same assembly reads the
 * reference back through AsObject.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.SqlTypes
{
	public class INullable : IClrObject
	{
		private System.Data.SqlTypes.INullable _INullable;

		public INullable(System.Data.SqlTypes.INullable iNullable)
		{
			_INullable = iNullable;
		}

		public static implicit operator INullable(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new INullable((System.Data.SqlTypes.INullable)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(INullable iNullable)
		{
			if (iNullable != null)
			{
				return ClrUtils.AsClrObject(iNullable._INullable);
			}

			return null;
		}

		internal System.Data.SqlTypes.INullable AsObject
		{
			get { return _INullable; }
		}

		[DispId(0)]
		public bool IsNull
		{
			// Throws NullReferenceException when the wrapper was built around null.
			get { return _INullable.IsNull; }
		}

		[DispId(1)]
		public Type GetType()
		{
			return (Type)_INullable.GetType();
		}

		[DispId(2)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(3)]
		public object Unwrap()
		{
			return _INullable;
		}
		[DispId(4)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_INullable);
		}
		[DispId(5)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_INullable);
		}
	}
}
