/*
 * Wraps a System.Windows.Forms.ColumnWidthChangingEventArgs and forwards every member to the one
 * framework instance it holds. NewWidth and Cancel are writable, and they write straight into that
 * shared instance. A handler that receives the wrapper can therefore change the width or cancel
 * the change, and code holding the framework object sees the result. The implicit operators move
 * between the wrapper, the framework type and ClrObject, with null staying null.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms
{
	//<Class>ColumnWidthChangingEventArgs</Class>
	public class ColumnWidthChangingEventArgs:IClrObject
	{
		/// <summary>
		/// This is the same object the framework raised, not a copy, so the setters below act on
		/// the live event. Nothing checks it for null, so any member throws NullReferenceException
		/// if it is null.
		/// </summary>
		private System.Windows.Forms.ColumnWidthChangingEventArgs _ColumnWidthChangingEventArgs;
		
		public ColumnWidthChangingEventArgs(System.Windows.Forms.ColumnWidthChangingEventArgs columnWidthChangingEventArgs) 
		{
			_ColumnWidthChangingEventArgs=columnWidthChangingEventArgs;
		}
		
		/// <summary>
		/// Creates a new framework instance from the three values. For example, (2, 150, true)
		/// gives ColumnIndex 2, NewWidth 150 and Cancel true.
		/// </summary>
		public ColumnWidthChangingEventArgs(int columnIndex, int newWidth, bool cancel) 
			:this(new System.Windows.Forms.ColumnWidthChangingEventArgs(columnIndex, newWidth, cancel))
		{
		}
		/// <summary>
		/// The two-argument form leaves Cancel to the framework constructor's own default.
		/// </summary>
		public ColumnWidthChangingEventArgs(int columnIndex, int newWidth) 
			:this(new System.Windows.Forms.ColumnWidthChangingEventArgs(columnIndex, newWidth))
		{
		}
		/// <summary>
		/// Accepts args typed as the CancelEventArgs wrapper and extracts the framework
		/// ColumnWidthChangingEventArgs through ClrUtils.UnWrap.
		/// </summary>
		public ColumnWidthChangingEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.ColumnWidthChangingEventArgs>(canceleventargs))
		{
		}
		
		/// <summary>
		/// Each call allocates a new wrapper around the given instance, and a null argument returns
		/// null.
		/// </summary>
		public static implicit operator ColumnWidthChangingEventArgs(System.Windows.Forms.ColumnWidthChangingEventArgs columnWidthChangingEventArgs) 
		{
			return columnWidthChangingEventArgs!=null ? new ColumnWidthChangingEventArgs(columnWidthChangingEventArgs): null;
		}
		public static implicit operator System.Windows.Forms.ColumnWidthChangingEventArgs(ColumnWidthChangingEventArgs columnWidthChangingEventArgs) 
		{
			return columnWidthChangingEventArgs!=null ? columnWidthChangingEventArgs._ColumnWidthChangingEventArgs: null;
		}
		public static implicit operator ColumnWidthChangingEventArgs(ClrObject rObject)
		{
			return rObject==null? null: new ColumnWidthChangingEventArgs((System.Windows.Forms.ColumnWidthChangingEventArgs)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(ColumnWidthChangingEventArgs columnWidthChangingEventArgs)
		{
			return columnWidthChangingEventArgs!=null? ClrUtils.AsClrObject(columnWidthChangingEventArgs._ColumnWidthChangingEventArgs): null;
		}

		[DispId(0)] // System.Int32 ColumnIndex
		public int ColumnIndex
		{
			get
			{
				return _ColumnWidthChangingEventArgs.ColumnIndex;
			}
		}
		
		/// <summary>
		/// Writes go to the wrapped instance. If a handler sets 200 on a wrapper created with 150,
		/// the framework object then reports 200.
		/// </summary>
		[DispId(1)] // System.Int32 NewWidth
		public int NewWidth
		{
			get
			{
				return _ColumnWidthChangingEventArgs.NewWidth;
			}
			set
			{
				_ColumnWidthChangingEventArgs.NewWidth=value;
			}
		}
		
		/// <summary>
		/// Setting true here sets Cancel on the wrapped framework object itself.
		/// </summary>
		[DispId(2)] // System.Boolean Cancel
		public bool Cancel
		{
			get
			{
				return _ColumnWidthChangingEventArgs.Cancel;
			}
			set
			{
				_ColumnWidthChangingEventArgs.Cancel=value;
			}
		}
		
		[DispId(3)] // System.String ToString()
		public override string ToString()
		{
			return _ColumnWidthChangingEventArgs.ToString(); 
		}

		/// <summary>
		/// The argument is passed through ClrUtils.UnwrapObject first, so the result comes from the
		/// wrapped instance's Equals.
		/// </summary>
		[DispId(4)] // System.Boolean Equals(System.Object obj)
		public override bool Equals(object obj)
		{
			return _ColumnWidthChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj)); 
		}
		
		[DispId(5)] // System.Boolean Equals(ClrObject obj)
		public bool Equals(ClrObject obj)
		{
			return _ColumnWidthChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj)); 
		}

		/// <summary>
		/// Forwarded so the hash code matches the instance that Equals compares.
		/// </summary>
		[DispId(6)] // System.Int32 GetHashCode()
		public override int GetHashCode()
		{
			return _ColumnWidthChangingEventArgs.GetHashCode(); 
		}

		/// <summary>
		/// Returns the same inner object wrapped as the CancelEventArgs type, which is the reverse
		/// of the constructor that takes a CancelEventArgs.
		/// </summary>
		[DispId(7)] // System.ComponentModel.CancelEventArgs AsCancelEventArgs()
		public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs() 
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_ColumnWidthChangingEventArgs);
		}

		/// <summary>
		/// Reports the framework object's runtime type. GetWrappedType does the opposite and
		/// returns this wrapper's type.
		/// </summary>
		[DispId(8)]
		public new Type GetType()
		{
			return _ColumnWidthChangingEventArgs.GetType();
		}
		
		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[DispId(10)]
		public Object Unwrap()
		{
			return _ColumnWidthChangingEventArgs;
		}
		
		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ColumnWidthChangingEventArgs);
		}
		
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ColumnWidthChangingEventArgs);
		}
	} // End ColumnWidthChangingEventArgs
} // End VallaRel.Windows.Forms namespace
