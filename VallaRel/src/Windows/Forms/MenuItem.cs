/*
 * Wraps one System.Windows.Forms.MenuItem and forwards its properties and most methods to that
 * inner item, converting arguments and results between the library types and the VallaRel wrapper
 * types on the way. Implicit conversions move values into and out of the wrapper and to and from
 * ClrObject, and each one maps null to null. Events can be hooked in three ways: as managed
 * handlers adapted into library delegates and passed through ClrEventCallbacks.Instance, as a
 * DelphiObject with a function pointer, or as a DelphiObject with a Delegate, the last two
 * registered there under the event's name. Each Add has a matching Remove taking the same event
 * name and inner item.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Inside this namespace the bare name MenuItem means this wrapper, so the library type is
    /// always written with its full System.Windows.Forms prefix. The DispId attribute gives each
    /// member, overloads included, its own COM dispatch identifier counting up from 0, so
    /// renumbering or inserting members changes what existing dispatch callers bind to.
    /// </summary>
    public class MenuItem : IClrObject
    {
        /// <summary>
        /// The wrapped library item. Every member except GetWrappedType reads it without a null
        /// check, so a wrapper only works over a non-null item, which is why the conversions below
        /// return null instead of wrapping null.
        /// </summary>
        private System.Windows.Forms.MenuItem _MenuItem = default;

        /// <summary>
        /// Keeps the given item by reference without copying it, so changes made through this
        /// wrapper show on that item and through any other wrapper over it.
        /// </summary>
        public MenuItem(System.Windows.Forms.MenuItem menuItem)
        {
            _MenuItem = menuItem;
        }

        public MenuItem()
        {
            _MenuItem = new System.Windows.Forms.MenuItem();
        }

        public MenuItem(string text)
        {
            _MenuItem = new System.Windows.Forms.MenuItem(text);
        }

        /// <summary>
        /// A lambda that closes over onClick adapts it: the library raises Click into the lambda,
        /// and the lambda calls onClick with sender and arguments cast through. This adapter goes
        /// straight into the library constructor, not through KeepHandler as Add_Click does.
        /// </summary>
        public MenuItem(string text, EventHandler onClick)
        {
            _MenuItem = new System.Windows.Forms.MenuItem(text, new System.EventHandler((System.Object sender, System.EventArgs e) => { onClick((object)sender, (EventArgs)e); }));
        }

        /// <summary>
        /// Same adaptation as the two-argument form, with the shortcut passed straight to the
        /// library constructor.
        /// </summary>
        public MenuItem(string text, EventHandler onClick, System.Windows.Forms.Shortcut shortcut)
        {
            _MenuItem = new System.Windows.Forms.MenuItem(text, new System.EventHandler((System.Object sender, System.EventArgs e) => { onClick((object)sender, (EventArgs)e); }), (System.Windows.Forms.Shortcut)shortcut);
        }

        /// <summary>
        /// The MenuItemArray conversion turns items into a library MenuItem array, and the library
        /// constructor makes those items the submenu of the new item.
        /// </summary>
        public MenuItem(string text, MenuItemArray items)
        {
            _MenuItem = new System.Windows.Forms.MenuItem(text, (System.Windows.Forms.MenuItem[])items);
        }

        /// <summary>
        /// Each of the three handlers gets its own adapter lambda closing over it. The arguments
        /// keep the library constructor's order, with merge type and merge order first and the
        /// submenu items last.
        /// </summary>
        public MenuItem(System.Windows.Forms.MenuMerge mergeType, int mergeOrder, System.Windows.Forms.Shortcut shortcut, string text, EventHandler onClick, EventHandler onPopup, EventHandler onSelect, MenuItemArray items)
        {
            _MenuItem = new System.Windows.Forms.MenuItem((System.Windows.Forms.MenuMerge)mergeType, mergeOrder, (System.Windows.Forms.Shortcut)shortcut, text, new System.EventHandler((System.Object sender, System.EventArgs e) => { onClick((object)sender, (EventArgs)e); }), new System.EventHandler((System.Object sender, System.EventArgs e) => { onPopup((object)sender, (EventArgs)e); }), new System.EventHandler((System.Object sender, System.EventArgs e) => { onSelect((object)sender, (EventArgs)e); }), (System.Windows.Forms.MenuItem[])items);
        }

        /// <summary>
        /// Unwraps menu to a library MenuItem with ClrUtils.UnWrap and chains to the wrapping
        /// constructor, so the new wrapper shares the item inside menu rather than creating a new
        /// one.
        /// </summary>
        public MenuItem(Menu menu) : this(ClrUtils.UnWrap<System.Windows.Forms.MenuItem>(menu))
        {
        }

        /// <summary>
        /// Builds a fresh wrapper on every conversion, so two reads of the same library item give
        /// distinct wrapper objects, and comparing them by reference gives false even though both
        /// wrap one item.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.MenuItem(System.Windows.Forms.MenuItem menuItem)
        {
            return menuItem != null ? new MenuItem(menuItem) : (MenuItem) null;
        }

        /// <summary>
        /// Hands back the very item the wrapper holds, so library calls on the result act on the
        /// same menu entry. The casts to System.Windows.Forms.MenuItem in this class and in the
        /// collection wrapper rely on this conversion, so a null wrapper reaches the library as
        /// null.
        /// </summary>
        public static implicit operator System.Windows.Forms.MenuItem(VallaRel.Windows.Forms.MenuItem menuItem)
        {
            return menuItem != null ? menuItem._MenuItem : (System.Windows.Forms.MenuItem) null;
        }

        /// <summary>
        /// The payload from ClrUtils.UnwrapObject is cast to the library type, and that cast throws
        /// InvalidCastException when the ClrObject holds some other kind of object.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.MenuItem(VallaRel.ClrObject rObject)
        {
            return !(rObject == (ClrObject)null) ? new MenuItem((System.Windows.Forms.MenuItem)ClrUtils.UnwrapObject(rObject)) : (MenuItem) null;
        }

        /// <summary>
        /// Puts the inner item, not this wrapper, into the ClrObject, so converting back through
        /// the operator above yields a new wrapper over the same item.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Forms.MenuItem menuItem)
        {
            return menuItem != null ? ClrUtils.AsClrObject((object)menuItem._MenuItem) : (ClrObject) null;
        }

        /// <summary>
        /// These properties read and write straight through to the inner item with no caching, so
        /// they always show its current state, including changes made by library code or by other
        /// wrappers.
        /// </summary>
        [DispId(0)]
        public bool BarBreak
        {
            get { return _MenuItem.BarBreak; }
            set { _MenuItem.BarBreak = value; }
        }

        [DispId(1)]
        public bool Break
        {
            get { return _MenuItem.Break; }
            set { _MenuItem.Break = value; }
        }

        [DispId(2)]
        public bool Checked
        {
            get { return _MenuItem.Checked; }
            set { _MenuItem.Checked = value; }
        }

        [DispId(3)]
        public bool DefaultItem
        {
            get { return _MenuItem.DefaultItem; }
            set { _MenuItem.DefaultItem = value; }
        }

        [DispId(4)]
        public bool OwnerDraw
        {
            get { return _MenuItem.OwnerDraw; }
            set { _MenuItem.OwnerDraw = value; }
        }

        [DispId(5)]
        public bool Enabled
        {
            get { return _MenuItem.Enabled; }
            set { _MenuItem.Enabled = value; }
        }

        /// <summary>
        /// Setting Index moves the item within its parent's collection in the library. The wrapper
        /// adds no range check of its own, so out-of-range values are handled by the library.
        /// </summary>
        [DispId(6)]
        public int Index
        {
            get { return _MenuItem.Index; }
            set { _MenuItem.Index = value; }
        }

        [DispId(7)]
        public bool IsParent
        {
            get { return _MenuItem.IsParent; }
        }

        [DispId(8)]
        public bool MdiList
        {
            get { return _MenuItem.MdiList; }
            set { _MenuItem.MdiList = value; }
        }

        [DispId(9)]
        public System.Windows.Forms.MenuMerge MergeType
        {
            get { return _MenuItem.MergeType; }
            set { _MenuItem.MergeType = value; }
        }

        [DispId(10)]
        public int MergeOrder
        {
            get { return _MenuItem.MergeOrder; }
            set { _MenuItem.MergeOrder = value; }
        }

        [DispId(11)]
        public Char Mnemonic
        {
            get { return (Char)_MenuItem.Mnemonic; }
        }

        [DispId(12)]
        public Menu Parent
        {
            get { return (Menu)_MenuItem.Parent; }
        }

        [DispId(13)]
        public bool RadioCheck
        {
            get { return _MenuItem.RadioCheck; }
            set { _MenuItem.RadioCheck = value; }
        }

        [DispId(14)]
        public string Text
        {
            get { return _MenuItem.Text; }
            set { _MenuItem.Text = value; }
        }

        [DispId(15)]
        public System.Windows.Forms.Shortcut Shortcut
        {
            get { return _MenuItem.Shortcut; }
            set { _MenuItem.Shortcut = value; }
        }

        [DispId(16)]
        public bool ShowShortcut
        {
            get { return _MenuItem.ShowShortcut; }
            set { _MenuItem.ShowShortcut = value; }
        }

        [DispId(17)]
        public bool Visible
        {
            get { return _MenuItem.Visible; }
            set { _MenuItem.Visible = value; }
        }

        [DispId(18)]
        public IntPtr Handle
        {
            get { return (IntPtr)_MenuItem.Handle; }
        }

        /// <summary>
        /// Goes through this class's implicit conversion, so a null from the library comes back as
        /// null and a found item comes back in a fresh wrapper.
        /// </summary>
        [DispId(19)]
        public MenuItem MdiListItem
        {
            get { return (MenuItem)_MenuItem.MdiListItem; }
        }

        [DispId(20)]
        public string Name
        {
            get { return _MenuItem.Name; }
            set { _MenuItem.Name = value; }
        }

        /// <summary>
        /// Goes through the Menu_MenuItemCollection implicit conversion, giving a new collection
        /// wrapper on each read over the library's live collection, so items added through it
        /// appear in this item's submenu.
        /// </summary>
        [DispId(21)]
        public Menu_MenuItemCollection MenuItems
        {
            get { return (Menu_MenuItemCollection)_MenuItem.MenuItems; }
        }

        [DispId(22)]
        public object Tag
        {
            get { return _MenuItem.Tag; }
            set { _MenuItem.Tag = value; }
        }

        /// <summary>
        /// Uses the same library Tag as the Tag property, converting with ClrUtils.AsClrObject on
        /// read and ClrUtils.UnwrapObject on write, so a value set through either property can be
        /// read through the other.
        /// </summary>
        [DispId(23)]
        public VallaRel.ClrObject Tag_
        {
            get { return ClrUtils.AsClrObject((object)_MenuItem.Tag); }
            set { _MenuItem.Tag = (object)ClrUtils.UnwrapObject(value); }
        }

        /// <summary>
        /// ClrUtils.Wrap and UnWrap convert between the VallaRel and System.ComponentModel ISite
        /// types, and the setter hands the unwrapped site straight to the library.
        /// </summary>
        [DispId(24)]
        public VallaRel.ComponentModel.ISite Site
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_MenuItem.Site); }
            set { _MenuItem.Site = (System.ComponentModel.ISite)ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [DispId(25)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_MenuItem.Container); }
        }

        /// <summary>
        /// Does nothing for a null handler. Otherwise it builds an adapter lambda and passes it to
        /// KeepHandler along with the event name, the inner item and the original handler, then
        /// attaches whatever delegate KeepHandler returns to the library Click event. DrawItem,
        /// MeasureItem, Popup, Select and Disposed repeat this pattern.
        /// </summary>
        [DispId(26)]
        public void Add_Click(EventHandler Event)
        {
            if ((object)Event != null) _MenuItem.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _MenuItem, Event, new System.EventHandler((System.Object sender, System.EventArgs e)
            => { Event.Invoke((object)sender, (EventArgs)e); }));
        }

        /// <summary>
        /// The adapter built here is a different lambda from the one built in Add_Click, so the two
        /// delegates never compare equal. The library event therefore loses a subscriber only if
        /// TakeHandler, given the same name, item and handler, returns the delegate that was
        /// attached earlier.
        /// </summary>
        [DispId(27)]
        public void Remove_Click(EventHandler Event)
        {
            if ((object)Event != null) _MenuItem.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _MenuItem, Event, new System.EventHandler((System.Object sender, System.EventArgs e)
            => { Event.Invoke((object)sender, (EventArgs)e); }));
        }

        /// <summary>
        /// Registers the DelphiObject and FunctionPointer with ClrEventCallbacks under the name
        /// "Click" and the inner item. There is no null check here, and this class attaches nothing
        /// to the library event itself for this overload.
        /// </summary>
        [DispId(28)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", (object)_MenuItem, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer, together with the name and the inner item, goes to the
        /// unregister call; the DelphiObject given to Add_Click is not part of it.
        /// </summary>
        [DispId(29)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", (object)_MenuItem, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer overload, but with a managed Delegate where the
        /// function pointer was. Its Remove passes that delegate alone with the name and item.
        /// </summary>
        [DispId(30)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", (object)_MenuItem, DelphiObject, ADelegate);
        }

        [DispId(31)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", (object)_MenuItem, ADelegate);
        }

        /// <summary>
        /// Same adaptation as Add_Click, with the adapter typed as the library DrawItemEventHandler
        /// and the DrawItemEventArgs cast through to the caller's handler. The library raises
        /// DrawItem only for items whose OwnerDraw is true.
        /// </summary>
        [DispId(32)]
        public void Add_DrawItem(DrawItemEventHandler Event)
        {
            if ((object)Event != null) _MenuItem.DrawItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _MenuItem, Event, new System.Windows.Forms.DrawItemEventHandler((System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
            => { Event.Invoke((object)sender, (DrawItemEventArgs)e); }));
        }

        [DispId(33)]
        public void Remove_DrawItem(DrawItemEventHandler Event)
        {
            if ((object)Event != null) _MenuItem.DrawItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _MenuItem, Event, new System.Windows.Forms.DrawItemEventHandler((System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
            => { Event.Invoke((object)sender, (DrawItemEventArgs)e); }));
        }

        [DispId(34)]
        public void Add_DrawItem(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", (object)_MenuItem, DelphiObject, FunctionPointer);
        }

        [DispId(35)]
        public void Remove_DrawItem(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", (object)_MenuItem, FunctionPointer);
        }

        [DispId(36)]
        public void Add_DrawItem(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", (object)_MenuItem, DelphiObject, ADelegate);
        }

        [DispId(37)]
        public void Remove_DrawItem(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", (object)_MenuItem, ADelegate);
        }

        /// <summary>
        /// The library also raises MeasureItem only for owner-drawn items, so a handler can supply
        /// the item's size before it is drawn. Registration follows the Add_Click pattern.
        /// </summary>
        [DispId(38)]
        public void Add_MeasureItem(VallaRel.Windows.Forms.MeasureItemEventHandler Event)
        {
            if ((object)Event != null) _MenuItem.MeasureItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _MenuItem, Event, new System.Windows.Forms.MeasureItemEventHandler((System.Object sender, System.Windows.Forms.MeasureItemEventArgs e)
            => { Event.Invoke((object)sender, (MeasureItemEventArgs)e); }));
        }

        [DispId(39)]
        public void Remove_MeasureItem(VallaRel.Windows.Forms.MeasureItemEventHandler Event)
        {
            if ((object)Event != null) _MenuItem.MeasureItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _MenuItem, Event, new System.Windows.Forms.MeasureItemEventHandler((System.Object sender, System.Windows.Forms.MeasureItemEventArgs e)
            => { Event.Invoke((object)sender, (MeasureItemEventArgs)e); }));
        }

        [DispId(40)]
        public void Add_MeasureItem(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", (object)_MenuItem, DelphiObject, FunctionPointer);
        }

        [DispId(41)]
        public void Remove_MeasureItem(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", (object)_MenuItem, FunctionPointer);
        }

        [DispId(42)]
        public void Add_MeasureItem(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", (object)_MenuItem, DelphiObject, ADelegate);
        }

        [DispId(43)]
        public void Remove_MeasureItem(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", (object)_MenuItem, ADelegate);
        }

        /// <summary>
        /// The library raises Popup before the item's submenu is shown. Registration is the same as
        /// for Click.
        /// </summary>
        [DispId(44)]
        public void Add_Popup(EventHandler Event)
        {
            if ((object)Event != null) _MenuItem.Popup += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Popup", _MenuItem, Event, new System.EventHandler((System.Object sender, System.EventArgs e)
            => { Event.Invoke((object)sender, (EventArgs)e); }));
        }

        [DispId(45)]
        public void Remove_Popup(EventHandler Event)
        {
            if ((object)Event != null) _MenuItem.Popup -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Popup", _MenuItem, Event, new System.EventHandler((System.Object sender, System.EventArgs e)
            => { Event.Invoke((object)sender, (EventArgs)e); }));
        }

        [DispId(46)]
        public void Add_Popup(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Popup", (object)_MenuItem, DelphiObject, FunctionPointer);
        }

        [DispId(47)]
        public void Remove_Popup(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Popup", (object)_MenuItem, FunctionPointer);
        }

        [DispId(48)]
        public void Add_Popup(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Popup", (object)_MenuItem, DelphiObject, ADelegate);
        }

        [DispId(49)]
        public void Remove_Popup(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Popup", (object)_MenuItem, ADelegate);
        }

        /// <summary>
        /// Raised when the item is highlighted, and also by PerformSelect below. Registration
        /// mirrors Add_Click.
        /// </summary>
        [DispId(50)]
        public void Add_Select(EventHandler Event)
        {
            if ((object)Event != null) _MenuItem.Select += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Select", _MenuItem, Event, new System.EventHandler((System.Object sender, System.EventArgs e)
            => { Event.Invoke((object)sender, (EventArgs)e); }));
        }

        [DispId(51)]
        public void Remove_Select(EventHandler Event)
        {
            if ((object)Event != null) _MenuItem.Select -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Select", _MenuItem, Event, new System.EventHandler((System.Object sender, System.EventArgs e)
            => { Event.Invoke((object)sender, (EventArgs)e); }));
        }

        [DispId(52)]
        public void Add_Select(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Select", (object)_MenuItem, DelphiObject, FunctionPointer);
        }

        [DispId(53)]
        public void Remove_Select(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Select", (object)_MenuItem, FunctionPointer);
        }

        [DispId(54)]
        public void Add_Select(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Select", (object)_MenuItem, DelphiObject, ADelegate);
        }

        [DispId(55)]
        public void Remove_Select(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Select", (object)_MenuItem, ADelegate);
        }

        /// <summary>
        /// Raised when the inner item is disposed, including through Dispose below. The
        /// registration key uses the inner item rather than the wrapper, so all wrappers over one
        /// item pass the same key.
        /// </summary>
        [DispId(56)]
        public void Add_Disposed(EventHandler Event)
        {
            if ((object)Event != null) _MenuItem.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _MenuItem, Event, new System.EventHandler((System.Object sender, System.EventArgs e)
            => { Event.Invoke((object)sender, (EventArgs)e); }));
        }

        [DispId(57)]
        public void Remove_Disposed(EventHandler Event)
        {
            if ((object)Event != null) _MenuItem.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _MenuItem, Event, new System.EventHandler((System.Object sender, System.EventArgs e)
            => { Event.Invoke((object)sender, (EventArgs)e); }));
        }

        [DispId(58)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_MenuItem, DelphiObject, FunctionPointer);
        }

        [DispId(59)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_MenuItem, FunctionPointer);
        }

        [DispId(60)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_MenuItem, DelphiObject, ADelegate);
        }

        [DispId(61)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_MenuItem, ADelegate);
        }

        /// <summary>
        /// Returns a wrapper, built by the implicit conversion, over a new library item that the
        /// library copies from this one.
        /// </summary>
        [DispId(62)]
        public VallaRel.Windows.Forms.MenuItem CloneMenu()
        {
            return (MenuItem)_MenuItem.CloneMenu();
        }

        /// <summary>
        /// The parameterless form returns a new merged copy and leaves this item unchanged, while
        /// the overloads that take a source merge that source into this item in place.
        /// </summary>
        [DispId(63)]
        public VallaRel.Windows.Forms.MenuItem MergeMenu()
        {
            return (MenuItem)_MenuItem.MergeMenu();
        }

        /// <summary>
        /// The source is unwrapped by the implicit conversion, so a null wrapper reaches the
        /// library as null.
        /// </summary>
        [DispId(64)]
        public void MergeMenu(MenuItem itemSrc)
        {
            _MenuItem.MergeMenu((System.Windows.Forms.MenuItem)itemSrc);
        }

        /// <summary>
        /// Raises the library Click event as if the item were chosen, so adapters attached by
        /// Add_Click run.
        /// </summary>
        [DispId(65)]
        public void PerformClick()
        {
            _MenuItem.PerformClick();
        }

        [DispId(66)]
        public void PerformSelect()
        {
            _MenuItem.PerformSelect();
        }

        [DispId(67)]
        public override string ToString()
        {
            return _MenuItem.ToString();
        }

        /// <summary>
        /// Both arguments go to the library unchanged, and the result, which can be null, comes
        /// back through the implicit conversion.
        /// </summary>
        [DispId(68)]
        public VallaRel.Windows.Forms.MenuItem FindMenuItem(int type, IntPtr value)
        {
            return (MenuItem)_MenuItem.FindMenuItem(type, (System.IntPtr)value);
        }

        [DispId(69)]
        public VallaRel.Windows.Forms.ContextMenu GetContextMenu()
        {
            return (ContextMenu)_MenuItem.GetContextMenu();
        }

        [DispId(70)]
        public VallaRel.Windows.Forms.MainMenu GetMainMenu()
        {
            return (MainMenu)_MenuItem.GetMainMenu();
        }

        [DispId(71)]
        public void MergeMenu(Menu menuSrc)
        {
            _MenuItem.MergeMenu((System.Windows.Forms.Menu)menuSrc);
        }

        /// <summary>
        /// Disposes the inner item but keeps the reference, so this wrapper and any other wrapper
        /// over the item still point at the disposed object.
        /// </summary>
        [DispId(72)]
        public void Dispose()
        {
            _MenuItem.Dispose();
        }

        /// <summary>
        /// The library Menu derives from MarshalByRefObject through Component, which is where these
        /// lifetime methods come from. The forms ending in an underscore return the same result
        /// wrapped as a ClrObject.
        /// </summary>
        [DispId(73)]
        public object GetLifetimeService()
        {
            return _MenuItem.GetLifetimeService();
        }

        [DispId(74)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            return (ClrObject)ClrUtils.AsClrObject((object)_MenuItem.GetLifetimeService());
        }

        [DispId(75)]
        public object InitializeLifetimeService()
        {
            return _MenuItem.InitializeLifetimeService();
        }

        [DispId(76)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            return (ClrObject)ClrUtils.AsClrObject((object)_MenuItem.InitializeLifetimeService());
        }

        [DispId(77)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_MenuItem.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject, and the result is then passed to
        /// the inner item's Equals, which the library MenuItem does not override. The answer
        /// therefore depends on what UnwrapObject yields for obj.
        /// </summary>
        [DispId(78)]
        public override bool Equals(object obj)
        {
            return (bool)_MenuItem.Equals((object)ClrUtils.UnwrapObject(obj));
        }

        [DispId(79)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return (bool)_MenuItem.Equals((object)ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the inner item, so hashing agrees with the forwarded Equals.
        /// </summary>
        [DispId(80)]
        public override int GetHashCode()
        {
            return (int)_MenuItem.GetHashCode();
        }

        /// <summary>
        /// These views pass the inner item to ClrUtils.Wrap typed as a base class or interface it
        /// has: Menu, IComponent or IDisposable.
        /// </summary>
        [DispId(81)]
        public VallaRel.Windows.Forms.Menu AsMenu()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.Menu>(_MenuItem);
        }

        [DispId(82)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_MenuItem);
        }

        [DispId(83)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_MenuItem);
        }

        /// <summary>
        /// Declared with new, so it hides object.GetType only when called through this type, where
        /// it gives the inner item's type; a call through an object reference still gets the
        /// wrapper's type.
        /// </summary>
        [DispId(84)]
        public new Type GetType()
        {
            return (Type)_MenuItem.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type. The call to base.GetType skips the hiding
        /// GetType above, which reports the inner item's type.
        /// </summary>
        [DispId(85)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner item itself, the same reference the implicit conversion to the library
        /// type gives.
        /// </summary>
        [DispId(86)]
        public object Unwrap()
        {
            return _MenuItem;
        }

        /// <summary>
        /// AsPointer and AsClrObject below pass the inner item, not this wrapper, to ClrUtils.
        /// </summary>
        [DispId(87)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MenuItem);
        }

        [DispId(88)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MenuItem);
        }
    }
}
