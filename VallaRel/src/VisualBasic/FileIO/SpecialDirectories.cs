/*
 * Wraps one instance of the Visual Basic runtime's SpecialDirectories class behind the IClrObject
 * interface, so it can be passed into VallaRel code and unwrapped again. A constructor sets the
 * held instance and nothing replaces it afterwards. The implicit conversions move between this
 * wrapper, the framework object and ClrObject, mapping null to null. The DispId members forward
 * text, equality, hashing and type queries to the held object.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Microsoft.VisualBasic.FileIO;

namespace VallaRel.VisualBasic.FileIO
{
	public class SpecialDirectories : IClrObject
	{
		/// <summary>
		/// Every member reads this field, and only the constructors assign it.
		/// </summary>
		private Microsoft.VisualBasic.FileIO.SpecialDirectories _SpecialDirectories;

		public SpecialDirectories (Microsoft.VisualBasic.FileIO.SpecialDirectories specialDirectories)
		{
			_SpecialDirectories = specialDirectories;
		}

		public SpecialDirectories ()
		{
			_SpecialDirectories = new Microsoft.VisualBasic.FileIO.SpecialDirectories();
		}

		public static implicit operator SpecialDirectories (Microsoft.VisualBasic.FileIO.SpecialDirectories specialDirectories)
		{
			// Casting to object makes this a plain reference check, so a null input yields null
			// rather than a wrapper around null.
			if ((object) specialDirectories == null)
				return null;
			return new SpecialDirectories (specialDirectories);
		}

		public static implicit operator Microsoft.VisualBasic.FileIO.SpecialDirectories (SpecialDirectories specialDirectories)
		{
			if ((object) specialDirectories == null)
				return null;
			return specialDirectories._SpecialDirectories;
		}

		public static implicit operator SpecialDirectories (ClrObject rObject)
		{
			if (rObject == (ClrObject) null)
				return null;
			// The unwrapped value is cast to the framework type, so a ClrObject holding anything
			// else fails here with an invalid cast.
			return new SpecialDirectories ((Microsoft.VisualBasic.FileIO.SpecialDirectories) ClrUtils.UnwrapObject (rObject));
		}

		public static implicit operator ClrObject (SpecialDirectories specialDirectories)
		{
			if ((object) specialDirectories == null)
				return null;
			return ClrUtils.AsClrObject (specialDirectories._SpecialDirectories);
		}

		[DispId(0)]
		public override string ToString ()
		{
			return _SpecialDirectories.ToString();
		}

		[DispId(1)]
		public override bool Equals (object obj)
		{
			return _SpecialDirectories.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId(2)]
		public bool Equals (ClrObject obj)
		{
			return _SpecialDirectories.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			// The hash comes from the same held object that decides Equals, which keeps equal
			// wrappers hashing alike.
			return _SpecialDirectories.GetHashCode();
		}

		[DispId(4)]
		public Type GetType()
		{
			// Reports the held framework object's type, not this wrapper's; GetWrappedType below
			// gives the wrapper's type.
			return (Type) _SpecialDirectories.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the GetType declared above, so it returns this wrapper
			// class's own runtime type.
			return (Type) base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _SpecialDirectories;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer (_SpecialDirectories);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject (_SpecialDirectories);
		}
	}
}
