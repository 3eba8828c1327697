/*
 * Wraps a System.Windows.Forms.MainMenu in a COM-dispatchable object so that non-CLR callers can
 * use it. Each property and method forwards to the one held _MainMenu, converting arguments and
 * results between VallaRel wrapper types and framework types on the way in and out. Implicit
 * conversions let the wrapper, the raw menu and ClrObject stand in for one another, and each maps
 * null to null. Events are bridged either to managed EventHandler delegates or to native object
 * and function-pointer pairs, with the bookkeeping kept in the shared ClrEventCallbacks.Instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class MainMenu : IClrObject
    {
		/// <summary>
		/// The wrapped menu that every member forwards to; it is set once by a constructor and
		/// never replaced.
		/// </summary>
		private System.Windows.Forms.MainMenu _MainMenu;

		public MainMenu(System.Windows.Forms.MainMenu mainMenu)
		{
			_MainMenu = mainMenu;
		}

		public MainMenu()
		{
			_MainMenu = new System.Windows.Forms.MainMenu();
		}

		public MainMenu(VallaRel.ComponentModel.IContainer container)
		{
			// The container arrives as a wrapper and is unwrapped to the framework IContainer, and
			// the framework constructor then adds the new menu to that container.
			_MainMenu = new System.Windows.Forms.MainMenu(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IContainer>(container));
		}

		public MainMenu(MenuItemArray items)
		{
			_MainMenu = new System.Windows.Forms.MainMenu((System.Windows.Forms.MenuItem[])items);
		}

		/// <summary>
		/// Unwraps the given Menu as a framework MainMenu, then reuses the wrapping constructor so
		/// both paths end with the same field set.
		/// </summary>
		public MainMenu(VallaRel.Windows.Forms.Menu menu)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.MainMenu>(menu))
		{
		}

		/// <summary>
		/// Each conversion passes null through as null instead of building a wrapper around
		/// nothing, so callers can test the result for null.
		/// </summary>
		public static implicit operator MainMenu(System.Windows.Forms.MainMenu mainMenu)
		{
			if (mainMenu != null)
				return new MainMenu(mainMenu);
			return null;
		}

		public static implicit operator System.Windows.Forms.MainMenu(MainMenu mainMenu)
		{
			if (mainMenu != null)
				return mainMenu._MainMenu;
			return null;
		}

		/// <summary>
		/// The ClrObject is unwrapped to its underlying object and cast to the framework MainMenu,
		/// so a non-null object of another type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator MainMenu(ClrObject rObject)
		{
			if (rObject != null)
				return new MainMenu((System.Windows.Forms.MainMenu)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Converts to the ClrObject form of the raw menu, not of this wrapper.
		/// </summary>
		public static implicit operator ClrObject(MainMenu mainMenu)
		{
			if (mainMenu != null)
				return VallaRel.Common.ClrUtils.AsClrObject(mainMenu._MainMenu);
			return null;
		}

		/// <summary>
		/// The DispId values number the members from 0 in declaration order. COM clients bind by
		/// these numbers, so inserting or renumbering a member changes what existing callers
		/// invoke.
		/// </summary>
		[DispId(0)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
			get
			{
				return this._MainMenu.RightToLeft;
			}
			set
            {
				this._MainMenu.RightToLeft = value;
            }
        }

		[DispId(1)]
        public IntPtr Handle
        {
			get
			{
				return this._MainMenu.Handle;
			}
        }

		[DispId(2)]
        public bool IsParent
        {
			get
			{
				return this._MainMenu.IsParent;
			}
        }

		[DispId(3)]
        public VallaRel.Windows.Forms.MenuItem MdiListItem
        {
			get
			{
				return (VallaRel.Windows.Forms.MenuItem)this._MainMenu.MdiListItem;
			}
        }

		[DispId(4)]
        public string Name
        {
			get
			{
				return this._MainMenu.Name;
			}
			set
            {
				this._MainMenu.Name = value;
            }
        }

		[DispId(5)]
        public Menu_MenuItemCollection MenuItems
        {
			get
			{
				return (Menu_MenuItemCollection)this._MainMenu.MenuItems;
			}
        }

		[DispId(6)]
        public object Tag
        {
			get
			{
				return this._MainMenu.Tag;
			}
			set
            {
				this._MainMenu.Tag = value;
            }
        }

		/// <summary>
		/// Tag returns the raw stored object, while Tag_ wraps it as a ClrObject on read and
		/// unwraps it on write, so both properties share one Tag slot.
		/// </summary>
		[DispId(7)]
        public VallaRel.ClrObject Tag_
        {
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(this._MainMenu.Tag);
			}
			set
            {
				this._MainMenu.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

		[DispId(8)]
        public VallaRel.ComponentModel.ISite Site
        {
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._MainMenu.Site);
			}
			set
            {
				this._MainMenu.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

		[DispId(9)]
        public VallaRel.ComponentModel.IContainer Container
        {
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._MainMenu.Container);
			}
        }

		/// <summary>
		/// The handler is adapted into a new framework EventHandler lambda. KeepHandler records it
		/// under the event name and menu together with the caller's delegate, and returns the
		/// delegate that is actually subscribed. A null handler is ignored.
		/// </summary>
		[DispId(10)]
        public void Add_Collapse(EventHandler Event)
        {
			if (Event != null)
				_MainMenu.Collapse += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Collapse", _MainMenu, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(11)]
        public void Remove_Collapse(EventHandler Event)
        {
			// The fresh lambda built here is a different delegate instance from the one
			// subscribed. Unsubscription therefore depends on TakeHandler handing back the
			// delegate that Add_Collapse recorded for the same name, menu and handler.
			if (Event != null)
				_MainMenu.Collapse -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Collapse", _MainMenu, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		/// <summary>
		/// Native callbacks are registered as an object pointer plus function pointer pair. The
		/// matching Remove_Collapse receives only the function pointer, so that is the only
		/// caller-supplied value available to find the registration.
		/// </summary>
		[DispId(12)]
        public void Add_Collapse(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Collapse", _MainMenu, DelphiObject, FunctionPointer);
		}

		[DispId(13)]
        public void Remove_Collapse(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Collapse", _MainMenu, FunctionPointer);
		}

		[DispId(14)]
        public void Add_Collapse(IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Collapse", _MainMenu, DelphiObject, ADelegate);
		}

		[DispId(15)]
        public void Remove_Collapse(VallaRel.Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Collapse", _MainMenu, ADelegate);
		}

		/// <summary>
		/// Disposed repeats the Collapse scheme. The name string is the only argument that
		/// separates the two events' bookkeeping on the same menu, so each Add and Remove pair must
		/// pass an identical name.
		/// </summary>
		[DispId(16)]
        public void Add_Disposed(EventHandler Event)
        {
			if (Event != null)
				_MainMenu.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _MainMenu, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(17)]
        public void Remove_Disposed(EventHandler Event)
        {
			if (Event != null)
				_MainMenu.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _MainMenu, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(18)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MainMenu, DelphiObject, FunctionPointer);
		}

		[DispId(19)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MainMenu, FunctionPointer);
		}

		[DispId(20)]
        public void Add_Disposed(IntPtr DelphiObject, VallaRel.Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MainMenu, DelphiObject, ADelegate);
		}

		[DispId(21)]
        public void Remove_Disposed(VallaRel.Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MainMenu, ADelegate);
		}

		/// <summary>
		/// The framework clone is converted to the wrapper by the implicit operator above, so the
		/// result wraps the newly cloned menu.
		/// </summary>
		[DispId(22)]
        public VallaRel.Windows.Forms.MainMenu CloneMenu()
        {
            return (VallaRel.Windows.Forms.MainMenu)this._MainMenu.CloneMenu();
        }

		[DispId(23)]
        public VallaRel.Windows.Forms.Form GetForm()
        {
            return (VallaRel.Windows.Forms.Form)this._MainMenu.GetForm();
        }

		[DispId(24)]
        public override string ToString()
        {
            return this._MainMenu.ToString();
        }

		[DispId(25)]
        public VallaRel.Windows.Forms.MenuItem FindMenuItem(int type, System.IntPtr value)
        {
            return (VallaRel.Windows.Forms.MenuItem)this._MainMenu.FindMenuItem(type, (System.IntPtr)value);
        }

		[DispId(26)]
        public VallaRel.Windows.Forms.ContextMenu GetContextMenu()
        {
            return (VallaRel.Windows.Forms.ContextMenu)this._MainMenu.GetContextMenu();
        }

		/// <summary>
		/// Converts through the implicit operator above, so a null from the framework comes back as
		/// null.
		/// </summary>
		[DispId(27)]
        public VallaRel.Windows.Forms.MainMenu GetMainMenu()
        {
            return (VallaRel.Windows.Forms.MainMenu)this._MainMenu.GetMainMenu();
        }

		/// <summary>
		/// The source wrapper is converted to the framework Menu before its items are merged into
		/// this menu.
		/// </summary>
		[DispId(28)]
        public void MergeMenu(VallaRel.Windows.Forms.Menu menuSrc)
        {
			this._MainMenu.MergeMenu((System.Windows.Forms.Menu)menuSrc);
        }

		[DispId(29)]
        public void Dispose()
        {
			this._MainMenu.Dispose();
        }

		[DispId(30)]
        public object GetLifetimeService()
        {
			return this._MainMenu.GetLifetimeService();
        }

		/// <summary>
		/// Returns the same result as the plain method, but wrapped as a ClrObject for callers that
		/// expect one.
		/// </summary>
		[DispId(31)]
        public ClrObject GetLifetimeService_()
        {
			return VallaRel.Common.ClrUtils.AsClrObject(this._MainMenu.GetLifetimeService());
        }

		[DispId(32)]
        public object InitializeLifetimeService()
        {
			return this._MainMenu.InitializeLifetimeService();
        }

		[DispId(33)]
        public ClrObject InitializeLifetimeService_()
        {
			return VallaRel.Common.ClrUtils.AsClrObject(this._MainMenu.InitializeLifetimeService());
        }

		[DispId(34)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
        {
			return (VallaRel.Runtime.Remoting.ObjRef)this._MainMenu.CreateObjRef((System.Type)requestedType);
        }

		/// <summary>
		/// The argument is unwrapped first, so comparing against another wrapper or against the raw
		/// menu compares the underlying menus. GetHashCode below hashes that same menu so that
		/// equal objects hash alike.
		/// </summary>
		[DispId(35)]
        public override bool Equals(Object obj)
        {
			return this._MainMenu.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

		[DispId(36)]
        public bool Equals(VallaRel.ClrObject obj)
        {
			return this._MainMenu.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

		[DispId(37)]
        public override int GetHashCode()
        {
			return this._MainMenu.GetHashCode();
        }

		/// <summary>
		/// Each As method wraps the same underlying menu again, under a different base or interface
		/// wrapper type.
		/// </summary>
		[DispId(38)]
        public VallaRel.Windows.Forms.Menu AsMenu()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Menu>(_MainMenu);
        }

		[DispId(39)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_MainMenu);
        }

		[DispId(40)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_MainMenu);
        }

		/// <summary>
		/// GetType reports the wrapped menu's type, while GetWrappedType calls object.GetType on
		/// this instance and so reports the wrapper class itself.
		/// </summary>
		[DispId(41)]
        public VallaRel.Type GetType()
        {
            return (System.Type)this._MainMenu.GetType();
        }

		[DispId(42)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

		/// <summary>
		/// Hands out the held framework menu itself, so changes made through it show through this
		/// wrapper too.
		/// </summary>
		[DispId(43)]
        public object Unwrap()
        {
            return (object)this._MainMenu;
        }

		[DispId(44)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._MainMenu);
        }

		[DispId(45)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._MainMenu);
        }
	}
}
