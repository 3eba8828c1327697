/*
 * Wraps the Windows Forms HtmlElementErrorEventArgs so IClrObject callers can read its
 * description, line number and URL, and read or write its Handled flag, through fixed dispatch
 * ids. Both constructors end by storing one framework instance, and every member reads or writes
 * through it. The implicit operators convert to and from the framework type and ClrObject, and
 * each maps null to null.
 */
using System;
using ClrObject = VallaRel.ClrObject;
using CNCommon = VallaRel.Common;
using CNInterfaces = VallaRel;

namespace VallaRel.Windows.Forms
{
  public class HtmlElementErrorEventArgs : CNInterfaces.IClrObject
  {
    /// <summary>
    /// The only state, set once through the constructor chain.
    /// </summary>
    private System.Windows.Forms.HtmlElementErrorEventArgs _HtmlElementErrorEventArgs;

    public HtmlElementErrorEventArgs(System.Windows.Forms.HtmlElementErrorEventArgs htmlElementErrorEventArgs)
    {
      _HtmlElementErrorEventArgs = htmlElementErrorEventArgs;
    }

    /// <summary>
    /// Accepts an EventArgs value and chains to the constructor above after ClrUtils.UnWrap
    /// converts it to the framework error-args type.
    /// </summary>
    public HtmlElementErrorEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<System.Windows.Forms.HtmlElementErrorEventArgs>(eventargs)) {}

      public static implicit operator HtmlElementErrorEventArgs(System.Windows.Forms.HtmlElementErrorEventArgs htmlElementErrorEventArgs)
      {
        if (htmlElementErrorEventArgs != null)
        {
          return new HtmlElementErrorEventArgs(htmlElementErrorEventArgs);
        }
        return null;
      }

      public static implicit operator System.Windows.Forms.HtmlElementErrorEventArgs(HtmlElementErrorEventArgs htmlElementErrorEventArgs)
      {
        if (htmlElementErrorEventArgs != null)
        {
          return htmlElementErrorEventArgs._HtmlElementErrorEventArgs;
        }
        return null;
      }

      /// <summary>
      /// A non-null ClrObject whose unwrapped payload is another type makes the cast throw
      /// InvalidCastException.
      /// </summary>
      public static implicit operator HtmlElementErrorEventArgs(ClrObject rObject)
      {
        if (rObject != null)
        {
          return new HtmlElementErrorEventArgs((System.Windows.Forms.HtmlElementErrorEventArgs)CNCommon.ClrUtils.UnwrapObject(rObject));
        }
        return null;
      }

      public static implicit operator ClrObject(HtmlElementErrorEventArgs htmlElementErrorEventArgs)
      {
        if (htmlElementErrorEventArgs != null)
        {
          return CNCommon.ClrUtils.AsClrObject(htmlElementErrorEventArgs._HtmlElementErrorEventArgs);
        }
        return null;
      }

    [System.Runtime.InteropServices.DispId(0)]
    public string Description
    {
      get
      {
        return _HtmlElementErrorEventArgs.Description;
      }
    }

    /// <summary>
    /// The setter writes into the wrapped args instance, so any code holding that same framework
    /// object sees the new value afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool Handled
    {
      get
      {
        return _HtmlElementErrorEventArgs.Handled;
      }
      set
      {
        _HtmlElementErrorEventArgs.Handled = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public int LineNumber
    {
      get
      {
        return _HtmlElementErrorEventArgs.LineNumber;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public Uri Url
    {
      get
      {
        return _HtmlElementErrorEventArgs.Url;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString()
    {
      return _HtmlElementErrorEventArgs.ToString();
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped before comparison, so equality is the framework args' own
      // Equals.
      return _HtmlElementErrorEventArgs.Equals(CNCommon.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return _HtmlElementErrorEventArgs.Equals(CNCommon.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode()
    {
      // Forwards to the framework args, in line with Equals, which also compares through them.
      return _HtmlElementErrorEventArgs.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(8)]
    public EventArgs AsEventArgs()
    {
      // Wraps the same instance as the library's EventArgs type, the reverse of what the EventArgs
      // constructor does.
      return CNCommon.ClrUtils.Wrap<EventArgs>(_HtmlElementErrorEventArgs);
    }

    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetType()
    {
      // Hides object.GetType to report the framework args type. GetWrappedType returns this
      // wrapper's type instead.
      return _HtmlElementErrorEventArgs.GetType();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public object Unwrap()
    {
      // Returns the framework args object that every property reads from and writes to.
      return _HtmlElementErrorEventArgs;
    }

    [System.Runtime.InteropServices.DispId(12)]
    public IntPtr AsPointer()
    {
      return CNCommon.ClrUtils.AsPointer(_HtmlElementErrorEventArgs);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject AsClrObject()
    {
      // Calls ClrUtils on each use, because the class keeps no ClrObject of its own.
      return CNCommon.ClrUtils.AsClrObject(_HtmlElementErrorEventArgs);
    }
  }
}
