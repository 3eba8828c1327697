/*
 * Wraps one native Windows Forms context menu so an outside caller can read and set its
 * properties, show it, hook its events and view it as other wrapper types. Every member forwards
 * to the single private field holding the native menu. Values cross the boundary through the
 * implicit operators declared here or through the ClrUtils helpers. Events can be attached in
 * three ways: a managed handler, an object plus a function pointer, or an object plus a delegate.
 * Each of these goes to ClrEventCallbacks, keyed by the event name and the native menu.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel.Design;
using VallaRel.Common;
using System.ServiceModel.Activation;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;

#pragma warning disable 0067, 0169

namespace VallaRel.Windows.Forms
{
    public class ContextMenu : IClrObject
    {
        /// <summary>
        /// The one piece of state; every property, event and method below reads or calls through
        /// it, and Unwrap hands it out directly.
        /// </summary>
        private System.Windows.Forms.ContextMenu _ContextMenu;

        /// <summary>
        /// A null menu is stored unchanged. Every member then dereferences it and fails with a
        /// NullReferenceException, so null is only safe to pass if the wrapper is never used.
        /// </summary>
        public ContextMenu(System.Windows.Forms.ContextMenu contextMenu)
        {
            _ContextMenu = contextMenu;
        }

        public ContextMenu()
        {
            _ContextMenu = new System.Windows.Forms.ContextMenu();
        }

        /// <summary>
        /// The array is cast to a native MenuItem array before construction, so the native menu
        /// starts out with those items as its children.
        /// </summary>
        public ContextMenu(MenuItemArray menuItems)
        {
            _ContextMenu = new System.Windows.Forms.ContextMenu((System.Windows.Forms.MenuItem[])menuItems);
        }

        /// <summary>
        /// Chains to the first constructor, so the wrapper holds whatever native ContextMenu
        /// ClrUtils.UnWrap extracts from the given Menu, not a copy.
        /// </summary>
        public ContextMenu(Menu menu) : this(ClrUtils.UnWrap<System.Windows.Forms.ContextMenu>(menu))
        {
        }

        /// <summary>
        /// Builds a fresh wrapper on every conversion. Converting the same native menu twice gives
        /// two distinct wrappers around one menu; null maps to null rather than to a wrapper around
        /// nothing.
        /// </summary>
        public static implicit operator ContextMenu(System.Windows.Forms.ContextMenu contextMenu)
        {
            if (contextMenu != null)
            {
                return new ContextMenu(contextMenu);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the wrapped native menu itself, so changes made through the result are seen
        /// through this wrapper too.
        /// </summary>
        public static implicit operator System.Windows.Forms.ContextMenu(ContextMenu contextMenu)
        {
            if (contextMenu != null)
            {
                return contextMenu._ContextMenu;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object is cast to the native ContextMenu type, so a ClrObject holding
        /// anything else fails with an InvalidCastException at this line.
        /// </summary>
        public static implicit operator ContextMenu(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ContextMenu((System.Windows.Forms.ContextMenu)(ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ContextMenu contextMenu)
        {
            if (contextMenu != null)
            {
                return ClrUtils.AsClrObject(contextMenu._ContextMenu);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The dispatch ids run from 0 to 52 in member order. Late-bound callers address members by
        /// these numbers, so changing or reusing an id changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public Control SourceControl
        {
            get
            {
                return (Control)_ContextMenu.SourceControl;
            }
        }

        [DispId(1)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return _ContextMenu.RightToLeft;
            }
            set
            {
                _ContextMenu.RightToLeft = value;
            }
        }

        [DispId(2)]
        public IntPtr Handle
        {
            get
            {
                return (IntPtr)_ContextMenu.Handle;
            }
        }

        [DispId(3)]
        public Boolean IsParent
        {
            get
            {
                return _ContextMenu.IsParent;
            }
        }

        [DispId(4)]
        public MenuItem MdiListItem
        {
            get
            {
                return (MenuItem)_ContextMenu.MdiListItem;
            }
        }

        [DispId(5)]
        public String Name
        {
            get
            {
                return _ContextMenu.Name;
            }
            set
            {
                _ContextMenu.Name = value;
            }
        }

        [DispId(6)]
        public Menu_MenuItemCollection MenuItems
        {
            get
            {
                return (Menu_MenuItemCollection)_ContextMenu.MenuItems;
            }
        }

        /// <summary>
        /// Tag and Tag_ share one native Tag slot. For example, setting Tag_ stores the result of
        /// UnwrapObject(value), and reading Tag afterwards returns that stored value, not the
        /// ClrObject that was passed in.
        /// </summary>
        [DispId(7)]
        public object Tag
        {
            get
            {
                return _ContextMenu.Tag;
            }
            set
            {
                _ContextMenu.Tag = value;
            }
        }

        [DispId(8)]
        public ClrObject Tag_
        {
            get
            {
                return ClrUtils.AsClrObject(_ContextMenu.Tag);
            }
            set
            {
                _ContextMenu.Tag = ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(9)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ContextMenu.Site);
            }
            set
            {
                _ContextMenu.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [DispId(10)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ContextMenu.Container);
            }
        }

        [DispId(11)]
        public void Add_Popup(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Popup += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Popup", _ContextMenu, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        [DispId(12)]
        public void Remove_Popup(EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new delegate that does not compare equal to the one
                // built in Add_Popup. The -= therefore detaches something only if TakeHandler
                // returns the delegate that was subscribed earlier for the same name, menu and
                // handler.
                _ContextMenu.Popup -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Popup", _ContextMenu, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        [DispId(13)]
        public void Add_Popup(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Popup", _ContextMenu, DelphiObject, FunctionPointer);
        }

        [DispId(14)]
        public void Remove_Popup(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Popup", _ContextMenu, FunctionPointer);
        }

        [DispId(15)]
        public void Add_Popup(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Popup", _ContextMenu, DelphiObject, ADelegate);
        }

        [DispId(16)]
        public void Remove_Popup(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Popup", _ContextMenu, ADelegate);
        }

        [DispId(17)]
        public void Add_Collapse(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Collapse += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Collapse", _ContextMenu, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        [DispId(18)]
        public void Remove_Collapse(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Collapse -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Collapse", _ContextMenu, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        [DispId(19)]
        public void Add_Collapse(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Collapse", _ContextMenu, DelphiObject, FunctionPointer);
        }

        [DispId(20)]
        public void Remove_Collapse(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Collapse", _ContextMenu, FunctionPointer);
        }

        [DispId(21)]
        public void Add_Collapse(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Collapse", _ContextMenu, DelphiObject, ADelegate);
        }

        [DispId(22)]
        public void Remove_Collapse(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Collapse", _ContextMenu, ADelegate);
        }

        [DispId(23)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ContextMenu, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        [DispId(24)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ContextMenu, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        [DispId(25)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ContextMenu, DelphiObject, FunctionPointer);
        }

        [DispId(26)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ContextMenu, FunctionPointer);
        }

        [DispId(27)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ContextMenu, DelphiObject, ADelegate);
        }

        [DispId(28)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ContextMenu, ADelegate);
        }

        [DispId(29)]
        public void Show(Control control, VallaRel.Drawing.Point pos)
        {
            _ContextMenu.Show((System.Windows.Forms.Control)control, (System.Drawing.Point)pos);
        }

        [DispId(30)]
        public void Show(Control control, VallaRel.Drawing.Point pos, System.Windows.Forms.LeftRightAlignment alignment)
        {
            _ContextMenu.Show((System.Windows.Forms.Control)control, (System.Drawing.Point)pos, alignment);
        }

        [DispId(31)]
        public MenuItem FindMenuItem(Int32 type, IntPtr value)
        {
            return (MenuItem)_ContextMenu.FindMenuItem(type, (IntPtr)value);
        }

        [DispId(32)]
        public ContextMenu GetContextMenu()
        {
            // The cast uses the implicit operator above, so a non-null result is a new wrapper and
            // a null result stays null.
            return (ContextMenu)_ContextMenu.GetContextMenu();
        }

        [DispId(33)]
        public MainMenu GetMainMenu()
        {
            return (MainMenu)_ContextMenu.GetMainMenu();
        }

        [DispId(34)]
        public void MergeMenu(Menu menuSrc)
        {
            _ContextMenu.MergeMenu((System.Windows.Forms.Menu)menuSrc);
        }

        [DispId(35)]
        public override String ToString()
        {
            return _ContextMenu.ToString();
        }

        [DispId(36)]
        public void Dispose()
        {
            _ContextMenu.Dispose();
        }

        [DispId(37)]
        public object GetLifetimeService()
        {
            return (object)_ContextMenu.GetLifetimeService();
        }

        [DispId(38)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ContextMenu.GetLifetimeService());
        }

        [DispId(39)]
        public object InitializeLifetimeService()
        {
            return (object)_ContextMenu.InitializeLifetimeService();
        }

        [DispId(40)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ContextMenu.InitializeLifetimeService());
        }

        [DispId(41)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_ContextMenu.CreateObjRef((System.Type)requestedType);
        }

        [DispId(42)]
        public override Boolean Equals(object obj)
        {
            return _ContextMenu.Equals((ClrUtils.UnwrapObject(obj)));
        }

        [DispId(43)]
        public Boolean Equals(ClrObject obj)
        {
            return _ContextMenu.Equals((ClrUtils.UnwrapObject(obj)));
        }

        [DispId(44)]
        public override int GetHashCode()
        {
            return _ContextMenu.GetHashCode();
        }

        /// <summary>
        /// Cast Object to VallaRel.Windows.Forms.Menu
        /// </summary>
        [DispId(45)]
        public Menu AsMenu()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Menu>(_ContextMenu);
        }

        /// <summary>
        /// Cast Object to VallaRel.ComponentModel.IComponent
        /// </summary>
        [DispId(46)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ContextMenu);
        }

        /// <summary>
        /// Cast Object to VallaRel.IDisposable
        /// </summary>
        [DispId(47)]
        public VallaRel.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ContextMenu);
        }

        [DispId(48)]
        public Type GetType()
        {
            return (Type)_ContextMenu.GetType();
        }

        /// <summary>
        /// Get the wrapper's own type
        /// </summary>
        [DispId(49)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Return Delphi-compatible object (usually original .Net Object)
        /// </summary>
        [DispId(50)]
        public object Unwrap()
        {
            return _ContextMenu;
        }

        /// <summary>
        /// Cast Delphi-compatible Object to native Pointer (Delphi TObject)
        /// </summary>
        [DispId(51)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ContextMenu);
        }

        [DispId(52)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ContextMenu);
        }
    }
}
