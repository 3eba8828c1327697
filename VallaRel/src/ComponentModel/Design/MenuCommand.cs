/*
 * Wraps a System.ComponentModel.Design.MenuCommand for IClrObject callers, forwarding properties,
 * Invoke and the equality members to the inner command held in _MenuCommand. CommandChanged can be
 * subscribed in three ways: managed VallaRel handlers are wrapped in framework delegates and
 * tracked in _CommandChangedHandlers, while pointer and delegate callbacks are registered with the
 * ClrEventCallbacks singleton under the event name and the inner command. Arguments such as
 * Invoke's arg are unwrapped with ClrUtils.UnwrapObject before they reach the framework.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel;

namespace VallaRel.ComponentModel.Design
{
  public class MenuCommand : VallaRel.IClrObject
  {
    private System.ComponentModel.Design.MenuCommand _MenuCommand;
    /// <summary>
    /// Each Add creates a fresh wrapper delegate, so the host handler alone cannot unsubscribe it;
    /// this list keeps each handler paired with its wrapper. The list belongs to this wrapper
    /// instance, so a second MenuCommand over the same framework command, such as one made by an
    /// implicit conversion, cannot remove handlers added here.
    /// </summary>
    private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<VallaRel.EventHandler, global::System.EventHandler>> _CommandChangedHandlers = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<VallaRel.EventHandler, global::System.EventHandler>>();
    public MenuCommand(System.ComponentModel.Design.MenuCommand menuCommand) 
    { 
      _MenuCommand = menuCommand;
    }
    public MenuCommand(VallaRel.EventHandler handler, VallaRel.ComponentModel.Design.CommandID command) 
    { 
      // The host handler is called through a lambda, so the event args are cast to
      // VallaRel.EventArgs on every invocation and that cast must hold for whatever args the
      // command passes.
      _MenuCommand = new global::System.ComponentModel.Design.MenuCommand(new global::System.EventHandler((object sender, global::System.EventArgs e) => { handler(sender, (VallaRel.EventArgs)e); }), (System.ComponentModel.Design.CommandID)command);
    }
    public static implicit operator MenuCommand(System.ComponentModel.Design.MenuCommand menuCommand)
    {
      return menuCommand != null ? new MenuCommand(menuCommand) : null;
    }
    public static implicit operator System.ComponentModel.Design.MenuCommand (MenuCommand menuCommand)
    {
      return menuCommand != null ? menuCommand._MenuCommand : null;
    }
    /// <summary>
    /// The unwrapped value must be a framework MenuCommand or the cast throws InvalidCastException.
    /// </summary>
    public static implicit operator MenuCommand(ClrObject rObject)
    {
      return rObject != null ? new MenuCommand((System.ComponentModel.Design.MenuCommand)ClrUtils.UnwrapObject(rObject)) : null;
    }
    /// <summary>
    /// Wraps the inner framework command, not this wrapper.
    /// </summary>
    public static implicit operator ClrObject(MenuCommand menuCommand)
    {
      return menuCommand != null ? ClrUtils.AsClrObject(menuCommand._MenuCommand) : null;
    }
    
    #region Properties

    [DispId(0)]
    public bool Checked 
    { 
      get 
      { 
        return _MenuCommand.Checked;
      } 
      set 
      { 
        _MenuCommand.Checked = value;
      } 
    }
    [DispId(1)]
    public bool Enabled 
    { 
      get 
      { 
        return _MenuCommand.Enabled;
      } 
      set 
      { 
        _MenuCommand.Enabled = value;
      } 
    }
    [DispId(2)]
    public IDictionary Properties 
    { 
      get 
      { 
        return ClrUtils.Wrap<IDictionary>(_MenuCommand.Properties);
      } 
    }
    [DispId(3)]
    public bool Supported 
    { 
      get 
      { 
        return _MenuCommand.Supported;
      } 
      set 
      { 
        _MenuCommand.Supported = value;
      } 
    }
    [DispId(4)]
    public bool Visible 
    { 
      get 
      { 
        return _MenuCommand.Visible;
      } 
      set 
      { 
        _MenuCommand.Visible = value;
      } 
    }
    [DispId(5)]
    public CommandID CommandID 
    { 
      get 
      { 
        return (CommandID)_MenuCommand.CommandID;
      } 
    }
    [DispId(6)]
    public int OleStatus 
    { 
      get 
      { 
        return _MenuCommand.OleStatus;
      } 
    }
    #endregion
    #region Events

    /// <summary>
    /// A null handler is ignored. Adding the same handler twice stores two pairs and subscribes
    /// twice, so it then runs twice per change.
    /// </summary>
    [DispId(7)]
    public void Add_CommandChanged(VallaRel.EventHandler Event) 
    {
      if (Event != null)
      {
        global::System.EventHandler wrapper = (object sender, global::System.EventArgs e) => { Event(sender, (VallaRel.EventArgs)e); };
        _CommandChangedHandlers.Add(new System.Collections.Generic.KeyValuePair<VallaRel.EventHandler, global::System.EventHandler>(Event, wrapper));
        _MenuCommand.CommandChanged += wrapper;
      }
    }
    [DispId(8)]
    public void Remove_CommandChanged(VallaRel.EventHandler Event) 
    {
      if (Event != null)
      {
        // FindLastIndex picks the most recent subscription of this handler, so one call undoes one
        // Add; an unknown handler is ignored.
        int index = _CommandChangedHandlers.FindLastIndex(pair => pair.Key == Event);
        if (index >= 0)
        {
          _MenuCommand.CommandChanged -= _CommandChangedHandlers[index].Value;
          _CommandChangedHandlers.RemoveAt(index);
        }
      }
    }
    [DispId(9)]
    public void Add_CommandChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
    {
      // Registered against the inner command rather than this wrapper, under the event name
      // CommandChanged.
      ClrEventCallbacks.Instance.RegisterEventCallBack("CommandChanged", (object)_MenuCommand, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Removal takes only FunctionPointer, looked up together with the event name and the inner
    /// command.
    /// </summary>
    [DispId(10)]
    public void Remove_CommandChanged(System.IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommandChanged", (object)_MenuCommand, FunctionPointer);
    }
    [DispId(11)]
    public void Add_CommandChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CommandChanged", (object)_MenuCommand, DelphiObject, ADelegate);
    }
    [DispId(12)]
    public void Remove_CommandChanged(System.Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommandChanged", (object)_MenuCommand, ADelegate);
    }
    #endregion
    #region Methods

    [DispId(13)]
    public void Invoke()
    {
      _MenuCommand.Invoke();
    }
    /// <summary>
    /// arg is unwrapped first, so a wrapped value reaches the command as its underlying object.
    /// </summary>
    [DispId(14)]
    public void Invoke(object arg)
    {
      _MenuCommand.Invoke((object)ClrUtils.UnwrapObject(arg));
    }
    [DispId(15)]
    public void Invoke(ClrObject arg)
    {
      _MenuCommand.Invoke((object)ClrUtils.UnwrapObject(arg));
    }
    [DispId(16)]
    public override string ToString()
    {
      return _MenuCommand.ToString();
    }
    /// <summary>
    /// Compares the inner command with the unwrapped argument, which keeps Equals in step with
    /// GetHashCode, since that also comes from the inner command.
    /// </summary>
    [DispId(17)]
    public override bool Equals(object obj)
    {
      return _MenuCommand.Equals((object)ClrUtils.UnwrapObject(obj));
    }
    [DispId(18)]
    public bool Equals(ClrObject obj)
    {
      return _MenuCommand.Equals((object)ClrUtils.UnwrapObject(obj));
    }
    [DispId(19)]
    public override int GetHashCode()
    {
      return _MenuCommand.GetHashCode();
    }
    /// <summary>
    /// Hides object.GetType and reports the inner command's type; GetWrappedType gives this
    /// wrapper's own type.
    /// </summary>
    [DispId(20)]
    public Type GetType()
    {
      return _MenuCommand.GetType();
    }
    [DispId(21)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    [DispId(22)]
    public object Unwrap()
    {
      return _MenuCommand;
    }
    [DispId(23)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_MenuCommand);
    }
    [DispId(24)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_MenuCommand);
    }
    #endregion

  }
}
