/*
 * Wraps a platform popup event args instance so that late-bound callers can read and change it
 * through numbered dispatch members. Its properties forward to the single wrapped instance, so a
 * change to ToolTipSize or Cancel made through the wrapper lands on the same object the event
 * raiser holds. Implicit conversions move between the wrapper, the platform type and the ClrObject
 * handle, and map null to null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;
using System.Drawing;
using System.ComponentModel;

namespace VallaRel.Windows.Forms
{
  public class PopupEventArgs : IClrObject
  {
    /// <summary>
    /// Every property reads or writes this instance, and no constructor checks it for null.
    /// </summary>
    private System.Windows.Forms.PopupEventArgs _PopupEventArgs;

    public PopupEventArgs( System.Windows.Forms.PopupEventArgs popupEventArgs )
    {
      _PopupEventArgs = popupEventArgs;
    }

    public PopupEventArgs( IWin32Window associatedWindow, Control associatedControl, bool isBalloon, VallaRel.Drawing.Size size )
    {
      // The window wrapper is unwrapped to the platform interface, and the size goes through an
      // implicit conversion from the wrapper size type.
      _PopupEventArgs = new System.Windows.Forms.PopupEventArgs( ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>( associatedWindow ), associatedControl, isBalloon, size );
    }

    /// <summary>
    /// The cancel args wrapper is unwrapped as the popup type, and that same instance is wrapped
    /// here rather than copied.
    /// </summary>
    public PopupEventArgs( VallaRel.ComponentModel.CancelEventArgs canceleventargs ) : this( ClrUtils.UnWrap<System.Windows.Forms.PopupEventArgs>( canceleventargs ) )
    {
    }

    public static implicit operator PopupEventArgs( System.Windows.Forms.PopupEventArgs popupEventArgs )
    {
      if ( popupEventArgs != null )
        return new PopupEventArgs( popupEventArgs );
      return null;
    }

    public static implicit operator System.Windows.Forms.PopupEventArgs( PopupEventArgs popupEventArgs )
    {
      if ( popupEventArgs != null )
        return popupEventArgs._PopupEventArgs;
      return null;
    }

    public static implicit operator PopupEventArgs( ClrObject rObject )
    {
      // The cast throws an invalid cast error when the handle holds an object that is not a popup
      // args instance.
      if ( rObject != (ClrObject)null )
        return new PopupEventArgs( (System.Windows.Forms.PopupEventArgs)ClrUtils.UnwrapObject( rObject ) );
      return null;
    }

    public static implicit operator ClrObject( PopupEventArgs popupEventArgs )
    {
      if ( popupEventArgs != null )
        return ClrUtils.AsClrObject( popupEventArgs._PopupEventArgs );
      return null;
    }

    /// <summary>
    /// Dispatch ids give late-bound callers a fixed number for each member, so renumbering breaks
    /// callers that bind by id.
    /// </summary>
    [DispId( 0 )]
    public IWin32Window AssociatedWindow
    {
      get { return ClrUtils.Wrap<IWin32Window>( _PopupEventArgs.AssociatedWindow ); }
    }

    [DispId( 1 )]
    public Control AssociatedControl
    {
      get { return _PopupEventArgs.AssociatedControl; }
    }

    [DispId( 2 )]
    public bool IsBalloon
    {
      get { return _PopupEventArgs.IsBalloon; }
    }

    [DispId( 3 )]
    public VallaRel.Drawing.Size ToolTipSize
    {
      get { return _PopupEventArgs.ToolTipSize; }
      // Writes through to the wrapped args, converting the wrapper size back to the platform size.
      set { _PopupEventArgs.ToolTipSize = value; }
    }

    [DispId( 4 )]
    public bool Cancel
    {
      get { return _PopupEventArgs.Cancel; }
      // Writes through to the wrapped args, so a handler that sets it is seen by the code that
      // raised the event.
      set { _PopupEventArgs.Cancel = value; }
    }

    [DispId( 5 )]
    public override string ToString()
    {
      return base.ToString();
    }

    [DispId( 6 )]
    public override bool Equals( object obj )
    {
      // Compares the wrapped instance with the unwrapped argument, so two wrappers over one
      // instance compare equal.
      return _PopupEventArgs.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 7 )]
    public bool Equals( ClrObject obj )
    {
      return _PopupEventArgs.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 8 )]
    public override int GetHashCode()
    {
      return _PopupEventArgs.GetHashCode();
    }

    [DispId( 9 )]
    public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
    {
      // Returns a cancel args view over the same wrapped instance, which is the reverse of the
      // cancel args constructor.
      return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>( _PopupEventArgs );
    }

    [DispId( 10 )]
    public new Type GetType()
    {
      return _PopupEventArgs.GetType();
    }

    [DispId( 11 )]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId( 12 )]
    public object Unwrap()
    {
      return _PopupEventArgs;
    }

    [DispId( 13 )]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer( _PopupEventArgs );
    }

    [DispId( 14 )]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject( _PopupEventArgs );
    }
  }
}
