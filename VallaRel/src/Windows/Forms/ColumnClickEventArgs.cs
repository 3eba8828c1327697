/*
 * Wraps a Windows Forms ColumnClickEventArgs so COM code can read which list view column was
 * clicked. The single field holds the wrapped instance. Constructors either adopt an existing
 * instance, build one from a column index, or unwrap one from a VallaRel.EventArgs. Implicit
 * operators move between the wrapper, the raw WinForms object and ClrObject, and every member
 * reads through or forwards to the held instance.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	[ProgId("Delphi.VallaRel.Windows.Forms.ColumnClickEventArgs")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class ColumnClickEventArgs : IClrObject
    {
		/// <summary>
		/// Set once by a constructor and read by every member; the implicit operators never build a
		/// wrapper from a null argument.
		/// </summary>
		System.Windows.Forms.ColumnClickEventArgs _ColumnClickEventArgs;

		public ColumnClickEventArgs(System.Windows.Forms.ColumnClickEventArgs columnClickEventArgs)
		{
			_ColumnClickEventArgs = columnClickEventArgs;
		}
		
		public ColumnClickEventArgs(int column)
		{
			_ColumnClickEventArgs = new System.Windows.Forms.ColumnClickEventArgs(column);
		}
		
		public ColumnClickEventArgs(VallaRel.EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.ColumnClickEventArgs>(eventargs))
		{
		}
		
		public static implicit operator ColumnClickEventArgs(System.Windows.Forms.ColumnClickEventArgs columnClickEventArgs)
		{
			if(columnClickEventArgs != null) 
				return new ColumnClickEventArgs(columnClickEventArgs);
			else
				return null;
		}
		
		public static implicit operator System.Windows.Forms.ColumnClickEventArgs(ColumnClickEventArgs columnClickEventArgs)
		{
			if(columnClickEventArgs != null) 
				return columnClickEventArgs._ColumnClickEventArgs;
			else
				return null;
		}

		public static implicit operator ColumnClickEventArgs(ClrObject rObject)
		{
			if(rObject != null)  {
				// This is a direct cast, so a ClrObject holding some other type throws
				// InvalidCastException instead of returning null.
				return new ColumnClickEventArgs((System.Windows.Forms.ColumnClickEventArgs)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ColumnClickEventArgs columnClickEventArgs)
		{
			if(columnClickEventArgs != null) 
				return ((object)columnClickEventArgs._ColumnClickEventArgs).AsClrObject();
			else
				return null;
		}

		#region System.Windows.Forms.ColumnClickEventArgs Properties

		[DispId(0)]
		public int Column 
		{
			get { return _ColumnClickEventArgs.Column; }
		}
		#endregion
		
		#region System.Windows.Forms.ColumnClickEventArgs Methods


		[DispId(1)]
		public override string ToString()
		{
			return _ColumnClickEventArgs.ToString();
		}
		
		[DispId(2)]
		public override bool Equals(object obj)
		{
			// Compares against the unwrapped argument using the reference equality that EventArgs
			// keeps, so the result is true only when both sides resolve to the same WinForms
			// instance.
			return _ColumnClickEventArgs.Equals(obj.UnwrapObject());
		}
		
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _ColumnClickEventArgs.Equals(obj.UnwrapObject());
		}
		
		[DispId(4)]
		public override int GetHashCode()
		{
			return _ColumnClickEventArgs.GetHashCode();
		}
		
		[DispId(5)]
		public VallaRel.EventArgs AsEventArgs()
		{
			return _ColumnClickEventArgs.Wrap<VallaRel.EventArgs>();
		}
		
		[DispId(6)]
		public VallaRel.Type GetType()
		{
			// Returns the type of the held WinForms object, while GetWrappedType below returns
			// this wrapper class's own type.
			return (VallaRel.Type)_ColumnClickEventArgs.GetType();
		}
		
		[DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}
		
		[DispId(8)]
		public object Unwrap()
		{
			return _ColumnClickEventArgs;
		}
		
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _ColumnClickEventArgs.AsPointer();
		}
		
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _ColumnClickEventArgs.AsClrObject();
		}
		#endregion
	}
}
