/*
 * Wraps a System.Windows.Forms.TableLayoutStyle and forwards SizeType and the object members to
 * it. The framework class is abstract, so the wrapper only gets an instance through the
 * constructor or conversions that take an existing RowStyle or ColumnStyle. Implicit operators
 * convert between the wrapper, the framework type and ClrObject, and null stays null.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms
{
	//<Class>TableLayoutStyle</Class>
	public class TableLayoutStyle:IClrObject
	{
		/// <summary>
		/// Holds the caller's style object itself, so changes made through this wrapper show up
		/// wherever that style is used. Members do not check it for null.
		/// </summary>
		private System.Windows.Forms.TableLayoutStyle _TableLayoutStyle;
		
		public TableLayoutStyle(System.Windows.Forms.TableLayoutStyle tableLayoutStyle) 
		{
			_TableLayoutStyle=tableLayoutStyle;
		}
		
		public static implicit operator TableLayoutStyle(System.Windows.Forms.TableLayoutStyle tableLayoutStyle) 
		{
			return tableLayoutStyle!=null ? new TableLayoutStyle(tableLayoutStyle): null;
		}
		public static implicit operator System.Windows.Forms.TableLayoutStyle(TableLayoutStyle tableLayoutStyle) 
		{
			return tableLayoutStyle!=null ? tableLayoutStyle._TableLayoutStyle: null;
		}
		/// <summary>
		/// The unwrapped object is cast to TableLayoutStyle, so a ClrObject that holds some other
		/// type throws InvalidCastException here.
		/// </summary>
		public static implicit operator TableLayoutStyle(ClrObject rObject)
		{
			return rObject==null? null: new TableLayoutStyle((System.Windows.Forms.TableLayoutStyle)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(TableLayoutStyle tableLayoutStyle)
		{
			return tableLayoutStyle!=null? ClrUtils.AsClrObject(tableLayoutStyle._TableLayoutStyle): null;
		}

		/// <summary>
		/// The setter writes into the shared style object. For example, setting Percent here also
		/// changes the SizeType that the framework object reports.
		/// </summary>
		[DispId(0)] // System.Windows.Forms.SizeType SizeType
		public System.Windows.Forms.SizeType SizeType
		{
			get
			{
				return _TableLayoutStyle.SizeType;
			}
			set
			{
				_TableLayoutStyle.SizeType=value;
			}
		}
		
		[DispId(1)] // System.String ToString()
		public override string ToString()
		{
			return _TableLayoutStyle.ToString(); 
		}

		/// <summary>
		/// ClrUtils.UnwrapObject is applied to the argument, so the wrapped style's Equals gives
		/// the answer.
		/// </summary>
		[DispId(2)] // System.Boolean Equals(System.Object obj)
		public override bool Equals(object obj)
		{
			return _TableLayoutStyle.Equals(ClrUtils.UnwrapObject(obj)); 
		}
		
		[DispId(3)] // System.Boolean Equals(ClrObject obj)
		public bool Equals(ClrObject obj)
		{
			return _TableLayoutStyle.Equals(ClrUtils.UnwrapObject(obj)); 
		}

		/// <summary>
		/// Forwarded so it agrees with Equals.
		/// </summary>
		[DispId(4)] // System.Int32 GetHashCode()
		public override int GetHashCode()
		{
			return _TableLayoutStyle.GetHashCode(); 
		}

		/// <summary>
		/// Returns the concrete framework type, such as RowStyle or ColumnStyle, while
		/// GetWrappedType returns this wrapper's type.
		/// </summary>
		[DispId(5)]
		public new Type GetType()
		{
			return _TableLayoutStyle.GetType();
		}
		
		[DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[DispId(7)]
		public Object Unwrap()
		{
			return _TableLayoutStyle;
		}
		
		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_TableLayoutStyle);
		}
		
		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TableLayoutStyle);
		}
	} // End TableLayoutStyle
} // End VallaRel.Windows.Forms namespace
