/*
 * Wraps a System.Windows.Forms.ToolBarButton for callers that reach it by dispatch id, forwarding
 * each property, event hookup and method to one stored button. A button can be wrapped from an
 * existing instance or from a component wrapper, or created fresh by the parameterless and text
 * constructors. Properties of WinForms types pass through implicit conversions: DropDownMenu
 * through the Menu wrapper's operators and Parent through the ToolBar wrapper, while ClrUtils
 * converts values to and from ClrObject. Disposed subscriptions go through the shared
 * ClrEventCallbacks registry as matching add and remove pairs keyed by event name and button.
 */
using System;
using System.Runtime.InteropServices;

using CNCompMod = VallaRel.ComponentModel;
using CNDraw = VallaRel.Drawing;
using CNRemote = VallaRel.Common;
using CNRun = VallaRel.Runtime;

namespace VallaRel.Windows.Forms
{
  public class ToolBarButton : IClrObject 
  {
    #region FIELDS

    /// <summary>
    /// Every member dereferences this field without a null check, so the constructor that takes an
    /// existing button must not receive null.
    /// </summary>
    private System.Windows.Forms.ToolBarButton _ToolBarButton;

    #endregion FIELDS

    #region CONSTRUCTORS

    public ToolBarButton(System.Windows.Forms.ToolBarButton toolBarButton)
    {
      _ToolBarButton = toolBarButton;
    }

    public ToolBarButton()
    {
      // The wrapper creates this button itself, and nothing here releases it unless Dispose is
      // called.
      _ToolBarButton = new System.Windows.Forms.ToolBarButton();
    }

    public ToolBarButton(string text)
    {
      _ToolBarButton = new System.Windows.Forms.ToolBarButton(text);
    }

    /// <summary>
    /// Unwraps the component wrapper to a WinForms button and chains to the first constructor.
    /// </summary>
    public ToolBarButton(CNCompMod.Component component) : this(CNRemote.ClrUtils.UnWrap<System.Windows.Forms.ToolBarButton>(component))
    {

    }

    #endregion CONSTRUCTORS

    #region OPERATORS

    public static implicit operator ToolBarButton(System.Windows.Forms.ToolBarButton toolBarButton)
    {
      if (toolBarButton != null)
        return new ToolBarButton(toolBarButton);
      else
        return null;
    }

    public static implicit operator System.Windows.Forms.ToolBarButton(ToolBarButton toolBarButton)
    {
      if ((toolBarButton != null))
        return toolBarButton._ToolBarButton;
      else
        return null;
    }

    public static implicit operator ToolBarButton(ClrObject rObject)
    {
      // The cast throws InvalidCastException if the ClrObject holds anything other than a
      // ToolBarButton.
      if (rObject != null)
        return new ToolBarButton((System.Windows.Forms.ToolBarButton)CNRemote.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(ToolBarButton toolBarButton)
    {
      if (toolBarButton != null)
        return CNRemote.ClrUtils.AsClrObject(toolBarButton._ToolBarButton);
      else
        return null;
    }

    #endregion OPERATORS

    #region PROPERTIES

    [DispId(0x00000000)]
    public Menu DropDownMenu
    {
      // The WinForms Menu becomes a Menu wrapper through Menu's implicit operator. A button with
      // no drop-down menu therefore yields null rather than a wrapper around null.
      get
      { return this._ToolBarButton.DropDownMenu; }
      // The wrapper converts back through Menu's implicit operator, so assigning null passes null
      // straight to the button.
      set
      { this._ToolBarButton.DropDownMenu = value; }
    }

    [DispId(0x00000001)]
    public bool Enabled
    {
      get
      { return this._ToolBarButton.Enabled; }
      set
      { this._ToolBarButton.Enabled = value; }
    }

    [DispId(0x00000002)]
    public int ImageIndex
    {
      get
      { return this._ToolBarButton.ImageIndex; }
      set
      { this._ToolBarButton.ImageIndex = value; }
    }

    [DispId(0x00000003)]
    public string ImageKey
    {
      get
      { return this._ToolBarButton.ImageKey; }
      set
      { this._ToolBarButton.ImageKey = value; }
    }

    [DispId(0x00000004)]
    public string Name
    {
      get
      { return this._ToolBarButton.Name; }
      set
      { this._ToolBarButton.Name = value; }
    }

    [DispId(0x00000005)]
    public ToolBar Parent
    {
      // Read-only. The owning toolbar is wrapped through the ToolBar type's implicit conversion.
      get
      { return this._ToolBarButton.Parent; }
    }

    [DispId(0x00000006)]
    public bool PartialPush
    {
      get
      { return this._ToolBarButton.PartialPush; }
      set
      { this._ToolBarButton.PartialPush = value; }
    }

    [DispId(0x00000007)]
    public bool Pushed
    {
      get
      { return this._ToolBarButton.Pushed; }
      set
      { this._ToolBarButton.Pushed = value; }
    }

    [DispId(0x00000008)]
    public CNDraw.Rectangle Rectangle
    {
      // Read-only. The WinForms rectangle converts to the Drawing wrapper's Rectangle type.
      get
      { return this._ToolBarButton.Rectangle; }
    }

    /// <summary>
    /// Uses the WinForms enum directly, so no conversion happens in either direction.
    /// </summary>
    [DispId(0x00000009)]
    public System.Windows.Forms.ToolBarButtonStyle Style
    {
      get
      { return this._ToolBarButton.Style; }
      set
      { this._ToolBarButton.Style = value; }
    }

    /// <summary>
    /// The dispatch ids switch from hex to decimal literals here, but the run stays unbroken: 0x09
    /// for Style, then 10 to 14, then 0x0f for Site.
    /// </summary>
    [DispId(10)]
    public object Tag
    {
      get
      { return this._ToolBarButton.Tag; }
      set
      { this._ToolBarButton.Tag = value; }
    }

    /// <summary>
    /// Reads and writes the same Tag slot as Tag, boxing the value as a ClrObject on read and
    /// unwrapping it on write.
    /// </summary>
    [DispId(11)]
    public ClrObject Tag_
    {
      get
      { return CNRemote.ClrUtils.AsClrObject(this._ToolBarButton.Tag); }
      set
      { this._ToolBarButton.Tag = CNRemote.ClrUtils.UnwrapObject(value); }
    }

    [DispId(12)]
    public string Text
    {
      get
      { return this._ToolBarButton.Text; }
      set
      { this._ToolBarButton.Text = value; }
    }

    [DispId(13)]
    public string ToolTipText
    {
      get
      { return this._ToolBarButton.ToolTipText; }
      set
      { this._ToolBarButton.ToolTipText = value; }
    }

    [DispId(14)]
    public bool Visible
    {
      get
      { return this._ToolBarButton.Visible; }
      set
      { this._ToolBarButton.Visible = value; }
    }

    [DispId(0x0000000f)]
    public CNCompMod.ISite Site
    {
      get
      { return CNRemote.ClrUtils.Wrap<CNCompMod.ISite>(this._ToolBarButton.Site); }
      set
      { this._ToolBarButton.Site = CNRemote.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
    }

    [DispId(0x00000010)]
    public CNCompMod.IContainer Container
    {
      get
      { return CNRemote.ClrUtils.Wrap<CNCompMod.IContainer>(this._ToolBarButton.Container); }
    }

    #endregion PROPERTIES

    #region EVENTS

    [DispId(0x00000011)]
    public void Add_Disposed(EventHandler Event)
    {
      // Stores the caller's handler with KeepHandler and subscribes the delegate it returns. A
      // null handler is skipped.
      if (Event != null) this._ToolBarButton.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._ToolBarButton, Event, (System.EventHandler)((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(0x00000012)]
    public void Remove_Disposed(EventHandler Event)
    {
      // Detaching relies on TakeHandler returning the delegate recorded at subscription, because
      // the new lambda built here never equals the subscribed one.
      if (Event != null) this._ToolBarButton.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._ToolBarButton, Event, (System.EventHandler)((object sender, System.EventArgs e) => { Event(sender, e); }));
    }
      
    [DispId(0x00000013)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registers a raw object and function pointer pair without a null check. The matching
      // Remove_Disposed takes only the function pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolBarButton, DelphiObject, FunctionPointer);
    }

    [DispId(0x00000014)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolBarButton, FunctionPointer);
    }

    [DispId(0x00000015)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Same registry as the pointer overload, but keyed by a managed delegate. Remove it with the
      // Delegate overload of Remove_Disposed.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolBarButton, DelphiObject, ADelegate);
    }

    [DispId(0x00000016)]
    public void Remove_Disposed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolBarButton, ADelegate);
    }

    #endregion EVENTS

    #region METHODS

    [DispId(0x00000017)]
    public override string ToString()
    {
      return base.ToString();
    }

    [DispId(0x00000018)]
    public void Dispose()
    {
      this._ToolBarButton.Dispose();
    }

    [DispId(0x00000019)]
    public object GetLifetimeService()
    {
      return this._ToolBarButton.GetLifetimeService();
    }

    [DispId(0x0000001a)]
    public ClrObject GetLifetimeService_()
    {
      return CNRemote.ClrUtils.AsClrObject(this._ToolBarButton.GetLifetimeService());
    }

    [DispId(0x0000001b)]
    public object InitializeLifetimeService()
    {
      return this._ToolBarButton.InitializeLifetimeService();
    }

    [DispId(0x0000001c)]
    public ClrObject InitializeLifetimeService_()
    {
      return CNRemote.ClrUtils.AsClrObject(this._ToolBarButton.InitializeLifetimeService());
    }


    [DispId(0x0000001d)]
    public CNRun.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      return (CNRun.Remoting.ObjRef)this._ToolBarButton.CreateObjRef((System.Type)requestedType);
    }

    [DispId(0x0000001e)]
    public override bool Equals(object obj)
    {
      // Unwraps the argument before calling the button's Equals, so the result depends on what
      // UnwrapObject yields for it.
      return _ToolBarButton.Equals(CNRemote.ClrUtils.UnwrapObject(obj));
    }

    [DispId(0x0000001f)]
    public bool Equals(ClrObject obj)
    {
      return _ToolBarButton.Equals(CNRemote.ClrUtils.UnwrapObject(obj));
    }

    [DispId(0x00000020)]
    public override int GetHashCode()
    {
      // Delegates to the wrapped button, matching Equals, which also compares the wrapped button.
      return _ToolBarButton.GetHashCode();
    }

    [DispId(0x00000021)]
    public CNCompMod.Component AsComponent()
    {
      return CNRemote.ClrUtils.Wrap<CNCompMod.Component>(_ToolBarButton);
    }

    [DispId(0x00000022)]
    public CNCompMod.IComponent AsIComponent()
    {
      return CNRemote.ClrUtils.Wrap<CNCompMod.IComponent>(_ToolBarButton);
    }

    [DispId(0x00000023)]
    public IDisposable AsIDisposable()
    {
      return CNRemote.ClrUtils.Wrap<IDisposable>(_ToolBarButton);
    }

    [DispId(0x00000024)]
    public new Type GetType()
    {
      // Reports the wrapped button's runtime type, whereas GetWrappedType reports the wrapper's
      // own type.
      return (Type)_ToolBarButton.GetType();
    }

    [DispId(0x00000025)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(0x00000026)]
    public object Unwrap()
    {
      return _ToolBarButton;
    }

    [DispId(0x00000027)]
    public IntPtr AsPointer()
    {
      return CNRemote.ClrUtils.AsPointer(_ToolBarButton);
    }

    [DispId(0x00000028)]
    public ClrObject AsClrObject()
    {
      return CNRemote.ClrUtils.AsClrObject(_ToolBarButton);
    }

    #endregion METHODS
  }
}
