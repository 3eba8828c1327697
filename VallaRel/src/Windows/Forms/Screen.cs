/*
 * Wraps a WinForms Screen so that its display properties go through the same ClrObject conversions
 * as the other wrappers, with each property forwarded to the wrapped screen. Implicit operators
 * convert between the wrapper, the WinForms Screen and ClrObject, and map null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Has no parameterless constructor, so an instance only exists around a Screen from WinForms
	/// or from a ClrObject.
	/// </summary>
	public class Screen: IClrObject
	{
		private System.Windows.Forms.Screen _Screen;
		
		public Screen(System.Windows.Forms.Screen screen)
		{
			this._Screen = screen;
		}

		#region Operator Overloads
		public static implicit operator Screen(System.Windows.Forms.Screen screen)
		{
			if (screen != null)
			{
				return new Screen(screen);
			}
			return null;
		}

		public static implicit operator System.Windows.Forms.Screen(Screen screen)
		{
			if (screen != null)
			{
				return screen._Screen;
			}
			return null;
		}



		public static implicit operator Screen(ClrObject rObject)
		{
			if (rObject != null)
			{
				// A ClrObject whose unwrapped object is not a WinForms Screen throws
				// InvalidCastException here.
				return new Screen((System.Windows.Forms.Screen)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(Screen screen)
		{
			if (screen != null)
			{
				return ClrUtils.AsClrObject(screen._Screen);
			}
			return null;
		}
#endregion

		[DispId(0)]
		public int BitsPerPixel //DISPID: 0
		{
			get
			{
				return this._Screen.BitsPerPixel;
			}
			 
		}
		
		[DispId(1)]
		public VallaRel.Drawing.Rectangle Bounds //DISPID: 1
		{
			get
			{
				// Converted into the VallaRel Rectangle wrapper. It is a copy in screen
				// coordinates, so changes to it never resize the screen.
				return this._Screen.Bounds;
			}
			 
		}
		
		[DispId(2)]
		public string DeviceName //DISPID: 2
		{
			get
			{
				return this._Screen.DeviceName;
			}
			 
		}
		
		[DispId(3)]
		public bool Primary //DISPID: 3
		{
			get
			{
				// True only for the display the system marks as primary.
				return this._Screen.Primary;
			}
			 
		}
		
		[DispId(4)]
		public VallaRel.Drawing.Rectangle WorkingArea //DISPID: 4
		{
			get
			{
				// Bounds minus taskbars and docked toolbars, converted to the VallaRel Rectangle
				// in the same way as Bounds.
				return this._Screen.WorkingArea;
			}
			 
		}
		
		[DispId(5)]
		public override bool Equals(object obj) //DISPID: 5
		{
			return this._Screen.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public bool Equals(ClrObject obj) //DISPID: 6
		{
			return this._Screen.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
		public override int GetHashCode() //DISPID: 7
		{
			return this._Screen.GetHashCode();
		}
		
		[DispId(8)]
		public override string ToString() //DISPID: 8
		{
			return this._Screen.ToString();
		}
		
		[DispId(9)]
		public Type GetType() //DISPID: 9
		{
			// Hides object.GetType and returns System.Windows.Forms.Screen; GetWrappedType gives
			// this wrapper's type.
			return this._Screen.GetType();
		}
		
		[DispId(10)]
		public Type GetWrappedType() //DISPID: 10
		{
			return base.GetType();
		}
		
		[DispId(11)]
		public object Unwrap() //DISPID: 11
		{
			return this._Screen;
		}
		
		[DispId(12)]
		public IntPtr AsPointer() //DISPID: 12
		{
			return ClrUtils.AsPointer(this._Screen);
		}
		
		[DispId(13)]
		public ClrObject AsClrObject() //DISPID: 13
		{
			return ClrUtils.AsClrObject(this._Screen);
		}
	}


}
