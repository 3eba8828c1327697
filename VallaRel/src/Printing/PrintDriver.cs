/*
 * Wraps a System.Printing.PrintDriver for COM. It exposes the driver's name, parent and property
 * collection, and forwards Commit, Refresh and Dispose to it. It can be built from a PrintFilter
 * wrapper and viewed back as one or as IDisposable, which matches the framework's class chain in
 * which a driver is a filter.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Printing
{
	#region PrintDriver

	/// <summary>
	/// Represents a print driver.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class PrintDriver : IClrObject
	{
		/// <summary>
		/// Every member uses this field. Once Dispose has run, the framework object is disposed,
		/// and later calls go to a disposed object.
		/// </summary>
		private System.Printing.PrintDriver _PrintDriver;

		public PrintDriver(System.Printing.PrintDriver printDriver)
		{
			this._PrintDriver = printDriver;
		}

		/// <summary>
		/// Gets the framework object out of the filter wrapper through ClrUtils.UnWrap, typed as a
		/// System.Printing.PrintDriver, before the main constructor stores it.
		/// </summary>
		public PrintDriver(VallaRel.Printing.PrintFilter printfilter)
			: this(ClrUtils.UnWrap<System.Printing.PrintDriver>(printfilter))
		{
		}


		static public implicit operator VallaRel.Printing.PrintDriver(
			System.Printing.PrintDriver printDriver
			)
		{
			if (printDriver != null) return new VallaRel.Printing.PrintDriver(printDriver);
			return null;
		}
		static public implicit operator System.Printing.PrintDriver(
			VallaRel.Printing.PrintDriver printDriver
			)
		{
			if (printDriver != null) return printDriver._PrintDriver;
			return null;
		}

		static public implicit operator VallaRel.Printing.PrintDriver(
			VallaRel.ClrObject rObject
			)
		{
			if (rObject != null) return new VallaRel.Printing.PrintDriver((System.Printing.PrintDriver)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		static public implicit operator ClrObject(
			VallaRel.Printing.PrintDriver printDriver
			)
		{
			if (printDriver != null) return ClrUtils.AsClrObject(printDriver._PrintDriver);
			return null;
		}


		//Properties

		[DispId(0)]
		public PrintSystemObject Parent
		{
			// Returned through the implicit conversion to VallaRel.Printing.PrintSystemObject that
			// the property's type requires.
			get { return this._PrintDriver.Parent; }
		}

		[DispId(1)]
		public string Name
		{
			get { return this._PrintDriver.Name; }
		}

		[DispId(2)]
		public VallaRel.Printing.IndexedProperties.PrintPropertyDictionary PropertiesCollection
		{
			get { return this._PrintDriver.PropertiesCollection; }
		}


		//Methods	

		[DispId(3)]
		public void Commit()
		{
			// Commit writes changed property values back to the print system. Refresh goes the
			// other way and reloads values from it, so uncommitted changes are lost.
			this._PrintDriver.Commit();
		}

		[DispId(4)]
		public void Refresh()
		{
			this._PrintDriver.Refresh();
		}

		[DispId(5)]
		public void Dispose()
		{
			this._PrintDriver.Dispose();
		}

		[DispId(6)]
		public override string ToString()
		{
			return this._PrintDriver.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			return this._PrintDriver.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._PrintDriver.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return this._PrintDriver.GetHashCode();
		}

		[DispId(10)]
		public VallaRel.Printing.PrintFilter AsPrintFilter()
		{
			// Passes the held driver to ClrUtils.Wrap typed as PrintFilter. This works because the
			// framework's driver class derives from its filter class.
			return ClrUtils.Wrap<VallaRel.Printing.PrintFilter>(this._PrintDriver);
		}

		[DispId(11)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(this._PrintDriver);
		}

		[DispId(12)]
		new public Type GetType()
		{
			return (Type)this._PrintDriver.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return this._PrintDriver;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PrintDriver);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PrintDriver);
		}
	}
	#endregion
}
