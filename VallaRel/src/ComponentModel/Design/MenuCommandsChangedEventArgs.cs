using VallaRel.Common;
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
  /// <summary>Provides an ICLRObject wrapper class for the VallaRel.ComponentModel.Design.MenuCommandsChangedEventArgs COM visible class.</summary>
	[Guid("9D19EC81-E8AF-4736-B7D5-D21C27C27096"),
	 ComVisible(true),
	 ProgId("ComponentModel_Design.MenuCommandsChangedEventArgs")]
  public class MenuCommandsChangedEventArgs : IClrObject
  {
    /// <summary>
    /// Every property and method forwards to this instance; it is never replaced after
    /// construction.
    /// </summary>
    private System.ComponentModel.Design.MenuCommandsChangedEventArgs _MenuCommandsChangedEventArgs;

    /// <summary>Creates a new managed MenuCommandsChangedEventArgs wrapper instance</summary>
    /// <param name="menuCommandsChangedEventArgs">The underlying System.ComponentModel.Design.MenuCommandsChangedEventArgs being wrapped</param>
    public MenuCommandsChangedEventArgs(System.ComponentModel.Design.MenuCommandsChangedEventArgs menuCommandsChangedEventArgs)
    {
      _MenuCommandsChangedEventArgs=menuCommandsChangedEventArgs;
    }

    /// <summary>Creates a new managed MenuCommandsChangedEventArgs wrapper instance</summary>
    /// <param name="changeType">One of the System.ComponentModel.Design.MenuCommandsChangedType values, indicating what is changing in the menu.</param>
    /// <param name="command">The command to add to or remove from the menu</param>
    public MenuCommandsChangedEventArgs(System.ComponentModel.Design.MenuCommandsChangedType changeType,MenuCommand command)
    {
      // The wrapper command is converted to the System MenuCommand before building the arguments,
      // so the new args refer to the underlying command.
      _MenuCommandsChangedEventArgs=new System.ComponentModel.Design.MenuCommandsChangedEventArgs(changeType,(System.ComponentModel.Design.MenuCommand)(command));
    }

    /// <summary>Creates a new managed MenuCommandsChangedEventArgs wrapper instance</summary>
    /// <param name="eventargs">The underlying EventArgs being wrapped</param>
    public MenuCommandsChangedEventArgs(EventArgs eventargs)
      :this(ClrUtils.UnWrap<System.ComponentModel.Design.MenuCommandsChangedEventArgs>(eventargs))
    {
    }

    /// <summary>MenuCommandsChangedEventArgs casting implicit overload. Converts a System.ComponentModel.Design.MenuCommandsChangedEventArgs to a VallaRel.ComponentModel.Design.MenuCommandsChangedEventArgs.</summary>
    public static implicit operator MenuCommandsChangedEventArgs(System.ComponentModel.Design.MenuCommandsChangedEventArgs menuCommandsChangedEventArgs)
    {
      // A null System argument maps to a null wrapper so event handlers can pass null through
      // without a check.
      if(menuCommandsChangedEventArgs!=null) return new MenuCommandsChangedEventArgs(menuCommandsChangedEventArgs); else return null;
    }

    /// <summary>MenuCommandsChangedEventArgs casting implicit overload. Converts a VallaRel.ComponentModel.Design.MenuCommandsChangedEventArgs to a System.ComponentModel.Design.MenuCommandsChangedEventArgs.</summary>
    public static implicit operator System.ComponentModel.Design.MenuCommandsChangedEventArgs(MenuCommandsChangedEventArgs menuCommandsChangedEventArgs)
    {
      // Returns the exact inner instance, so a round trip through the wrapper keeps the original
      // event args object.
      if(menuCommandsChangedEventArgs!=null) return menuCommandsChangedEventArgs._MenuCommandsChangedEventArgs; else return null;
    }

    /// <summary>MenuCommandsChangedEventArgs casting implicit overload. Converts a VallaRel.ClrObject to a VallaRel.ComponentModel.Design.MenuCommandsChangedEventArgs.</summary>
    public static implicit operator MenuCommandsChangedEventArgs(ClrObject rObject)
    {
      // A ClrObject that does not hold MenuCommandsChangedEventArgs throws InvalidCastException on
      // the cast.
      if(rObject!=null) return new MenuCommandsChangedEventArgs((System.ComponentModel.Design.MenuCommandsChangedEventArgs)ClrUtils.UnwrapObject(rObject));else return null;
    }

    /// <summary>MenuCommandsChangedEventArgs casting implicit overload. Converts a VallaRel.ComponentModel.Design.MenuCommandsChangedEventArgs to a VallaRel.ClrObject.</summary>
    public static implicit operator ClrObject(MenuCommandsChangedEventArgs menuCommandsChangedEventArgs)
    {
      if(menuCommandsChangedEventArgs!=null) return ClrUtils.AsClrObject(menuCommandsChangedEventArgs._MenuCommandsChangedEventArgs);else return null;
    }

    /// <summary>One of the System.ComponentModel.Design.MenuCommandsChangedType values, indicating what is changing in the menu.</summary>
    [DispId(0)]
    public System.ComponentModel.Design.MenuCommandsChangedType ChangeType{
      get{
        // The value comes from the wrapped args and cannot change after construction.
        return _MenuCommandsChangedEventArgs.ChangeType;
      }
    }

    /// <summary>The VallaRel.ComponentModel.Design.MenuCommand associated with the VallaRel.ComponentModel.Design.MenuCommandsChangedType event.</summary>
    [DispId(1)]
    public VallaRel.ComponentModel.Design.MenuCommand Command{
      get{
        // Converted to the wrapper MenuCommand each time it is read, so repeated reads may give
        // distinct wrapper objects.
        return (MenuCommand)(_MenuCommandsChangedEventArgs.Command);
      }
    }

    /// <summary>Provides a string representation of the object.</summary>
    /// <returns>a VallaRel.String representing the object.</returns>
    [DispId(2)]
    public override string ToString(){
      return (_MenuCommandsChangedEventArgs.ToString());
    }

    /// <summary>Provides an equality comparison overload for the managed class.</summary>
    [DispId(3)]
    public override bool Equals(object obj){
      // The argument is unwrapped first so that comparing against another wrapper compares the
      // inner objects.
      return (_MenuCommandsChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj)));
    }

    /// <summary>Provides an equality comparison overload for the managed class.</summary>
    [DispId(4)]
    public bool Equals(ClrObject obj){
      return (_MenuCommandsChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj)));
    }

    /// <summary>Provides the hash code of the object, used in comparisons.</summary>
    [DispId(5)]
    public override int GetHashCode(){
      // Taken from the inner object so it stays consistent with Equals, which also compares inner
      // objects.
      return (_MenuCommandsChangedEventArgs.GetHashCode());
    }

    /// <summary>Casts the VallaRel.MenuCommandsChangedEventArgs as a VallaRel.EventArgs.</summary>
    /// <returns>A VallaRel.EventArgs.</returns>
    [DispId(6)]
    public EventArgs AsEventArgs()
    {
      // Wraps the same inner instance under the EventArgs wrapper; no copy of the arguments is
      // made.
      return ClrUtils.Wrap<EventArgs>(_MenuCommandsChangedEventArgs);
    }

    /// <summary>Gets the System.Type of the current instance.</summary>
    /// <returns>The exact runtime type of the current instance.</returns>
    [DispId(7)]
    public new Type GetType()
    {
      return ((Type)(_MenuCommandsChangedEventArgs.GetType()));
    }

    /// <summary>Gets the wrapped type.</summary>
    /// <returns>The VallaRel.Type directly representing the type wrapped by this object.</returns>
    [DispId(8)]
    public Type GetWrappedType()
    {
      // base.GetType gives the wrapper class, bypassing the hiding GetType above.
      return base.GetType();
    }

    /// <summary>Unwraps the object.</summary>
    /// <returns>the underlying object being wrapped by this class.</returns>
    [DispId(9)]
    public object Unwrap()
    {
      return _MenuCommandsChangedEventArgs;
    }

    /// <summary>Returns a pointer to the VallaRel.System.IClrObject.</summary>
    /// <returns>A System.IntPtr.</returns>
    [DispId(10)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_MenuCommandsChangedEventArgs);
    }

    /// <summary>Returns the VallaRel.Base object as a VallaRel.ClrObject.</summary>
    /// <returns>A VallaRel.ClrObject.</returns>
    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_MenuCommandsChangedEventArgs);
    }
  }
}
