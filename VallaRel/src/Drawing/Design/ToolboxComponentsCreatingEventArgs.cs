/*
 * Wraps a framework ToolboxComponentsCreatingEventArgs, the args that carry a designer host,
 * behind the ClrObject dispatch surface. A single private reference receives every call, and
 * ClrUtils unwraps arguments and wraps results around it. Implicit operators convert to and from
 * the framework type and ClrObject and pass null through unchanged.
 */
#region

using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.ComponentModel.Design;

#endregion

namespace VallaRel.Drawing.Design
{
  public class ToolboxComponentsCreatingEventArgs : IClrObject
  {
    #region Declarations

    private System.Drawing.Design.ToolboxComponentsCreatingEventArgs _ToolboxComponentsCreatingEventArgs;
    #endregion

    /// <summary>
    /// There is no null check here, so a null argument makes every later member throw
    /// NullReferenceException on the field.
    /// </summary>
    public ToolboxComponentsCreatingEventArgs(System.Drawing.Design.ToolboxComponentsCreatingEventArgs toolboxComponentsCreatingEventArgs)
    {
      _ToolboxComponentsCreatingEventArgs = toolboxComponentsCreatingEventArgs;
    } // ToolboxComponentsCreatingEventArgs

    /// <summary>
    /// The host wrapper is unwrapped to the framework IDesignerHost before the framework args are
    /// built, so the args hold the framework host, not the wrapper.
    /// </summary>
    public ToolboxComponentsCreatingEventArgs(IDesignerHost host) :
      this((System.Drawing.Design.ToolboxComponentsCreatingEventArgs)new System.Drawing.Design.ToolboxComponentsCreatingEventArgs(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host))) { }

    public ToolboxComponentsCreatingEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Drawing.Design.ToolboxComponentsCreatingEventArgs>(eventargs)) { }

    public static implicit operator ToolboxComponentsCreatingEventArgs(System.Drawing.Design.ToolboxComponentsCreatingEventArgs toolboxComponentsCreatingEventArgs)
    {
      return (ReferenceEquals(toolboxComponentsCreatingEventArgs, null) ? null : new ToolboxComponentsCreatingEventArgs(toolboxComponentsCreatingEventArgs));
    } // operator

    public static implicit operator System.Drawing.Design.ToolboxComponentsCreatingEventArgs(ToolboxComponentsCreatingEventArgs toolboxComponentsCreatingEventArgs)
    {
      return (ReferenceEquals(toolboxComponentsCreatingEventArgs, null) ? null : toolboxComponentsCreatingEventArgs._ToolboxComponentsCreatingEventArgs);
    } // operator

    /// <summary>
    /// rObject is unwrapped and cast straight to the framework type, so if the unwrapped object is
    /// of any other type, the cast throws InvalidCastException.
    /// </summary>
    public static implicit operator ToolboxComponentsCreatingEventArgs(ClrObject rObject)
    {
      return (rObject == null ? null : new ToolboxComponentsCreatingEventArgs((System.Drawing.Design.ToolboxComponentsCreatingEventArgs)ClrUtils.UnwrapObject(rObject)));
    } // operator

    public static implicit operator ClrObject(ToolboxComponentsCreatingEventArgs toolboxComponentsCreatingEventArgs)
    {
      return (ReferenceEquals(toolboxComponentsCreatingEventArgs, null) ? null : ClrUtils.AsClrObject(toolboxComponentsCreatingEventArgs._ToolboxComponentsCreatingEventArgs));
    } // operator

    #region Properties

    [DispId(0)]
    public IDesignerHost DesignerHost
    {
      // Converts the framework host back to the wrapper interface on every read, because the field
      // stores only the framework object.
      get { return ClrUtils.Wrap<IDesignerHost>(_ToolboxComponentsCreatingEventArgs.DesignerHost); }
    }
    #endregion

    #region Methods and Functions
    [DispId(1)]
    public override string ToString()
    {
      return _ToolboxComponentsCreatingEventArgs.ToString();
    } // ToString
    [DispId(2)]
    public override bool Equals(object obj)
    {
      // Equality and hashing defer to the framework object, so two wrappers around one framework
      // instance are equal and hash alike.
      return _ToolboxComponentsCreatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    } // Equals
    [DispId(3)]
    public bool Equals(ClrObject obj)
    {
      // This overload is chosen over the object overload when the argument's static type is
      // ClrObject, and both unwrap before comparing.
      return _ToolboxComponentsCreatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    } // Equals
    [DispId(4)]
    public override int GetHashCode()
    {
      return _ToolboxComponentsCreatingEventArgs.GetHashCode();
    } // GetHashCode
    [DispId(5)]
    public EventArgs AsEventArgs()
    {
      // Wraps the same framework object as an EventArgs wrapper, which the EventArgs constructor
      // above turns back into this type.
      return ClrUtils.Wrap<EventArgs>(_ToolboxComponentsCreatingEventArgs);
    } // AsEventArgs
    [DispId(6)]
    public new Type GetType()
    {
      return _ToolboxComponentsCreatingEventArgs.GetType();
    } // GetType
    [DispId(7)]
    public Type GetWrappedType()
    {
      // Returns the wrapper's own class, whereas GetType reports the framework type.
      return base.GetType();
    } // GetWrappedType
    [DispId(8)]
    public object Unwrap()
    {
      return _ToolboxComponentsCreatingEventArgs;
    } // Unwrap
    [DispId(9)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ToolboxComponentsCreatingEventArgs);
    } // AsPointer
    [DispId(10)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ToolboxComponentsCreatingEventArgs);
    } // AsClrObject
    #endregion
  } // ToolboxComponentsCreatingEventArgs
} // VallaRel.Drawing.Design
