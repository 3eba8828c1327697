/*
 * Wraps a System.Windows.Forms.Menu so that callers outside the CLR can reach it member by member,
 * with each property and method forwarding to the single stored menu. Values that cross the
 * boundary are converted in one of two ways: by the implicit operators declared here and on
 * sibling wrapper types, or by the ClrUtils helpers that wrap, unwrap and box objects as
 * ClrObject. The DispId attributes give every public member a fixed dispatch id in one consecutive
 * run from 0x00 to 0x24. Late-bound callers use these ids in place of names, so the ids must stay
 * unique and unchanged when members are added.
 */
using System;
using System.Runtime.InteropServices;

using CNCompMod = VallaRel.ComponentModel;
using CNRemote = VallaRel.Common;
using CNRun = VallaRel.Runtime;

namespace VallaRel.Windows.Forms
{
  public class Menu : IClrObject
  {
    #region FIELDS

    /// <summary>
    /// The wrapped menu. Every member dereferences it without a null check, so a wrapper built
    /// around null throws NullReferenceException on first use.
    /// </summary>
    private System.Windows.Forms.Menu _Menu;
    #endregion FIELDS

    #region CONSTRUCTORS

    public Menu(System.Windows.Forms.Menu menu)
    {
      _Menu = menu;
    }

    /// <summary>
    /// Unwraps the component wrapper to a WinForms Menu and chains to the first constructor, so the
    /// component should stand for a Menu.
    /// </summary>
    public Menu(CNCompMod.Component component) : this(CNRemote.ClrUtils.UnWrap<System.Windows.Forms.Menu>(component))
    {

    }

    #endregion CONSTRUCTORS

    #region OPERATORS

    /// <summary>
    /// Null maps to null rather than to a wrapper around null. This lets getters elsewhere return a
    /// wrapped Menu straight from WinForms properties that may be empty.
    /// </summary>
    public static implicit operator Menu(System.Windows.Forms.Menu menu)
    {
      if (menu != null)
        return new Menu(menu);
      else
        return null;
    }

    /// <summary>
    /// Lets a wrapper be passed wherever WinForms expects a Menu, as MergeMenu does below. A null
    /// wrapper yields a null menu.
    /// </summary>
    public static implicit operator System.Windows.Forms.Menu(Menu menu)
    {
      if ((menu != null))
        return menu._Menu;
      else
        return null;
    }

    /// <summary>
    /// Unwraps the boxed object and casts it, so a ClrObject holding anything other than a Menu
    /// throws InvalidCastException here.
    /// </summary>
    public static implicit operator Menu(ClrObject rObject)
    {
      if (rObject != null)
        return new Menu((System.Windows.Forms.Menu)CNRemote.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(Menu menu)
    {
      if (menu != null)
        return CNRemote.ClrUtils.AsClrObject(menu._Menu);
      else
        return null;
    }

    #endregion OPERATORS

    #region PROPERTIES

    [DispId(0x00000000)]
    public System.IntPtr Handle
    {
      get
      { return this._Menu.Handle; }
    }

    [DispId(0x00000001)]
    public bool IsParent
    {
      get
      { return this._Menu.IsParent; }
    }

    [DispId(0x00000002)]
    public MenuItem MdiListItem
    {
      // The WinForms MenuItem result becomes the MenuItem wrapper through that type's implicit
      // conversion.
      get
      { return this._Menu.MdiListItem; }
    }

    [DispId(0x00000003)]
    public string Name
    {
      get
      { return this._Menu.Name; }
      set
      { this._Menu.Name = value; }
    }

    [DispId(0x00000004)]
    public Menu_MenuItemCollection MenuItems
    {
      get
      { return this._Menu.MenuItems; }
    }

    [DispId(0x00000005)]
    public object Tag
    {
      get
      { return this._Menu.Tag; }
      set
      { this._Menu.Tag = value; }
    }
      /// <summary>
      /// Uses the same Tag slot as Tag above, but boxes the value as a ClrObject on read and
      /// unwraps it on write. A value set through one property is therefore visible through the
      /// other.
      /// </summary>
      [DispId(0x00000006)]
    public ClrObject Tag_
    {
      get
      { return CNRemote.ClrUtils.AsClrObject(this._Menu.Tag); }
      set
      { this._Menu.Tag = CNRemote.ClrUtils.UnwrapObject(value); }
    }

    [DispId(0x00000007)]
    public CNCompMod.ISite Site
    {
      get
      { return CNRemote.ClrUtils.Wrap<CNCompMod.ISite>(this._Menu.Site); }
      set
      { this._Menu.Site = CNRemote.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
    }

    [DispId(0x00000008)]
    public CNCompMod.IContainer Container
    {
      get
      { return CNRemote.ClrUtils.Wrap<CNCompMod.IContainer>(this._Menu.Container); }
    }

    #endregion PROPERTIES

    #region EVENTS

    [DispId(0x00000009)]
    public void Add_Disposed(EventHandler Event)
    {
      // Wraps the caller's handler in a lambda, and KeepHandler records it under the event name
      // and this menu before returning the delegate that gets subscribed. A null handler is
      // ignored.
      if (Event != null) this._Menu.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._Menu, Event, (System.EventHandler)((object sender, System.EventArgs e) => { Event(sender, e); }));
    }

    [DispId(0x0000000a)]
    public void Remove_Disposed(EventHandler Event)
    {
      // The fresh lambda built here is a different delegate from the one subscribed, because each
      // captures its own closure. The -= therefore detaches something only if TakeHandler returns
      // the delegate that KeepHandler recorded for the same name, menu and handler.
      if (Event != null) this._Menu.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._Menu, Event, (System.EventHandler)((object sender, System.EventArgs e) => { Event(sender, e); }));
    }
    
    [DispId(0x0000000b)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Unlike the handler overloads above, this registers a raw object and function pointer pair
      // with the shared callback registry and does no null check.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._Menu, DelphiObject, FunctionPointer);
    }

    [DispId(0x0000000c)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._Menu, FunctionPointer);
    }

    [DispId(0x0000000d)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._Menu, DelphiObject, ADelegate);
    }

    [DispId(0x0000000e)]
    public void Remove_Disposed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._Menu, ADelegate);
    }

    #endregion EVENTS

    #region METHODS

    [DispId(0x0000000f)]
    public MenuItem FindMenuItem(int type, IntPtr value)
    {
      return this._Menu.FindMenuItem(type, value);
    }

    [DispId(0x00000010)]
    public ContextMenu GetContextMenu()
    {
      return this._Menu.GetContextMenu();
    }

    [DispId(0x00000011)]
    public MainMenu GetMainMenu()
    {
      return this._Menu.GetMainMenu();
    }

    [DispId(0x00000012)]
    public void MergeMenu(Menu menuSrc)
    {
      // menuSrc goes through the implicit conversion to System.Windows.Forms.Menu, so a null
      // wrapper reaches MergeMenu as null.
      this._Menu.MergeMenu(menuSrc);
    }

    [DispId(0x00000013)]
    public override string ToString()
    {
      return this._Menu.ToString();
    }

    [DispId(0x00000014)]
    public void Dispose()
    {
      this._Menu.Dispose();
    }

    [DispId(0x00000015)]
    public object GetLifetimeService()
    {
      return this._Menu.GetLifetimeService();
    }

    [DispId(0x00000016)]
    public ClrObject GetLifetimeService_()
    {
      return CNRemote.ClrUtils.AsClrObject(this._Menu.GetLifetimeService());
    }

    [DispId(0x00000017)]
    public object InitializeLifetimeService()
    {
      return this._Menu.InitializeLifetimeService();
    }

    [DispId(0x00000018)]
    public ClrObject InitializeLifetimeService_()
    {
      return CNRemote.ClrUtils.AsClrObject(this._Menu.InitializeLifetimeService());
    }


    [DispId(0x00000019)]
    public CNRun.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      return (CNRun.Remoting.ObjRef)this._Menu.CreateObjRef((System.Type)requestedType);
    }

    [DispId(0x0000001a)]
    public override bool Equals(object obj)
    {
      // The argument goes through UnwrapObject first, so the wrapped menu's Equals compares
      // against the unwrapped value rather than against the wrapper itself.
      return _Menu.Equals(CNRemote.ClrUtils.UnwrapObject(obj));
    }

    [DispId(0x0000001b)]
    public bool Equals(ClrObject obj)
    {
      return _Menu.Equals(CNRemote.ClrUtils.UnwrapObject(obj));
    }

    [DispId(0x0000001c)]
    public override int GetHashCode()
    {
      // Hashes the wrapped menu, which keeps the hash consistent with Equals, since Equals also
      // compares the wrapped menu.
      return _Menu.GetHashCode();
    }

    [DispId(0x0000001d)]
    public CNCompMod.Component AsComponent()
    {
      return CNRemote.ClrUtils.Wrap<CNCompMod.Component>(_Menu);
    }

    [DispId(0x0000001e)]
    public CNCompMod.IComponent AsIComponent()
    {
      return CNRemote.ClrUtils.Wrap<CNCompMod.IComponent>(_Menu);
    }

    [DispId(0x0000001f)]
    public IDisposable AsIDisposable()
    {
      return CNRemote.ClrUtils.Wrap<IDisposable>(_Menu);
    }

    [DispId(0x00000020)]
    public new Type GetType()
    {
      // Hides object.GetType to report the wrapped menu's runtime type, whereas GetWrappedType
      // below reports the wrapper's own type.
      return (Type)_Menu.GetType();
    }

    [DispId(0x00000021)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(0x00000022)]
    public object Unwrap()
    {
      return _Menu;
    }

    [DispId(0x00000023)]
    public IntPtr AsPointer()
    {
      return CNRemote.ClrUtils.AsPointer(_Menu);
    }

    [DispId(0x00000024)]
    public ClrObject AsClrObject()
    {
      return CNRemote.ClrUtils.AsClrObject(_Menu);
    }

    #endregion METHODS
  }
}
