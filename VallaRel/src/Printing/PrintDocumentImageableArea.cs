/*
 * Wraps a System.Printing.PrintDocumentImageableArea and exposes its page and printable-area
 * measurements to COM as doubles. It converts to and from the framework type and ClrObject. The
 * six properties read straight from the held object with no wrapping, and every other member
 * forwards to it.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Printing
{
	#region PrintDocumentImageableArea

	/// <summary>
	/// Represents the type of the page imageable area.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class PrintDocumentImageableArea : IClrObject
	{
		/// <summary>
		/// This is the only state. It is read on every property call, so values reflect the
		/// framework object at the time of reading.
		/// </summary>
		private System.Printing.PrintDocumentImageableArea _PrintDocumentImageableArea;

		/// <summary>
		/// The only constructor. It needs an existing framework object and stores it without a null
		/// check.
		/// </summary>
		public PrintDocumentImageableArea(System.Printing.PrintDocumentImageableArea printDocumentImageableArea)
		{
			this._PrintDocumentImageableArea = printDocumentImageableArea;
		}


		static public implicit operator VallaRel.Printing.PrintDocumentImageableArea(
			System.Printing.PrintDocumentImageableArea printDocumentImageableArea
			)
		{
			if (printDocumentImageableArea != null) return new VallaRel.Printing.PrintDocumentImageableArea(printDocumentImageableArea);
			return null;
		}
		static public implicit operator System.Printing.PrintDocumentImageableArea(
			VallaRel.Printing.PrintDocumentImageableArea printDocumentImageableArea
			)
		{
			if (printDocumentImageableArea != null) return printDocumentImageableArea._PrintDocumentImageableArea;
			return null;
		}

		static public implicit operator VallaRel.Printing.PrintDocumentImageableArea(
			VallaRel.ClrObject rObject
			)
		{
			// A value of another type makes the cast throw InvalidCastException. A null from
			// UnwrapObject is wrapped rather than turned into null.
			if (rObject != null) return new VallaRel.Printing.PrintDocumentImageableArea((System.Printing.PrintDocumentImageableArea)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		static public implicit operator ClrObject(
			VallaRel.Printing.PrintDocumentImageableArea printDocumentImageableArea
			)
		{
			if (printDocumentImageableArea != null) return ClrUtils.AsClrObject(printDocumentImageableArea._PrintDocumentImageableArea);
			return null;
		}


		//Properties

		[DispId(0)]
		public double MediaSizeHeight
		{
			// The framework reports these sizes in units of 1/96 inch, so a media height of 1056
			// is 11 inches.
			get { return this._PrintDocumentImageableArea.MediaSizeHeight; }
		}

		[DispId(1)]
		public double MediaSizeWidth
		{
			get { return this._PrintDocumentImageableArea.MediaSizeWidth; }
		}

		[DispId(2)]
		public double ExtentHeight
		{
			// Extent is the size of the printable region. With OriginWidth 48 and ExtentWidth 720,
			// the region spans from 48 to 768, that is, from half an inch to eight inches from the
			// left edge.
			get { return this._PrintDocumentImageableArea.ExtentHeight; }
		}

		[DispId(3)]
		public double ExtentWidth
		{
			get { return this._PrintDocumentImageableArea.ExtentWidth; }
		}

		/// <summary>
		/// Origin values are offsets of the printable region from the top and left edges of the
		/// media. They are not the width or height of anything.
		/// </summary>
		[DispId(4)]
		public double OriginHeight
		{
			get { return this._PrintDocumentImageableArea.OriginHeight; }
		}

		[DispId(5)]
		public double OriginWidth
		{
			get { return this._PrintDocumentImageableArea.OriginWidth; }
		}


		//Methods

		[DispId(6)]
		public override string ToString()
		{
			return this._PrintDocumentImageableArea.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			return this._PrintDocumentImageableArea.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._PrintDocumentImageableArea.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return this._PrintDocumentImageableArea.GetHashCode();
		}

		[DispId(10)]
		new public Type GetType()
		{
			return (Type)this._PrintDocumentImageableArea.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return this._PrintDocumentImageableArea;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PrintDocumentImageableArea);
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PrintDocumentImageableArea);
		}
	}
	#endregion
}
