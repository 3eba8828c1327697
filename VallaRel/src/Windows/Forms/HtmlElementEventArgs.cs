/*
 * Wraps a System.Windows.Forms.HtmlElementEventArgs so it can be used through DispId-numbered
 * members. Each property, comparison and conversion reads or writes the one wrapped instance, and
 * the wrapper keeps no state of its own. Implicit operators convert in both directions between the
 * wrapper, the framework type and ClrObject, and each of them maps null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Drawing;


namespace VallaRel.Windows.Forms
{
    using Point = VallaRel.Drawing.Point;
    public class HtmlElementEventArgs: IClrObject
	{	
		/// <summary>
		/// No constructor checks this for null, so a wrapper built around null throws
		/// NullReferenceException on first member access.
		/// </summary>
		private System.Windows.Forms.HtmlElementEventArgs _HtmlElementEventArgs;

		public HtmlElementEventArgs(System.Windows.Forms.HtmlElementEventArgs htmlElementEventArgs)
		{
			_HtmlElementEventArgs = htmlElementEventArgs;
		}		
		
		/// <summary>
		/// Unwraps the generic EventArgs with ClrUtils.UnWrap and hands the result to the
		/// constructor above.
		/// </summary>
		public HtmlElementEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.HtmlElementEventArgs>(eventargs)){}

		public static implicit operator HtmlElementEventArgs(System.Windows.Forms.HtmlElementEventArgs htmlElementEventArgs)
		{
			if (htmlElementEventArgs != null)
			{
				return new HtmlElementEventArgs(htmlElementEventArgs);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.Windows.Forms.HtmlElementEventArgs(HtmlElementEventArgs htmlElementEventArgs)
		{
			if (htmlElementEventArgs != null)
			{
				return htmlElementEventArgs._HtmlElementEventArgs;
			}
			else
			{
				return null;
			}
		}

		public static implicit operator HtmlElementEventArgs(ClrObject rObject)
		{
			if (rObject != (ClrObject) null)
			{
				// The explicit cast throws InvalidCastException if the ClrObject holds anything
				// other than a framework HtmlElementEventArgs.
				return new HtmlElementEventArgs((System.Windows.Forms.HtmlElementEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(HtmlElementEventArgs htmlElementEventArgs)
		{
			if (htmlElementEventArgs != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(htmlElementEventArgs._HtmlElementEventArgs);
			}
			else
			{
				return null;
			}
		}

		[DispId(0)]
		public System.Windows.Forms.MouseButtons MouseButtonsPressed
		{
			get { return _HtmlElementEventArgs.MouseButtonsPressed; }
		}

		[DispId(1)]
		public Point ClientMousePosition
		{
			// Because of the Point alias, this returns VallaRel.Drawing.Point, so it depends on an
			// implicit conversion from the framework's point type.
			get { return _HtmlElementEventArgs.ClientMousePosition; }
		}

		[DispId(2)]
		public Point OffsetMousePosition
		{
			get { return _HtmlElementEventArgs.OffsetMousePosition; }
		}

		[DispId(3)]
		public Point MousePosition
		{
			get { return _HtmlElementEventArgs.MousePosition; }
		}

		[DispId(4)]
		public bool BubbleEvent
		{
			get { return _HtmlElementEventArgs.BubbleEvent; }
			// Writes straight through to the framework args, so the event handling that reads
			// BubbleEvent after this handler sees the new value.
			set { _HtmlElementEventArgs.BubbleEvent = value; }
		}

		[DispId(5)]
		public int KeyPressedCode
		{
			get { return _HtmlElementEventArgs.KeyPressedCode; }
		}

		[DispId(6)]
		public bool AltKeyPressed
		{
			get { return _HtmlElementEventArgs.AltKeyPressed; }
		}

		[DispId(7)]
		public bool CtrlKeyPressed
		{
			get { return _HtmlElementEventArgs.CtrlKeyPressed; }
		}

		[DispId(8)]
		public bool ShiftKeyPressed
		{
			get { return _HtmlElementEventArgs.ShiftKeyPressed; }
		}

		[DispId(9)]
		public string EventType
		{
			get { return _HtmlElementEventArgs.EventType; }
		}

		[DispId(10)]
		public bool ReturnValue
		{
			get { return _HtmlElementEventArgs.ReturnValue; }
			// Also writes through to the wrapped instance.
			set { _HtmlElementEventArgs.ReturnValue = value; }
		}

		[DispId(11)]
		public HtmlElement FromElement
		{
			get { return _HtmlElementEventArgs.FromElement; }
		}

		[DispId(12)]
		public HtmlElement ToElement
		{
			get { return _HtmlElementEventArgs.ToElement; }
		}

		[DispId(13)]
		public override string ToString()
		{
			return _HtmlElementEventArgs.ToString();
		}

		[DispId(14)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before the comparison, so a wrapper
			// can compare equal to its framework object; GetHashCode follows the same instance.
			return _HtmlElementEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
    
		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return _HtmlElementEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public override int GetHashCode()
		{
			return _HtmlElementEventArgs.GetHashCode();
		}

		[DispId(17)]
		public EventArgs AsEventArgs()
		{
			return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_HtmlElementEventArgs);
		}

		[DispId(18)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped framework type rather than this class.
			return _HtmlElementEventArgs.GetType();
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			// base.GetType gives the wrapper's own runtime type, the reverse of what GetType above
			// returns.
			return base.GetType();
		}
		
		[DispId(20)]
		public object Unwrap()
		{
			// Returns the stored reference itself, the same object the conversion to the framework
			// type gives back.
			return _HtmlElementEventArgs;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_HtmlElementEventArgs);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_HtmlElementEventArgs);
		}
	}
}
