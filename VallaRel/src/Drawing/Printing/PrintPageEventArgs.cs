/*
 * Wraps a System.Drawing.Printing.PrintPageEventArgs, the per-page argument of PrintPage handlers
 * and of PrintController.OnStartPage and OnEndPage. Drawing goes through Graphics, and the page
 * geometry comes from MarginBounds, PageBounds and PageSettings. A handler steers the job through
 * HasMorePages and Cancel. Values are converted between this library's wrappers and framework
 * types on each access, and the implicit conversions keep null as null.
 */
using SysDrgPrt = System.Drawing.Printing;
using SysDrg = System.Drawing;
using VallaRel.Common;
using ComOleVariant = System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.Drawing.Printing
{
	public class PrintPageEventArgs : IClrObject
	{
		private SysDrgPrt.PrintPageEventArgs _PrintPageEventArgs;

		public PrintPageEventArgs(SysDrgPrt.PrintPageEventArgs printPageEventArgs)
		{
			_PrintPageEventArgs = printPageEventArgs;
		}

		public PrintPageEventArgs(Graphics graphics, Rectangle marginBounds, Rectangle pageBounds, PageSettings pageSettings)
		{
			// Each wrapper argument is converted to its framework type before the framework args
			// are built.
			_PrintPageEventArgs = new SysDrgPrt.PrintPageEventArgs((SysDrg.Graphics)graphics, (SysDrg.Rectangle)marginBounds, (SysDrg.Rectangle)pageBounds, (SysDrgPrt.PageSettings)pageSettings);
		}

		/// <summary>
		/// Unwraps the EventArgs wrapper to the framework PrintPageEventArgs type and chains to the
		/// wrapping constructor.
		/// </summary>
		public PrintPageEventArgs(EventArgs eventargs)
			: this(ClrUtils.UnWrap<SysDrgPrt.PrintPageEventArgs>(eventargs))
		{
		}

		public static implicit operator PrintPageEventArgs(SysDrgPrt.PrintPageEventArgs printPageEventArgs)
		{
			if (printPageEventArgs != null)
			{
				return new PrintPageEventArgs(printPageEventArgs);
			}
			return null;
		}

		public static implicit operator SysDrgPrt.PrintPageEventArgs(PrintPageEventArgs printPageEventArgs)
		{
			if (printPageEventArgs != null)
			{
				return printPageEventArgs._PrintPageEventArgs;
			}
			return null;
		}

		public static implicit operator PrintPageEventArgs(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The cast throws InvalidCastException if the ClrObject holds anything other than
				// a framework PrintPageEventArgs.
				return new PrintPageEventArgs((SysDrgPrt.PrintPageEventArgs)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(PrintPageEventArgs printPageEventArgs)
		{
			if (printPageEventArgs != null)
			{
				return ClrUtils.AsClrObject(printPageEventArgs._PrintPageEventArgs);
			}
			return null;
		}

		#region PrintPageEventArgs Members

		[DispId(0)]
		public bool Cancel
		{
			get
			{
				// Setting Cancel to true from a PrintPage handler ends the print job.
				return _PrintPageEventArgs.Cancel;
			}
			set
			{
				_PrintPageEventArgs.Cancel = value;
			}
		}
		
		[DispId(1)]
		public Graphics Graphics
		{
			get
			{
				// Each read casts the framework Graphics to this library's Graphics type.
				return (Graphics)_PrintPageEventArgs.Graphics;
			}
		}
		
		[DispId(2)]
		public bool HasMorePages
		{
			get
			{
				// A PrintPage handler sets HasMorePages to true to be called again for another
				// page. Leaving it false ends the job after the current page.
				return _PrintPageEventArgs.HasMorePages;
			}
			set
			{
				_PrintPageEventArgs.HasMorePages = value;
			}
		}
		
		[DispId(3)]
		public Rectangle MarginBounds
		{
			get
			{
				// MarginBounds is the area inside the margins and PageBounds is the whole page.
				// Each read converts the framework rectangle to this library's Rectangle.
				return (Rectangle)_PrintPageEventArgs.MarginBounds;
			}
		}
		
		[DispId(4)]
		public Rectangle PageBounds
		{
			get
			{
				return (Rectangle)_PrintPageEventArgs.PageBounds;
			}
		}
		
		[DispId(5)]
		public PageSettings PageSettings
		{
			get
			{
				return (PageSettings)_PrintPageEventArgs.PageSettings;
			}
		}
		
		#endregion

		[DispId(6)]
		public override string ToString()
		{
			return _PrintPageEventArgs.ToString();
		}
				
		[DispId(7)]
		public override bool Equals(object obj)
		{
			return _PrintPageEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _PrintPageEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(9)]
		public override int GetHashCode()
		{
			return _PrintPageEventArgs.GetHashCode();
		}
				
		[DispId(10)]
		public EventArgs AsEventArgs()
		{
			// Presents the same args through the EventArgs wrapper type using ClrUtils.Wrap.
			return ClrUtils.Wrap<EventArgs>(_PrintPageEventArgs);
		}
				
		[DispId(11)]
		public new Type GetType()
		{
			// Reports the wrapped args' type rather than the wrapper's type.
			return (Type)_PrintPageEventArgs.GetType();
		}
				
		[DispId(12)]
		public Type GetWrappedType()
		{
			// base.GetType() runs on this wrapper, so the result is the wrapper class's type.
			return (Type)base.GetType();
		}
				
		[DispId(13)]
		public object Unwrap()
		{
			return _PrintPageEventArgs;
		}
				
		[DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PrintPageEventArgs);
		}
				
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PrintPageEventArgs);
		}
				
	}

}
