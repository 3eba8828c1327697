/*
 * Wraps a System.Printing.PrintCapabilities, the set of features a print device reports, and
 * exposes each capability to COM as a read-only property. Lists go out through ClrUtils.Wrap as
 * GenericReadOnlyCollection, and single values that can be absent go out as GenericNullable. The
 * imageable area and the scaling range are returned through implicit conversions to their own
 * wrapper types. An instance either wraps an existing framework object or is parsed from an XML
 * stream, and all state lives in that one held object.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Printing
{
	#region PrintCapabilities

	/// <summary>
	/// Represents the canabilities and features of a print device.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class PrintCapabilities : IClrObject
	{
		/// <summary>
		/// Every property reads this field on each call. A capability is therefore fetched and
		/// passed through ClrUtils.Wrap again on every access, not cached here.
		/// </summary>
		private System.Printing.PrintCapabilities _PrintCapabilities;

		/// <summary>
		/// Takes the framework object as is. Callers must pass a non-null object, since no member
		/// checks for null.
		/// </summary>
		public PrintCapabilities(System.Printing.PrintCapabilities printCapabilities)
		{
			this._PrintCapabilities = printCapabilities;
		}

		/// <summary>
		/// Builds the framework object from a capabilities XML document. The VallaRel stream is
		/// passed to a framework constructor that expects a System.IO.Stream, so it goes through a
		/// conversion to that type. Nothing here catches errors the framework raises on malformed
		/// input.
		/// </summary>
		public PrintCapabilities(VallaRel.IO.Stream xmlStream)
		{
			this._PrintCapabilities = new System.Printing.PrintCapabilities(xmlStream);
		}


		static public implicit operator VallaRel.Printing.PrintCapabilities(
			System.Printing.PrintCapabilities printCapabilities
			)
		{
			if (printCapabilities != null) return new VallaRel.Printing.PrintCapabilities(printCapabilities);
			return null;
		}
		static public implicit operator System.Printing.PrintCapabilities(
			VallaRel.Printing.PrintCapabilities printCapabilities
			)
		{
			if (printCapabilities != null) return printCapabilities._PrintCapabilities;
			return null;
		}

		static public implicit operator VallaRel.Printing.PrintCapabilities(
			VallaRel.ClrObject rObject
			)
		{
			// Casts whatever ClrUtils.UnwrapObject returns. An object of another type throws
			// InvalidCastException, and a null passes the cast and is wrapped.
			if (rObject != null) return new VallaRel.Printing.PrintCapabilities((System.Printing.PrintCapabilities)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		static public implicit operator ClrObject(
			VallaRel.Printing.PrintCapabilities printCapabilities
			)
		{
			if (printCapabilities != null) return ClrUtils.AsClrObject(printCapabilities._PrintCapabilities);
			return null;
		}

		//Properties

		[DispId(0)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection CollationCapability
		{
			// List-valued capabilities like this one go through ClrUtils.Wrap as a
			// GenericReadOnlyCollection so COM callers can enumerate them. The same pattern
			// repeats for each collection property below.
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.CollationCapability); }
		}

		[DispId(1)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection DeviceFontSubstitutionCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.DeviceFontSubstitutionCapability); }
		}

		[DispId(2)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection DuplexingCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.DuplexingCapability); }
		}

		[DispId(3)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection InputBinCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.InputBinCapability); }
		}

		[DispId(4)]
		public VallaRel.GenericNullable MaxCopyCount
		{
			// MaxCopyCount and the two oriented media sizes are nullable in the framework, so they
			// are wrapped as GenericNullable.
			get { return ClrUtils.Wrap<VallaRel.GenericNullable>(this._PrintCapabilities.MaxCopyCount); }
		}

		[DispId(5)]
		public VallaRel.GenericNullable OrientedPageMediaWidth
		{
			get { return ClrUtils.Wrap<VallaRel.GenericNullable>(this._PrintCapabilities.OrientedPageMediaWidth); }
		}

		[DispId(6)]
		public VallaRel.GenericNullable OrientedPageMediaHeight
		{
			get { return ClrUtils.Wrap<VallaRel.GenericNullable>(this._PrintCapabilities.OrientedPageMediaHeight); }
		}

		[DispId(7)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection OutputColorCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.OutputColorCapability); }
		}

		[DispId(8)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection OutputQualityCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.OutputQualityCapability); }
		}

		[DispId(9)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PageBorderlessCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.PageBorderlessCapability); }
		}

		[DispId(10)]
		public VallaRel.Printing.PageImageableArea PageImageableArea
		{
			// No Wrap call here. The framework PageImageableArea is returned as is and converted
			// to the VallaRel type by the implicit conversion the return type requires.
			get { return this._PrintCapabilities.PageImageableArea; }
		}

		[DispId(11)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PageMediaSizeCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.PageMediaSizeCapability); }
		}

		[DispId(12)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PageMediaTypeCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.PageMediaTypeCapability); }
		}

		[DispId(13)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PageOrderCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.PageOrderCapability); }
		}

		[DispId(14)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PageOrientationCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.PageOrientationCapability); }
		}

		[DispId(15)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PageResolutionCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.PageResolutionCapability); }
		}

		[DispId(16)]
		public VallaRel.Printing.PageScalingFactorRange PageScalingFactorRange
		{
			// Converted by PageScalingFactorRange's implicit operator, which gives null for a null
			// framework value and a new wrapper otherwise. Each read therefore yields a different
			// wrapper instance.
			get { return this._PrintCapabilities.PageScalingFactorRange; }
		}

		[DispId(17)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PagesPerSheetCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.PagesPerSheetCapability); }
		}

		[DispId(18)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PagesPerSheetDirectionCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.PagesPerSheetDirectionCapability); }
		}

		[DispId(19)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PhotoPrintingIntentCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.PhotoPrintingIntentCapability); }
		}

		[DispId(20)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection StaplingCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.StaplingCapability); }
		}

		[DispId(21)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection TrueTypeFontModeCapability
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._PrintCapabilities.TrueTypeFontModeCapability); }
		}


		//Methods

		[DispId(22)]
		public override string ToString()
		{
			return this._PrintCapabilities.ToString();
		}

		[DispId(23)]
		public override bool Equals(object obj)
		{
			return this._PrintCapabilities.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// This is the COM overload of Equals that takes a ClrObject. Like the object overload, it
		/// compares against the unwrapped value using the framework type's own equality.
		/// </summary>
		[DispId(24)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._PrintCapabilities.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(25)]
		public override int GetHashCode()
		{
			return this._PrintCapabilities.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and returns the type of the held framework object. GetWrappedType
		/// returns the type of this wrapper instead.
		/// </summary>
		[DispId(26)]
		new public Type GetType()
		{
			return (Type)this._PrintCapabilities.GetType();
		}

		[DispId(27)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(28)]
		public object Unwrap()
		{
			return this._PrintCapabilities;
		}

		/// <summary>
		/// Passes the held framework object, not this wrapper, to ClrUtils.AsPointer.
		/// </summary>
		[DispId(29)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PrintCapabilities);
		}

		[DispId(30)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PrintCapabilities);
		}
	}
	#endregion
}
