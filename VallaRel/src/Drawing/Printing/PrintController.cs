/*
 * Wraps a System.Drawing.Printing.PrintController so IClrObject callers can use it through fixed
 * COM dispatch IDs. Most members forward to the wrapped controller. Implicit conversions move
 * between the wrapper, the framework controller and ClrObject, and map null to null. The four
 * print callbacks convert their PrintDocument and event-argument wrappers back to framework
 * objects before forwarding them, in the framework's order: start print, then start and end of
 * each page, then end print.
 */
using SysDrgPrt = System.Drawing.Printing;
using VallaRel.Common;
using ComOleVariant = System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Printing
{
	public class PrintController : IClrObject
	{
		/// <summary>
		/// The wrapped framework controller is set only by the constructor, which does not check
		/// for null, so a wrapper built over null throws NullReferenceException on first use.
		/// </summary>
		private SysDrgPrt.PrintController _PrintController;

		public PrintController(SysDrgPrt.PrintController printController)
		{
			_PrintController = printController;
		}

		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same controller twice gives two
		/// distinct wrapper instances around one controller.
		/// </summary>
		public static implicit operator PrintController(SysDrgPrt.PrintController printController)
		{
			if (printController != null)
			{
				return new PrintController(printController);
			}
			return null;
		}

		public static implicit operator SysDrgPrt.PrintController(PrintController printController)
		{
			if (printController != null)
			{
				return printController._PrintController;
			}
			return null;
		}

		public static implicit operator PrintController(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The unwrapped object is cast to the framework controller type, so a ClrObject
				// that holds any other type throws InvalidCastException here.
				return new PrintController((SysDrgPrt.PrintController)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(PrintController printController)
		{
			if (printController != null)
			{
				return ClrUtils.AsClrObject(printController._PrintController);
			}
			return null;
		}

		#region PrintController Members

		/// <summary>
		/// COM late-bound clients reach members by these DispId numbers, which run from 0 to 13 in
		/// this class; renumbering changes which member an existing client calls.
		/// </summary>
		[DispId(0)]
		public bool IsPreview
		{
			get
			{
				return _PrintController.IsPreview;
			}
		}
		

		#endregion

		[DispId(1)]
		public void OnStartPrint(PrintDocument document, PrintEventArgs e)
		{
			// The casts use the implicit conversions of PrintDocument and PrintEventArgs, which
			// turn a null wrapper into null before the framework call.
			_PrintController.OnStartPrint((SysDrgPrt.PrintDocument)document, (SysDrgPrt.PrintEventArgs)e);
		}
				
		[DispId(2)]
		public Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
		{
			// The framework returns the Graphics to draw the page on, and it is cast to this
			// library's Graphics type before it is returned.
			return (Graphics)_PrintController.OnStartPage((SysDrgPrt.PrintDocument)document, (SysDrgPrt.PrintPageEventArgs)e);
		}
				
		[DispId(3)]
		public void OnEndPage(PrintDocument document, PrintPageEventArgs e)
		{
			_PrintController.OnEndPage((SysDrgPrt.PrintDocument)document, (SysDrgPrt.PrintPageEventArgs)e);
		}
				
		[DispId(4)]
		public void OnEndPrint(PrintDocument document, PrintEventArgs e)
		{
			_PrintController.OnEndPrint((SysDrgPrt.PrintDocument)document, (SysDrgPrt.PrintEventArgs)e);
		}
				
		[DispId(5)]
		public override string ToString()
		{
			return _PrintController.ToString();
		}
				
		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _PrintController.Equals(ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _PrintController.Equals(ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(8)]
		public override int GetHashCode()
		{
			return _PrintController.GetHashCode();
		}
				
		[DispId(9)]
		public new Type GetType()
		{
			// Hides object.GetType so that it reports the wrapped controller's type, converted to
			// this library's Type, rather than the wrapper's type.
			return (Type)_PrintController.GetType();
		}
				
		[DispId(10)]
		public Type GetWrappedType()
		{
			// base.GetType() runs on this wrapper, so the result is the wrapper class's own type,
			// the opposite of GetType above.
			return (Type)base.GetType();
		}
				
		[DispId(11)]
		public object Unwrap()
		{
			return _PrintController;
		}
				
		[DispId(12)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PrintController);
		}
				
		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PrintController);
		}
				
	}

}
