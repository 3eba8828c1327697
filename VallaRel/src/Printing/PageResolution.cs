/*
 * Wraps a System.Printing.PageResolution so COM callers can read its X, Y and qualitative values.
 * The implicit operators convert it to and from the framework type and the library's ClrObject.
 * All state is the one held framework object, and every member forwards to it.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Printing
{
	#region PageResolution

	/// <summary>
	/// Represents page resolution values.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class PageResolution : IClrObject
	{
		/// <summary>
		/// This is the only state, and every member reads through it. It must be non-null before
		/// any property or method is used.
		/// </summary>
		private System.Printing.PageResolution _PageResolution;

		/// <summary>
		/// Stores the given object as is, with no null check.
		/// </summary>
		public PageResolution(System.Printing.PageResolution pageResolution)
		{
			this._PageResolution = pageResolution;
		}

		public PageResolution(int resolutionX, int resolutionY)
		{
			this._PageResolution = new System.Printing.PageResolution(resolutionX, resolutionY);
		}

		public PageResolution(
			System.Printing.PageQualitativeResolution qualitative
			)
		{
			this._PageResolution = new System.Printing.PageResolution(qualitative);
		}

		public PageResolution(
			int resolutionX,
			int resolutionY,
			System.Printing.PageQualitativeResolution qualitative
			)
		{
			this._PageResolution = new System.Printing.PageResolution(resolutionX, resolutionY, qualitative);
		}

		/// <summary>
		/// A null input gives null. Otherwise a new wrapper is made, so two conversions of the same
		/// framework object give two distinct wrapper instances.
		/// </summary>
		static public implicit operator VallaRel.Printing.PageResolution(
			System.Printing.PageResolution pageResolution
			)
		{
			if (pageResolution != null) return new VallaRel.Printing.PageResolution(pageResolution);
			return null;
		}
		static public implicit operator System.Printing.PageResolution(
			VallaRel.Printing.PageResolution pageResolution
			)
		{
			if (pageResolution != null) return pageResolution._PageResolution;
			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the framework type. A value of another type throws
		/// InvalidCastException. A null result passes the cast and leaves a wrapper holding null.
		/// </summary>
		static public implicit operator VallaRel.Printing.PageResolution(
			VallaRel.ClrObject rObject
			)
		{
			if (rObject != null) return new VallaRel.Printing.PageResolution((System.Printing.PageResolution)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		static public implicit operator ClrObject(
			VallaRel.Printing.PageResolution pageResolution
			)
		{
			if (pageResolution != null) return ClrUtils.AsClrObject(pageResolution._PageResolution);
			return null;
		}


		//Properties

		[DispId(0)]
		public VallaRel.GenericNullable X
		{
			// X is nullable in the framework type, so it is handed out through ClrUtils.Wrap as a
			// GenericNullable.
			get { return ClrUtils.Wrap<VallaRel.GenericNullable>(this._PageResolution.X); }
		}

		[DispId(1)]
		public VallaRel.GenericNullable Y
		{
			get { return ClrUtils.Wrap<VallaRel.GenericNullable>(this._PageResolution.Y); }
		}

		[DispId(2)]
		public VallaRel.GenericNullable QualitativeResolution
		{
			get { return ClrUtils.Wrap<VallaRel.GenericNullable>(this._PageResolution.QualitativeResolution); }
		}


		//Methods

		[DispId(3)]
		public override string ToString()
		{
			return this._PageResolution.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			return this._PageResolution.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._PageResolution.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return this._PageResolution.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType with new and reports the held framework object's type.
		/// GetWrappedType reports this wrapper's own type instead.
		/// </summary>
		[DispId(7)]
		new public Type GetType()
		{
			return (Type)this._PageResolution.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return this._PageResolution;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PageResolution);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PageResolution);
		}
	}
	#endregion
}
