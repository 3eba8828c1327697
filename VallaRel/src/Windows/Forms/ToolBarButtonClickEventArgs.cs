/*
 * Wraps a System.Windows.Forms.ToolBarButtonClickEventArgs, exposing its Button through the
 * ToolBarButton wrapper and the rest of the IClrObject surface by dispatch id. It can wrap an
 * existing instance, build a new one around a button wrapper, or unwrap one from an EventArgs
 * wrapper. The implicit operators carry it between WinForms, this wrapper and ClrObject, keeping
 * null as null.
 */
using System;
using System.Runtime.InteropServices;

using CNRemote = VallaRel.Common;

namespace VallaRel.Windows.Forms
{
  public class ToolBarButtonClickEventArgs : IClrObject
  {
    #region FIELDS

    /// <summary>
    /// Every member dereferences this field without a null check.
    /// </summary>
    private System.Windows.Forms.ToolBarButtonClickEventArgs _ToolBarButtonClickEventArgs;

    #endregion FIELDS

    #region CONSTRUCTORS

    public ToolBarButtonClickEventArgs(System.Windows.Forms.ToolBarButtonClickEventArgs toolBarButtonClickEventArgs)
    {
      _ToolBarButtonClickEventArgs = toolBarButtonClickEventArgs;
    }


    /// <summary>
    /// The button wrapper converts to the WinForms button before the WinForms constructor receives
    /// it.
    /// </summary>
    public ToolBarButtonClickEventArgs(ToolBarButton button) : this(new System.Windows.Forms.ToolBarButtonClickEventArgs(button))
    {
    }

    /// <summary>
    /// Unwraps the given event-args value to the click event args type and chains to the first
    /// constructor.
    /// </summary>
    public ToolBarButtonClickEventArgs(EventArgs eventargs) : this(CNRemote.ClrUtils.UnWrap<System.Windows.Forms.ToolBarButtonClickEventArgs>(eventargs))
    {

    }

    #endregion CONSTRUCTORS

    #region OPERATORS

    public static implicit operator ToolBarButtonClickEventArgs(System.Windows.Forms.ToolBarButtonClickEventArgs toolBarButtonClickEventArgs)
    {
      if (toolBarButtonClickEventArgs != null)
        return new ToolBarButtonClickEventArgs(toolBarButtonClickEventArgs);
      else
        return null;
    }

    public static implicit operator System.Windows.Forms.ToolBarButtonClickEventArgs(ToolBarButtonClickEventArgs toolBarButtonClickEventArgs)
    {
      if ((toolBarButtonClickEventArgs != null))
        return toolBarButtonClickEventArgs._ToolBarButtonClickEventArgs;
      else
        return null;
    }

    public static implicit operator ToolBarButtonClickEventArgs(ClrObject rObject)
    {
      if (rObject != null)
        return new ToolBarButtonClickEventArgs((System.Windows.Forms.ToolBarButtonClickEventArgs)CNRemote.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(ToolBarButtonClickEventArgs toolBarButtonClickEventArgs)
    {
      if (toolBarButtonClickEventArgs != null)
        return CNRemote.ClrUtils.AsClrObject(toolBarButtonClickEventArgs._ToolBarButtonClickEventArgs);
      else
        return null;
    }

    #endregion OPERATORS

    #region PROPERTIES

    [DispId(0x00000000)]
    public ToolBarButton Button
    {
      // Each read wraps the clicked button anew. Writing converts the wrapper back through
      // ToolBarButton's implicit operator and replaces the button on the underlying event args.
      get
      { return _ToolBarButtonClickEventArgs.Button; }
      set
      { _ToolBarButtonClickEventArgs.Button = value; }
    }

    #endregion PROPERTIES

    #region METHODS

    [DispId(0x00000001)]
    public override string ToString()
    {
      return base.ToString();
    }

    [DispId(0x00000002)]
    public override bool Equals(object obj)
    {
      return _ToolBarButtonClickEventArgs.Equals(CNRemote.ClrUtils.UnwrapObject(obj));
    }

    [DispId(0x00000003)]
    public bool Equals(ClrObject obj)
    {
      return _ToolBarButtonClickEventArgs.Equals(CNRemote.ClrUtils.UnwrapObject(obj));
    }

    [DispId(0x00000004)]
    public override int GetHashCode()
    {
      return _ToolBarButtonClickEventArgs.GetHashCode();
    }

    [DispId(0x00000005)]
    public EventArgs AsEventArgs()
    {
      // Presents the same underlying object as the base event-args type, which is the counterpart
      // of the EventArgs constructor above.
      return CNRemote.ClrUtils.Wrap<EventArgs>(_ToolBarButtonClickEventArgs);
    }

    [DispId(0x00000006)]
    public new Type GetType()
    {
      return (Type)_ToolBarButtonClickEventArgs.GetType();
    }

    [DispId(0x00000007)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(0x00000008)]
    public object Unwrap()
    {
      return _ToolBarButtonClickEventArgs;
    }

    /// <summary>
    /// The decimal 9 continues the hex run between 0x08 and 0x0a.
    /// </summary>
    [DispId(9)]
    public IntPtr AsPointer()
    {
      return CNRemote.ClrUtils.AsPointer(_ToolBarButtonClickEventArgs);
    }

    [DispId(0x0000000a)]
    public ClrObject AsClrObject()
    {
      return CNRemote.ClrUtils.AsClrObject(_ToolBarButtonClickEventArgs);
    }

    #endregion METHODS
  }
}
