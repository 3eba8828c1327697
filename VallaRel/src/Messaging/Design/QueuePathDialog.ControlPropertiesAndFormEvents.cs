/*
 * Exposes the wrapped dialog form, held in _QueuePathDialog, through a flat set of properties and
 * add/remove methods that carry COM dispatch identifiers. Each property reads or writes the
 * matching member of the wrapped form. Where the exposed type differs from the form's own type,
 * the value goes through a cast or a ClrUtils helper. Events are handled in families, one per
 * event. One pair attaches a managed handler through a wrapping lambda kept by ClrEventCallbacks,
 * and the other pairs register raw function pointers or delegates with that same registry under
 * the event's name. A subscription is removed with the overload that matches the one used to add
 * it.
 */
using System;
using System.Messaging;
using VallaRel.Common;

namespace VallaRel.Messaging.Design
{
	public partial class QueuePathDialog : IClrObject
	{

		#region "Properties"
		
		/// <summary>
		/// Dispatch identifiers here run without gaps from 89 through 188, properties first and
		/// then event methods. Late-bound callers invoke members by these numbers, so a new member
		/// needs an unused number, and renumbering an existing one sends existing calls to a
		/// different member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(89)]
		public Windows.Forms.Cursor Cursor
		{
			// The getter and setter cast in opposite directions between the declared property type
			// and the type the wrapped form stores. A value written here therefore reads back
			// through the reverse cast, so any change to one direction must be mirrored in the
			// other.
			get { return (Windows.Forms.Cursor)_QueuePathDialog.Cursor; }
			set { _QueuePathDialog.Cursor = (System.Windows.Forms.Cursor)value; }
		}
		/// <summary>
		/// Only a getter is offered, matching the form's own read-only DataBindings. Callers change
		/// bindings by adding to or removing from the returned collection, not by replacing it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(90)]
		public Windows.Forms.ControlBindingsCollection DataBindings
		{
			get { return (Windows.Forms.ControlBindingsCollection)_QueuePathDialog.DataBindings; }
		}
		/// <summary>
		/// IsDisposed turns true once disposal has finished, while Disposing below is true only
		/// while the dispose run is under way. A caller about to touch the form should check both,
		/// since most form members fail once disposal has started.
		/// </summary>
		[System.Runtime.InteropServices.DispId(91)]
		public bool IsDisposed
		{
			get { return _QueuePathDialog.IsDisposed; }
		}
		[System.Runtime.InteropServices.DispId(92)]
		public bool Disposing
		{
			get { return _QueuePathDialog.Disposing; }
		}
		[System.Runtime.InteropServices.DispId(93)]
		public System.Windows.Forms.DockStyle Dock
		{
			get { return _QueuePathDialog.Dock; }
			set { _QueuePathDialog.Dock = value; }
		}
		/// <summary>
		/// Disabling the form blocks user input to it and to every child control it contains, not
		/// just to the form surface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(94)]
		public bool Enabled
		{
			get { return _QueuePathDialog.Enabled; }
			set { _QueuePathDialog.Enabled = value; }
		}
		[System.Runtime.InteropServices.DispId(95)]
		public bool Focused
		{
			get { return _QueuePathDialog.Focused; }
		}
		/// <summary>
		/// Font and ForeColor are ambient in Windows Forms. If left unset, the form takes them from
		/// its parent, and child controls that leave them unset follow whatever is assigned here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(96)]
		public Drawing.Font Font
		{
			get { return (Drawing.Font)_QueuePathDialog.Font; }
			set { _QueuePathDialog.Font = (System.Drawing.Font)value; }
		}
		[System.Runtime.InteropServices.DispId(97)]
		public Drawing.Color ForeColor
		{
			get { return (Drawing.Color)_QueuePathDialog.ForeColor; }
			set { _QueuePathDialog.ForeColor = (System.Drawing.Color)value; }
		}
		/// <summary>
		/// Reading Handle creates the native window if it does not exist yet. Use IsHandleCreated
		/// below to test for a window without causing one. On a disposed form this read throws
		/// ObjectDisposedException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]
		public IntPtr Handle
		{
			get { return _QueuePathDialog.Handle; }
		}
		[System.Runtime.InteropServices.DispId(99)]
		public bool HasChildren
		{
			get { return _QueuePathDialog.HasChildren; }
		}
		/// <summary>
		/// Height and Width writes are clamped by the form's MinimumSize and MaximumSize. A value
		/// outside those limits is stored as the nearest allowed size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100)]
		public int Height
		{
			get { return _QueuePathDialog.Height; }
			set { _QueuePathDialog.Height = value; }
		}
		[System.Runtime.InteropServices.DispId(101)]
		public bool IsHandleCreated
		{
			get { return _QueuePathDialog.IsHandleCreated; }
		}
		/// <summary>
		/// True when the caller runs on a thread other than the one that owns the form's window.
		/// The setters in this region do no marshalling of their own and forward straight to the
		/// form, so such callers must switch to the owning thread first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public bool InvokeRequired
		{
			get { return _QueuePathDialog.InvokeRequired; }
		}
		[System.Runtime.InteropServices.DispId(103)]
		public bool IsAccessible
		{
			get { return _QueuePathDialog.IsAccessible; }
			set { _QueuePathDialog.IsAccessible = value; }
		}
		[System.Runtime.InteropServices.DispId(104)]
		public bool IsMirrored
		{
			get { return _QueuePathDialog.IsMirrored; }
		}
		[System.Runtime.InteropServices.DispId(105)]
		public int Left
		{
			get { return _QueuePathDialog.Left; }
			set { _QueuePathDialog.Left = value; }
		}
		[System.Runtime.InteropServices.DispId(106)]
		public string Name
		{
			get { return _QueuePathDialog.Name; }
			set { _QueuePathDialog.Name = value; }
		}
		/// <summary>
		/// Assigning a parent turns the form into a child of that control. Windows Forms rejects a
		/// parent for a form that is still top-level, raising ArgumentException from this setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(107)]
		public Windows.Forms.Control Parent
		{
			get { return (Windows.Forms.Control)_QueuePathDialog.Parent; }
			set { _QueuePathDialog.Parent = (System.Windows.Forms.Control)value; }
		}
		/// <summary>
		/// ProductName and ProductVersion come from the assembly attributes of the assembly that
		/// defines the form, not from the caller's assembly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(108)]
		public string ProductName
		{
			get { return _QueuePathDialog.ProductName; }
		}
		[System.Runtime.InteropServices.DispId(109)]
		public string ProductVersion
		{
			get { return _QueuePathDialog.ProductVersion; }
		}
		[System.Runtime.InteropServices.DispId(110)]
		public bool RecreatingHandle
		{
			get { return _QueuePathDialog.RecreatingHandle; }
		}
		/// <summary>
		/// A non-null region clips the form's window to that shape. Assigning null restores the
		/// plain rectangular window.
		/// </summary>
		[System.Runtime.InteropServices.DispId(111)]
		public Drawing.Region Region
		{
			get { return (Drawing.Region)_QueuePathDialog.Region; }
			set { _QueuePathDialog.Region = (System.Drawing.Region)value; }
		}
		/// <summary>
		/// Right has no setter because it is computed as Left plus Width. With Left at 10 and Width
		/// at 300 it reads 310, and writing either of those properties moves it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(112)]
		public int Right
		{
			get { return _QueuePathDialog.Right; }
		}
		[System.Runtime.InteropServices.DispId(113)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get { return _QueuePathDialog.RightToLeft; }
			set { _QueuePathDialog.RightToLeft = value; }
		}
		/// <summary>
		/// Site, WindowTarget and Container pass values through ClrUtils.Wrap and UnWrap instead of
		/// a cast. The getter therefore hands back a wrapped interface, and the setter expects a
		/// value it can unwrap into the form's own interface type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(114)]
		public ComponentModel.ISite Site
		{
			get { return ClrUtils.Wrap<ComponentModel.ISite>(_QueuePathDialog.Site); }
			set { _QueuePathDialog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}
		/// <summary>
		/// Tag and Tag_ below share the form's single Tag slot. This one passes the raw object both
		/// ways, so a value written through either property is what the other one reads.
		/// </summary>
		[System.Runtime.InteropServices.DispId(115)]
		public object Tag
		{
			get { return _QueuePathDialog.Tag; }
			set { _QueuePathDialog.Tag = value; }
		}
		/// <summary>
		/// Converts through ClrUtils on every read and write rather than storing anything of its
		/// own. The object placed in Tag is whatever UnwrapObject returns for the given value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(116)]
		public ClrObject Tag_
		{
			get { return ClrUtils.AsClrObject(_QueuePathDialog.Tag); }
			set { _QueuePathDialog.Tag = ClrUtils.UnwrapObject(value); }
		}
		[System.Runtime.InteropServices.DispId(117)]
		public int Top
		{
			get { return _QueuePathDialog.Top; }
			set { _QueuePathDialog.Top = value; }
		}
		/// <summary>
		/// Returns the outermost control above the form. For a form with no parent, this is the
		/// form itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(118)]
		public Windows.Forms.Control TopLevelControl
		{
			get { return (Windows.Forms.Control)_QueuePathDialog.TopLevelControl; }
		}
		/// <summary>
		/// While true, the wait cursor shows over the form and all its children, taking precedence
		/// over Cursor above until this is set back to false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(119)]
		public bool UseWaitCursor
		{
			get { return _QueuePathDialog.UseWaitCursor; }
			set { _QueuePathDialog.UseWaitCursor = value; }
		}
		/// <summary>
		/// Setting true shows the form without blocking the caller. That is a modeless show, not a
		/// modal dialog run.
		/// </summary>
		[System.Runtime.InteropServices.DispId(120)]
		public bool Visible
		{
			get { return _QueuePathDialog.Visible; }
			set { _QueuePathDialog.Visible = value; }
		}
		[System.Runtime.InteropServices.DispId(121)]
		public int Width
		{
			get { return _QueuePathDialog.Width; }
			set { _QueuePathDialog.Width = value; }
		}
		[System.Runtime.InteropServices.DispId(122)]
		public Windows.Forms.IWindowTarget WindowTarget
		{
			get { return ClrUtils.Wrap<Windows.Forms.IWindowTarget>(_QueuePathDialog.WindowTarget); }
			set { _QueuePathDialog.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
		}
		/// <summary>
		/// Computed by the form's layout from its current content each time it is read, which is
		/// why there is no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(123)]
		public Drawing.Size PreferredSize
		{
			get { return (Drawing.Size)_QueuePathDialog.PreferredSize; }
		}
		[System.Runtime.InteropServices.DispId(124)]
		public Windows.Forms.Padding Padding
		{
			get { return (Windows.Forms.Padding)_QueuePathDialog.Padding; }
			set { _QueuePathDialog.Padding = (System.Windows.Forms.Padding)value; }
		}
		[System.Runtime.InteropServices.DispId(125)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			get { return _QueuePathDialog.ImeMode; }
			set { _QueuePathDialog.ImeMode = value; }
		}
		/// <summary>
		/// Read-only. The form's container is reached through its Site, so this value changes only
		/// when Site above is reassigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(126)]
		public ComponentModel.IContainer Container
		{
			get { return ClrUtils.Wrap<ComponentModel.IContainer>(_QueuePathDialog.Container); }
		}
		#endregion

		#region "Public Methods"
		/// <summary>
		/// Every managed-handler pair in this region works the same way. Add subscribes whatever
		/// KeepHandler returns for the key made of the event name, the form and the caller's
		/// handler. Remove unsubscribes whatever TakeHandler returns for that same key. A null
		/// handler makes either call do nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(127)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda is a new delegate on every call, and it only casts the event args
				// before calling the caller's handler. Because of this, the form can later be
				// unsubscribed only with the instance the registry kept here.
				_QueuePathDialog.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(128)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda built here has the same shape as the one in Add, but it is a
				// different instance. Removal works only if TakeHandler hands back the delegate
				// that was subscribed, because a newly built lambda would not compare equal to it.
				// The event name string must also match the one used in Add.
				_QueuePathDialog.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		/// <summary>
		/// The pointer overloads register a raw function pointer together with an object pointer,
		/// keyed by event name and form. There is no null check, so zero pointers are passed
		/// straight to the registry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(129)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Unregistering takes only the function pointer. The object pointer given at registration
		/// is not needed to remove the entry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(130)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _QueuePathDialog, FunctionPointer);
		}
		/// <summary>
		/// Same registration as the pointer form above, but with a delegate in place of the
		/// function pointer. Remove it by passing that same delegate to the Delegate overload of
		/// Remove_AutoSizeChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(131)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(132)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _QueuePathDialog, ADelegate);
		}
		/// <summary>
		/// AutoValidateChanged and every family after it repeat the AutoSizeChanged pattern with
		/// their own event name string. Each string must be spelled identically in the matching Add
		/// and Remove calls, or the registry key built on removal will not match the one stored on
		/// add.
		/// </summary>
		[System.Runtime.InteropServices.DispId(133)]
		public void Add_AutoValidateChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.AutoValidateChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(134)]
		public void Remove_AutoValidateChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.AutoValidateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(135)]
		public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(136)]
		public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _QueuePathDialog, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(137)]
		public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(138)]
		public void Remove_AutoValidateChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _QueuePathDialog, ADelegate);
		}
		/// <summary>
		/// The handler receives the form's own CancelEventArgs object through the cast, not a copy.
		/// Setting Cancel to true in the handler is therefore seen by the form and stops its
		/// default help processing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(139)]
		public void Add_HelpButtonClicked(ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.HelpButtonClicked += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", _QueuePathDialog, Event, (sender, e) => Event(sender, (ComponentModel.CancelEventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(140)]
		public void Remove_HelpButtonClicked(ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.HelpButtonClicked -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", _QueuePathDialog, Event, (sender, e) => Event(sender, (ComponentModel.CancelEventArgs)e));
			}
		}
		/// <summary>
		/// Raw callbacks registered here are stored under the HelpButtonClicked key. Remove them
		/// with the pointer overload below, using the same function pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(141)]
		public void Add_HelpButtonClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(142)]
		public void Remove_HelpButtonClicked(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked", _QueuePathDialog, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(143)]
		public void Add_HelpButtonClicked(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(144)]
		public void Remove_HelpButtonClicked(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked", _QueuePathDialog, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(145)]
		public void Add_MaximizedBoundsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.MaximizedBoundsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximizedBoundsChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(146)]
		public void Remove_MaximizedBoundsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.MaximizedBoundsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximizedBoundsChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(147)]
		public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(148)]
		public void Remove_MaximizedBoundsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged", _QueuePathDialog, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(149)]
		public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(150)]
		public void Remove_MaximizedBoundsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged", _QueuePathDialog, ADelegate);
		}
		/// <summary>
		/// MaximumSizeChanged and MinimumSizeChanged fire when the size limits themselves change,
		/// not on every resize. Width and Height writes above are clamped to these limits.
		/// </summary>
		[System.Runtime.InteropServices.DispId(151)]
		public void Add_MaximumSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.MaximumSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximumSizeChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(152)]
		public void Remove_MaximumSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.MaximumSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximumSizeChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(153)]
		public void Add_MaximumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(154)]
		public void Remove_MaximumSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged", _QueuePathDialog, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(155)]
		public void Add_MaximumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(156)]
		public void Remove_MaximumSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged", _QueuePathDialog, ADelegate);
		}
		/// <summary>
		/// MarginChanged fires when the form's outer spacing changes. That spacing is separate from
		/// Padding above, which is inner spacing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(157)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(158)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(159)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(160)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _QueuePathDialog, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(161)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(162)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _QueuePathDialog, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(163)]
		public void Add_MinimumSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.MinimumSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MinimumSizeChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(164)]
		public void Remove_MinimumSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.MinimumSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MinimumSizeChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(165)]
		public void Add_MinimumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(166)]
		public void Remove_MinimumSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged", _QueuePathDialog, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(167)]
		public void Add_MinimumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(168)]
		public void Remove_MinimumSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged", _QueuePathDialog, ADelegate);
		}
		/// <summary>
		/// TabIndexChanged and TabStopChanged fire only when the value actually changes. Assigning
		/// the current value again raises nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(169)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(170)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(171)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(172)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _QueuePathDialog, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(173)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(174)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _QueuePathDialog, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(175)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(176)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(177)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(178)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _QueuePathDialog, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(179)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(180)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _QueuePathDialog, ADelegate);
		}
		/// <summary>
		/// Activated fires each time the form becomes the active window, not just once after it is
		/// first shown. A handler attached here can therefore run many times during a single dialog
		/// session.
		/// </summary>
		[System.Runtime.InteropServices.DispId(181)]
		public void Add_Activated(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.Activated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Activated", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(182)]
		public void Remove_Activated(EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.Activated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Activated", _QueuePathDialog, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(183)]
		public void Add_Activated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _QueuePathDialog, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(184)]
		public void Remove_Activated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _QueuePathDialog, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(185)]
		public void Add_Activated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _QueuePathDialog, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(186)]
		public void Remove_Activated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _QueuePathDialog, ADelegate);
		}
		/// <summary>
		/// The handler gets the form's CancelEventArgs object through the cast. Setting Cancel to
		/// true keeps the form open, and leaving it false lets closing continue.
		/// </summary>
		[System.Runtime.InteropServices.DispId(187)]
		public void Add_Closing(ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.Closing += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Closing", _QueuePathDialog, Event, (sender, e) => Event(sender, (ComponentModel.CancelEventArgs)e));
			}
		}
		[System.Runtime.InteropServices.DispId(188)]
		public void Remove_Closing(ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				// Uses the same Closing key as Add_Closing. Both calls must agree on the name for
				// the kept delegate to be found and detached.
				_QueuePathDialog.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Closing", _QueuePathDialog, Event, (sender, e) => Event(sender, (ComponentModel.CancelEventArgs)e));
			}
		}
		#endregion

	}
}
