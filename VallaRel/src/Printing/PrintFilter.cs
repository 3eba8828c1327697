/*
 * Wraps a System.Printing.PrintFilter for COM. It exposes the filter's name, parent and property
 * collection, and forwards Commit, Refresh and Dispose to it. It can be built from a
 * PrintSystemObject wrapper and viewed back as one or as IDisposable. PrintDriver.AsPrintFilter
 * produces this wrapper type for a driver.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Printing
{
	#region PrintFilter

	/// <summary>
	/// Represents a print filter.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class PrintFilter : IClrObject
	{
		/// <summary>
		/// Set once in the constructor and used by every member. Callers must supply a non-null
		/// object.
		/// </summary>
		private System.Printing.PrintFilter _PrintFilter;

		public PrintFilter(System.Printing.PrintFilter printFilter)
		{
			this._PrintFilter = printFilter;
		}

		/// <summary>
		/// Gets the framework object out of a PrintSystemObject wrapper through ClrUtils.UnWrap,
		/// typed as a PrintFilter, before the main constructor stores it.
		/// </summary>
		public PrintFilter(VallaRel.Printing.PrintSystemObject printsystemobject)
			: this(ClrUtils.UnWrap<System.Printing.PrintFilter>(printsystemobject))
		{ }


		static public implicit operator VallaRel.Printing.PrintFilter(
			System.Printing.PrintFilter printFilter
			)
		{
			if (printFilter != null) return new VallaRel.Printing.PrintFilter(printFilter);
			return null;
		}
		static public implicit operator System.Printing.PrintFilter(
			VallaRel.Printing.PrintFilter printFilter
			)
		{
			if (printFilter != null) return printFilter._PrintFilter;
			return null;
		}

		static public implicit operator VallaRel.Printing.PrintFilter(
			VallaRel.ClrObject rObject
			)
		{
			if (rObject != null) return new VallaRel.Printing.PrintFilter((System.Printing.PrintFilter)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		static public implicit operator ClrObject(
			VallaRel.Printing.PrintFilter printFilter
			)
		{
			if (printFilter != null) return ClrUtils.AsClrObject(printFilter._PrintFilter);
			return null;
		}


		//Properties

		[DispId(0)]
		public PrintSystemObject Parent
		{
			// The framework parent is converted to VallaRel.Printing.PrintSystemObject implicitly,
			// as the property's type requires.
			get { return this._PrintFilter.Parent; }
		}

		[DispId(1)]
		public string Name
		{
			get { return this._PrintFilter.Name; }
		}

		[DispId(2)]
		public VallaRel.Printing.IndexedProperties.PrintPropertyDictionary PropertiesCollection
		{
			get { return this._PrintFilter.PropertiesCollection; }
		}

		//Methods

		[DispId(3)]
		public void Commit()
		{
			// Commit writes changed property values to the print system. Without it, changes made
			// through PropertiesCollection stay local to this object.
			this._PrintFilter.Commit();
		}

		[DispId(4)]
		public void Refresh()
		{
			this._PrintFilter.Refresh();
		}

		[DispId(5)]
		public void Dispose()
		{
			// Disposes the held framework object. The wrapper keeps its reference, so later calls
			// reach a disposed object.
			this._PrintFilter.Dispose();
		}

		[DispId(6)]
		public override string ToString()
		{
			return this._PrintFilter.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			return this._PrintFilter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._PrintFilter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return this._PrintFilter.GetHashCode();
		}

		[DispId(10)]
		public VallaRel.Printing.PrintSystemObject AsPrintSystemObject()
		{
			// Passes the held filter to ClrUtils.Wrap typed as its framework base class,
			// PrintSystemObject.
			return ClrUtils.Wrap<VallaRel.Printing.PrintSystemObject>(this._PrintFilter);
		}

		[DispId(11)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(this._PrintFilter);
		}

		[DispId(12)]
		new public Type GetType()
		{
			return (Type)this._PrintFilter.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return this._PrintFilter;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PrintFilter);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PrintFilter);
		}
	}
	#endregion
}
