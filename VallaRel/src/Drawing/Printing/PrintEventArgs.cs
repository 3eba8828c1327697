/*
 * Wraps a System.Drawing.Printing.PrintEventArgs, the argument passed to BeginPrint and EndPrint
 * handlers and to PrintController.OnStartPrint and OnEndPrint, so IClrObject callers can read and
 * change it through fixed COM dispatch IDs. Implicit conversions map between the wrapper, the
 * framework object and ClrObject, and keep null as null.
 */
using SysDrgPrt = System.Drawing.Printing;
using VallaRel.Common;
using ComOleVariant = System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Printing
{
	public class PrintEventArgs : IClrObject
	{
		private SysDrgPrt.PrintEventArgs _PrintEventArgs;

		public PrintEventArgs(SysDrgPrt.PrintEventArgs printEventArgs)
		{
			_PrintEventArgs = printEventArgs;
		}

		public PrintEventArgs()
		{
			_PrintEventArgs = new SysDrgPrt.PrintEventArgs();
		}

		/// <summary>
		/// Unwraps the CancelEventArgs wrapper to the framework PrintEventArgs type with
		/// ClrUtils.UnWrap and chains to the wrapping constructor.
		/// </summary>
		public PrintEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs)
			: this(ClrUtils.UnWrap<SysDrgPrt.PrintEventArgs>(canceleventargs))
		{
		}

		public static implicit operator PrintEventArgs(SysDrgPrt.PrintEventArgs printEventArgs)
		{
			if (printEventArgs != null)
			{
				return new PrintEventArgs(printEventArgs);
			}
			return null;
		}

		public static implicit operator SysDrgPrt.PrintEventArgs(PrintEventArgs printEventArgs)
		{
			if (printEventArgs != null)
			{
				return printEventArgs._PrintEventArgs;
			}
			return null;
		}

		public static implicit operator PrintEventArgs(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The cast throws InvalidCastException if the ClrObject holds anything other than
				// a framework PrintEventArgs.
				return new PrintEventArgs((SysDrgPrt.PrintEventArgs)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(PrintEventArgs printEventArgs)
		{
			if (printEventArgs != null)
			{
				return ClrUtils.AsClrObject(printEventArgs._PrintEventArgs);
			}
			return null;
		}

		#region PrintEventArgs Members

		[DispId(0)]
		public SysDrgPrt.PrintAction PrintAction
		{
			get
			{
				// Returns the framework enum itself with no wrapper, so callers see
				// System.Drawing.Printing.PrintAction values directly.
				return _PrintEventArgs.PrintAction;
			}
		}
		
		#endregion

		#region CancelEventArgs Members
		
		[DispId(1)]
		public bool Cancel
		{
			get
			{
				// Setting Cancel to true in a BeginPrint handler stops the job before any page is
				// printed.
				return _PrintEventArgs.Cancel;
			}
			set
			{
				_PrintEventArgs.Cancel = value;
			}
		}
		
		#endregion
		
		[DispId(2)]
		public override string ToString()
		{
			return _PrintEventArgs.ToString();
		}
				
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _PrintEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _PrintEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(5)]
		public override int GetHashCode()
		{
			return _PrintEventArgs.GetHashCode();
		}
				
		[DispId(6)]
		public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
		{
			// Presents the same args through the CancelEventArgs wrapper, which matches the
			// framework base class of PrintEventArgs.
			return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_PrintEventArgs);
		}
				
		[DispId(7)]
		public new Type GetType()
		{
			// Reports the wrapped args' type rather than the wrapper's type.
			return (Type)_PrintEventArgs.GetType();
		}
				
		[DispId(8)]
		public Type GetWrappedType()
		{
			// base.GetType() runs on this wrapper, so the result is the wrapper class's type.
			return (Type)base.GetType();
		}
				
		[DispId(9)]
		public object Unwrap()
		{
			return _PrintEventArgs;
		}
				
		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PrintEventArgs);
		}
				
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PrintEventArgs);
		}
				
	}

}
