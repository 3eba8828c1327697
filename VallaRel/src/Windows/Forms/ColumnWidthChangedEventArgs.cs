/*
 * Wraps a System.Windows.Forms.ColumnWidthChangedEventArgs so callers that see only this library's
 * types can read it and pass it on. Each member forwards to the single wrapped instance. The
 * implicit operators convert between this wrapper, the framework object and ClrObject in both
 * directions. The DispId attributes give each member a fixed dispatch number for callers that bind
 * late.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms
{
	//<Class>ColumnWidthChangedEventArgs</Class>
	public class ColumnWidthChangedEventArgs:IClrObject
	{
		/// <summary>
		/// Every member reads through this reference without a null check, so a wrapper built
		/// around null throws NullReferenceException on its first member access.
		/// </summary>
		private System.Windows.Forms.ColumnWidthChangedEventArgs _ColumnWidthChangedEventArgs;
		
		public ColumnWidthChangedEventArgs(System.Windows.Forms.ColumnWidthChangedEventArgs columnWidthChangedEventArgs) 
		{
			_ColumnWidthChangedEventArgs=columnWidthChangedEventArgs;
		}
		
		/// <summary>
		/// Builds a fresh framework instance. For example, passing 3 gives a wrapper whose
		/// ColumnIndex is 3.
		/// </summary>
		public ColumnWidthChangedEventArgs(int columnIndex) 
			:this(new System.Windows.Forms.ColumnWidthChangedEventArgs(columnIndex))
		{
		}
		/// <summary>
		/// Takes args that arrived typed as the EventArgs wrapper and extracts the framework
		/// ColumnWidthChangedEventArgs with ClrUtils.UnWrap before wrapping it again.
		/// </summary>
		public ColumnWidthChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.ColumnWidthChangedEventArgs>(eventargs))
		{
		}
		
		/// <summary>
		/// Null maps to null in all four conversions. Converting into the wrapper allocates a new
		/// wrapper each time, so two conversions of one event give two distinct wrapper references
		/// over the same inner object.
		/// </summary>
		public static implicit operator ColumnWidthChangedEventArgs(System.Windows.Forms.ColumnWidthChangedEventArgs columnWidthChangedEventArgs) 
		{
			return columnWidthChangedEventArgs!=null ? new ColumnWidthChangedEventArgs(columnWidthChangedEventArgs): null;
		}
		public static implicit operator System.Windows.Forms.ColumnWidthChangedEventArgs(ColumnWidthChangedEventArgs columnWidthChangedEventArgs) 
		{
			return columnWidthChangedEventArgs!=null ? columnWidthChangedEventArgs._ColumnWidthChangedEventArgs: null;
		}
		public static implicit operator ColumnWidthChangedEventArgs(ClrObject rObject)
		{
			return rObject==null? null: new ColumnWidthChangedEventArgs((System.Windows.Forms.ColumnWidthChangedEventArgs)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(ColumnWidthChangedEventArgs columnWidthChangedEventArgs)
		{
			return columnWidthChangedEventArgs!=null? ClrUtils.AsClrObject(columnWidthChangedEventArgs._ColumnWidthChangedEventArgs): null;
		}

		[DispId(0)] // System.Int32 ColumnIndex
		public int ColumnIndex
		{
			get
			{
				return _ColumnWidthChangedEventArgs.ColumnIndex;
			}
		}
		
		[DispId(1)] // System.String ToString()
		public override string ToString()
		{
			return _ColumnWidthChangedEventArgs.ToString(); 
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the comparison, so equality is
		/// decided by the wrapped instance's own Equals.
		/// </summary>
		[DispId(2)] // System.Boolean Equals(System.Object obj)
		public override bool Equals(object obj)
		{
			return _ColumnWidthChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); 
		}
		
		[DispId(3)] // System.Boolean Equals(ClrObject obj)
		public bool Equals(ClrObject obj)
		{
			return _ColumnWidthChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); 
		}

		/// <summary>
		/// Taken from the wrapped instance so that it agrees with Equals, which also compares the
		/// wrapped instance.
		/// </summary>
		[DispId(4)] // System.Int32 GetHashCode()
		public override int GetHashCode()
		{
			return _ColumnWidthChangedEventArgs.GetHashCode(); 
		}

		/// <summary>
		/// Gives a second view of the same inner object typed as the EventArgs wrapper.
		/// </summary>
		[DispId(5)] // System.EventArgs AsEventArgs()
		public EventArgs AsEventArgs() 
		{
			return ClrUtils.Wrap<EventArgs>(_ColumnWidthChangedEventArgs);
		}

		/// <summary>
		/// Returns the runtime type of the wrapped framework object, while GetWrappedType returns
		/// this wrapper class's own type through base.GetType.
		/// </summary>
		[DispId(6)]
		public new Type GetType()
		{
			return _ColumnWidthChangedEventArgs.GetType();
		}
		
		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[DispId(8)]
		public Object Unwrap()
		{
			return _ColumnWidthChangedEventArgs;
		}
		
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ColumnWidthChangedEventArgs);
		}
		
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ColumnWidthChangedEventArgs);
		}
	} // End ColumnWidthChangedEventArgs
} // End VallaRel.Windows.Forms namespace
