using System;
using System.Linq;

namespace VallaRel.Web.UI.Design.WebControls
{
    public partial class RegexEditorDialog : IClrObject
	{
	
		#region Properties
		
		/// <summary>
		/// Gets a value indicating whether the control has been created.
		/// </summary>
		/// <value><c>true</c> if created; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(88)]
		public bool Created
		{
			// The DispId on each member is the dispatch number that late-bound COM callers use to
			// reach it. Here the numbers run upward from 88, one per member, and each overload has
			// its own because COM dispatch does not choose between overloads by parameter type.
			// Keep every number unique and unchanged, or Delphi code bound to a number will reach
			// the wrong member.
			get
			{
				// Every property reads or writes _RegexEditorDialog directly and this wrapper
				// keeps no copy, so a value that .NET code sets on the dialog shows up here as
				// well.
				return _RegexEditorDialog.Created;
			}
		}
	
		/// <summary>
		/// Gets or sets the cursor that is displayed when the mouse pointer is over the control.
		/// </summary>
		/// <value>The cursor.</value>
		[System.Runtime.InteropServices.DispId(89)]
		public Windows.Forms.Cursor Cursor
		{
			get
			{
				// The cast turns the WinForms cursor into the VallaRel wrapper type, and the
				// setter casts it back. Any new property of a wrapped class or struct needs the
				// same pair of conversions.
				return (VallaRel.Windows.Forms.Cursor)_RegexEditorDialog.Cursor;
			}
			set
			{
				_RegexEditorDialog.Cursor = (System.Windows.Forms.Cursor)value;
			}
		}
	
		/// <summary>
		/// Gets the data bindings for the control.
		/// </summary>
		/// <value>The data bindings.</value>
		[System.Runtime.InteropServices.DispId(90)]
		public Windows.Forms.ControlBindingsCollection DataBindings
		{
			get
			{
				// DataBindings has no setter. Callers add bindings to the returned collection;
				// they cannot replace it.
				return (VallaRel.Windows.Forms.ControlBindingsCollection)_RegexEditorDialog.DataBindings;
			}
		}
	
		/// <summary>
		/// Gets a value indicating whether the control has been disposed of.
		/// </summary>
		/// <value><c>true</c> if this instance is disposed; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(91)]
		public bool IsDisposed
		{
			get
			{
				return _RegexEditorDialog.IsDisposed;
			}
		}
	
		/// <summary>
		/// Gets a value indicating whether the control is in the process of being disposed of.
		/// </summary>
		/// <value><c>true</c> if disposing; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(92)]
		public bool Disposing
		{
			get
			{
				return _RegexEditorDialog.Disposing;
			}
		}
	
		/// <summary>
		/// Gets or sets which control borders are docked to its parent control and determines how a control is resized with its parent.
		/// </summary>
		/// <value>The dock.</value>
		[System.Runtime.InteropServices.DispId(93)]
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
				return _RegexEditorDialog.Dock;
			}
			set
			{
				// With Dock set, the parent's layout moves and resizes the dialog, so on the next
				// layout it can override values set through Left, Top, Width and Height.
				_RegexEditorDialog.Dock = value;
			}
		}
	
		/// <summary>
		/// Gets or sets a value indicating whether the control can respond to user interaction.
		/// </summary>
		/// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(94)]
		public bool Enabled
		{
			get
			{
				return _RegexEditorDialog.Enabled;
			}
			set
			{
				_RegexEditorDialog.Enabled = value;
			}
		}
	
		/// <summary>
		/// Gets a value indicating whether the control has input focus.
		/// </summary>
		/// <value><c>true</c> if focused; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(95)]
		public bool Focused
		{
			get
			{
				return _RegexEditorDialog.Focused;
			}
		}
	
		/// <summary>
		/// Gets or sets the font of the text displayed by the control.
		/// </summary>
		/// <value>The font.</value>
		[System.Runtime.InteropServices.DispId(96)]
		public Drawing.Font Font
		{
			get
			{
				return (VallaRel.Drawing.Font)_RegexEditorDialog.Font;
			}
			set
			{
				_RegexEditorDialog.Font = (System.Drawing.Font)value;
			}
		}
	
		/// <summary>
		/// Gets or sets the foreground color of the control.
		/// </summary>
		/// <value>The color of the fore.</value>
		[System.Runtime.InteropServices.DispId(97)]
		public Drawing.Color ForeColor
		{
			get
			{
				return (VallaRel.Drawing.Color)_RegexEditorDialog.ForeColor;
			}
			set
			{
				_RegexEditorDialog.ForeColor = (System.Drawing.Color)value;
			}
		}
	
		/// <summary>
		/// Gets the window handle that the control is bound to.
		/// </summary>
		/// <value>The handle.</value>
		[System.Runtime.InteropServices.DispId(98)]
		public IntPtr Handle
		{
			get
			{
				// Reading Handle creates the window handle if it does not exist yet. Read
				// IsHandleCreated instead when you only need to know whether the handle exists.
				return _RegexEditorDialog.Handle;
			}
		}
	
		/// <summary>
		/// Gets a value indicating whether the control has child controls.
		/// </summary>
		/// <value><c>true</c> if this instance has children; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(99)]
		public bool HasChildren
		{
			get
			{
				return _RegexEditorDialog.HasChildren;
			}
		}
	
		/// <summary>
		/// Gets or sets the height of the control.
		/// </summary>
		/// <value>The height.</value>
		[System.Runtime.InteropServices.DispId(100)]
		public int Height
		{
			get
			{
				return _RegexEditorDialog.Height;
			}
			set
			{
				_RegexEditorDialog.Height = value;
			}
		}
	
		/// <summary>
		/// Gets a value indicating whether the control's handle has been created.
		/// </summary>
		/// <value><c>true</c> if this instance is handle created; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(101)]
		public bool IsHandleCreated
		{
			get
			{
				return _RegexEditorDialog.IsHandleCreated;
			}
		}
	
		/// <summary>
		/// Gets a value indicating whether the caller must call an invoke method when making method calls to the control because the caller is on a different thread than the one the control was created on.
		/// </summary>
		/// <value><c>true</c> if invoke required; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(102)]
		public bool InvokeRequired
		{
			get
			{
				// A WinForms control belongs to the thread that created its handle. A Delphi
				// caller on another thread should check this before it touches the other
				// properties here.
				return _RegexEditorDialog.InvokeRequired;
			}
		}
	
		/// <summary>
		/// Gets or sets a value indicating whether the control is exposed to Microsoft Active Accessibility client applications.
		/// </summary>
		/// <value><c>true</c> if this instance is accessible; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(103)]
		public bool IsAccessible
		{
			get
			{
				return _RegexEditorDialog.IsAccessible;
			}

			set
			{
				_RegexEditorDialog.IsAccessible = value;
			}
		}
	
		/// <summary>
		/// Gets a value indicating whether the text displayed by the control is rendered in a mirrored manner.
		/// </summary>
		/// <value><c>true</c> if this instance is mirrored; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(104)]
		public bool IsMirrored
		{
			get
			{
				return _RegexEditorDialog.IsMirrored;
			}
		}
	
		/// <summary>
		/// Gets or sets the x-coordinate of a control's left edge in pixels.
		/// </summary>
		/// <value>The left.</value>
		[System.Runtime.InteropServices.DispId(105)]
		public int Left
		{
			get
			{
				return _RegexEditorDialog.Left;
			}
			set
			{
				_RegexEditorDialog.Left = value;
			}
		}
	
		/// <summary>
		/// Gets or sets the name of the control.
		/// </summary>
		/// <value>The name.</value>
		[System.Runtime.InteropServices.DispId(106)]
		public string Name
		{
			get
			{
				return _RegexEditorDialog.Name;
			}
			set
			{
				_RegexEditorDialog.Name = value;
			}
		}
	
		/// <summary>
		/// Gets or sets the parent of the control.
		/// </summary>
		/// <value>The parent.</value>
		[System.Runtime.InteropServices.DispId(107)]
		public Windows.Forms.Control Parent
		{
			get
			{
				return (VallaRel.Windows.Forms.Control)_RegexEditorDialog.Parent;
			}
			set
			{
				// Assigning a Parent adds the dialog to that control's child controls, and
				// assigning null takes it out again.
				_RegexEditorDialog.Parent = (System.Windows.Forms.Control)value;
			}
		}
	
		/// <summary>
		/// Gets the name of the product.
		/// </summary>
		/// <value>The name of the product.</value>
		[System.Runtime.InteropServices.DispId(108)]
		public string ProductName
		{
			get
			{
				return _RegexEditorDialog.ProductName;
			}
		}
	
		/// <summary>
		/// Gets the version of the product.
		/// </summary>
		/// <value>The product version.</value>
		[System.Runtime.InteropServices.DispId(109)]
		public string ProductVersion
		{
			get
			{
				return _RegexEditorDialog.ProductVersion;
			}
		}
	
		/// <summary>
		/// Gets a value indicating whether the control is currently re-creating its handle.
		/// </summary>
		/// <value><c>true</c> if recreating handle; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(110)]
		public bool RecreatingHandle
		{
			get
			{
				return _RegexEditorDialog.RecreatingHandle;
			}
		}
	
		/// <summary>
		/// Gets or sets the window region associated with the control.
		/// </summary>
		/// <value>The region.</value>
		[System.Runtime.InteropServices.DispId(111)]
		public Drawing.Region Region
		{
			get
			{
				return (VallaRel.Drawing.Region)_RegexEditorDialog.Region;
			}
			set
			{
				_RegexEditorDialog.Region = (System.Drawing.Region)value;
			}
		}
	
		/// <summary>
		/// Gets the x-coordinate of the control's right edge in pixels (read only).
		/// </summary>
		/// <value>The right.</value>
		[System.Runtime.InteropServices.DispId(112)]
		public int Right
		{
			get
			{
				// Right equals Left plus Width and has no setter, so moving or resizing goes
				// through Left and Width.
				return _RegexEditorDialog.Right;
			}
		}
	
		/// <summary>
		/// Gets or sets a value indicating whether RightToLeft layout is used so that text is drawn from right to left. Set to <see cref="T:System.Windows.Forms.RightToLeft.Inherit"></see> to have this property inherited from the control's parent. Set to <see cref="T:System.Windows.Forms.RightToLeft.Yes"></see> to force a control to be always sized/laid out correctly so that text is drawn right to left.
		/// </summary>
		/// <value>The right to left.</value>
		[System.Runtime.InteropServices.DispId(113)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return _RegexEditorDialog.RightToLeft;
			}
			set
			{
				_RegexEditorDialog.RightToLeft = value;
			}
		}
	
		/// <summary>
		/// Gets or sets a <see cref="ComponentModel.ISite">ISite</see> for <see cref="T:System.Windows.Forms.Control"></see>.
		/// </summary>
		/// <value>The site.</value>
		[System.Runtime.InteropServices.DispId(114)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// C# does not allow user-defined conversions to or from interface types. That is
				// why ISite goes through ClrUtils.Wrap and UnWrap here instead of the casts used
				// for the class and struct properties.
				return VallaRel.Common.ClrUtils.Wrap<ComponentModel.ISite>(_RegexEditorDialog.Site);
			}
			set
			{
				_RegexEditorDialog.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}
	
		/// <summary>
		/// Gets or sets the object that contains data about the control (as Variant).
		/// </summary>
		/// <value>The tag.</value>
		[System.Runtime.InteropServices.DispId(115)]
		public Object Tag
		{
			get
			{
				return _RegexEditorDialog.Tag;
			}

			set
			{
				// Tag and Tag_ both use the dialog's single Tag slot, so writing through either
				// one changes what the other returns.
				_RegexEditorDialog.Tag = value;
			}
		}
	
		/// <summary>
		/// Gets or sets the object that contains data about the control, as a <see cref="ClrObject" /> object.
		/// <br />
		/// Value types, such as integers, will be passed as Variant objects.
		/// </summary>
		/// <value>The tag_.</value>
		[System.Runtime.InteropServices.DispId(116)]
		public ClrObject Tag_
		{
			get
			{
				// Tag_ returns the same stored object, wrapped by AsClrObject.
				return VallaRel.Common.ClrUtils.AsClrObject(_RegexEditorDialog.Tag);
			}

			set
			{
				// The dialog stores whatever UnwrapObject returns, not the ClrObject passed in, so
				// Tag afterwards yields the unwrapped value.
				_RegexEditorDialog.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}
	
		/// <summary>
		/// Gets or sets the y-coordinate of the control's top edge in pixels.
		/// </summary>
		/// <value>The top.</value>
		[System.Runtime.InteropServices.DispId(117)]
		public int Top
		{
			get
			{
				return _RegexEditorDialog.Top;
			}
			set
			{
				_RegexEditorDialog.Top = value;
			}
		}
	
		/// <summary>
		/// Gets the parent control that is not parented by another Windows Forms control. Typically, this is the outermost Form that the control is contained in.
		/// </summary>
		/// <value>The top level control.</value>
		[System.Runtime.InteropServices.DispId(118)]
		public Windows.Forms.Control TopLevelControl
		{
			get
			{
				return (VallaRel.Windows.Forms.Control)_RegexEditorDialog.TopLevelControl;
			}
		}
	
		/// <summary>
		/// Gets or sets a value indicating whether to use the wait cursor for the current control and all child controls.
		/// </summary>
		/// <value><c>true</c> if [use wait cursor]; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(119)]
		public bool UseWaitCursor
		{
			get
			{
				return _RegexEditorDialog.UseWaitCursor;
			}
			set
			{
				_RegexEditorDialog.UseWaitCursor = value;
			}
		}
	
		/// <summary>
		/// Gets or sets a value indicating whether the control and all its child controls are displayed.
		/// </summary>
		/// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
		[System.Runtime.InteropServices.DispId(120)]
		public bool Visible
		{
			get
			{
				return _RegexEditorDialog.Visible;
			}
			set
			{
				_RegexEditorDialog.Visible = value;
			}
		}
	
		/// <summary>
		/// Gets or sets the width of the control.
		/// </summary>
		/// <value>The width.</value>
		[System.Runtime.InteropServices.DispId(121)]
		public int Width
		{
			get
			{
				return _RegexEditorDialog.Width;
			}
			set
			{
				_RegexEditorDialog.Width = value;
			}
		}
	
		/// <summary>
		/// Gets or sets the target window for the handle.
		/// </summary>
		/// <value>The window target.</value>
		[System.Runtime.InteropServices.DispId(122)]
		public Windows.Forms.IWindowTarget WindowTarget
		{
			get
			{
				// WindowTarget is an interface as well, so it passes through Wrap and UnWrap like
				// Site.
				return VallaRel.Common.ClrUtils.Wrap<Windows.Forms.IWindowTarget>(_RegexEditorDialog.WindowTarget);
			}
			set
			{
				_RegexEditorDialog.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
			}
		}
	
		/// <summary>
		/// Gets the preferred size of the control.
		/// </summary>
		/// <value>The size of the preferred.</value>
		[System.Runtime.InteropServices.DispId(123)]
		public Drawing.Size PreferredSize
		{
			get
			{
				// The dialog works out PreferredSize from its current contents on each read, and
				// this wrapper does not cache it.
				return (VallaRel.Drawing.Size)_RegexEditorDialog.PreferredSize;
			}
		}
	
		/// <summary>
		/// Gets or sets the padding.
		/// </summary>
		/// <value>The padding.</value>
		[System.Runtime.InteropServices.DispId(124)]
		public Windows.Forms.Padding Padding
		{
			get
			{
				return (VallaRel.Windows.Forms.Padding)_RegexEditorDialog.Padding;
			}
			set
			{
				// Padding is set as one whole value. To change a single side, read the Padding,
				// change that side and write the whole value back.
				_RegexEditorDialog.Padding = (System.Windows.Forms.Padding)value;
			}
		}
	
		/// <summary>
		/// Gets or sets the IME mode.
		/// </summary>
		/// <value>The ime mode.</value>
		[System.Runtime.InteropServices.DispId(125)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			get
			{
				return _RegexEditorDialog.ImeMode;
			}
			set
			{
				_RegexEditorDialog.ImeMode = value;
			}
		}
	
		/// <summary>
		/// Gets the container.
		/// </summary>
		/// <value>The container.</value>
		[System.Runtime.InteropServices.DispId(126)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				// Container is read only and wrapped in the same way as Site.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_RegexEditorDialog.Container);
			}
		}
	
	
		#endregion
	
		#region Events
		
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(127)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// A null handler is ignored without an error and nothing is attached. Each event has
			// three ways in: a .NET handler here, a raw function pointer, or a delegate.
			if (Event != null)
			{
				// Every call attaches a new lambda, so adding the same handler twice makes it run
				// twice for each event.
				_RegexEditorDialog.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					// The sender goes through exactly as the dialog raised it, not as this
					// wrapper. Only the event args are cast to the type the handler expects.
					Event(sender, (EventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(128)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(129)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name string selects the dialog event for the callback registry. The
			// matching Remove overloads pass the same name and the same dialog, so all of them
			// must change together.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(130)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			// The function pointer alone, together with the name and the dialog, picks the
			// callback to remove. The Delphi object given at registration is not passed, so this
			// call cannot tell apart one pointer registered for two Delphi objects.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(131)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This overload serves callers holding a managed delegate instead of a raw pointer. It
			// registers under the same event name as the pointer overload.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(132)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			// Removal goes by the delegate given, under the same event name and dialog used when
			// it was added.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(133)]
		public void Add_AutoValidateChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.AutoValidateChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(134)]
		public void Remove_AutoValidateChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.AutoValidateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(135)]
		public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(136)]
		public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(137)]
		public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(138)]
		public void Remove_AutoValidateChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(139)]
		public void Add_HelpButtonClicked(ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				// HelpButtonClicked carries cancel args, so the wrapper casts them to
				// VallaRel's CancelEventArgs before calling the handler.
				_RegexEditorDialog.HelpButtonClicked += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", _RegexEditorDialog, Event, new System.ComponentModel.CancelEventHandler((sender, e) =>
				{
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(140)]
		public void Remove_HelpButtonClicked(ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.HelpButtonClicked -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", _RegexEditorDialog, Event, new System.ComponentModel.CancelEventHandler((sender, e) =>
				{
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(141)]
		public void Add_HelpButtonClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(142)]
		public void Remove_HelpButtonClicked(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(143)]
		public void Add_HelpButtonClicked(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(144)]
		public void Remove_HelpButtonClicked(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(145)]
		public void Add_MaximizedBoundsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.MaximizedBoundsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximizedBoundsChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(146)]
		public void Remove_MaximizedBoundsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.MaximizedBoundsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximizedBoundsChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(147)]
		public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(148)]
		public void Remove_MaximizedBoundsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(149)]
		public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(150)]
		public void Remove_MaximizedBoundsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(151)]
		public void Add_MaximumSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.MaximumSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximumSizeChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(152)]
		public void Remove_MaximumSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.MaximumSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximumSizeChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(153)]
		public void Add_MaximumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(154)]
		public void Remove_MaximumSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(155)]
		public void Add_MaximumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(156)]
		public void Remove_MaximumSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(157)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(158)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(159)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(160)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(161)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(162)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(163)]
		public void Add_MinimumSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.MinimumSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MinimumSizeChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(164)]
		public void Remove_MinimumSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.MinimumSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MinimumSizeChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(165)]
		public void Add_MinimumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(166)]
		public void Remove_MinimumSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(167)]
		public void Add_MinimumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(168)]
		public void Remove_MinimumSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(169)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(170)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(171)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(172)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(173)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(174)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(175)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(176)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(177)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(178)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(179)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(180)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(181)]
		public void Add_Activated(EventHandler Event)
		{
			if (Event != null)
			{
				// Activated fires every time the dialog becomes the active form, so a handler can
				// run many times while the dialog stays open.
				_RegexEditorDialog.Activated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Activated", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			}
		}
	
		/// <summary>
		/// Unregister an event callback that can be used by external code.
		/// </summary>
		/// <param name="Event">The event being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(182)]
		public void Remove_Activated(EventHandler Event)
		{
			if (Event != null)
			{
				_RegexEditorDialog.Activated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Activated", _RegexEditorDialog, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, (EventArgs)e);
				}));
			} 
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(183)]
		public void Add_Activated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="FunctionPointer">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(184)]
		public void Remove_Activated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _RegexEditorDialog, FunctionPointer);
		}
	
		/// <summary>
		/// Registers an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="DelphiObject">Delphi object in which this callback gets registered.</param>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(185)]
		public void Add_Activated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _RegexEditorDialog, DelphiObject, ADelegate);
		}
	
		/// <summary>
		/// Unregisters an event callback, for caller (non-Delphi) code.
		/// </summary>
		/// <param name="ADelegate">The generated function pointer.</param>
		[System.Runtime.InteropServices.DispId(186)]
		public void Remove_Activated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _RegexEditorDialog, ADelegate);
		}
	
		/// <summary>
		/// Register/assign an event for the Delphi programmer, from the underlying .Net code.
		/// </summary>
		/// <param name="Event">The event that is being hooked-up.</param>
		[System.Runtime.InteropServices.DispId(187)]
		public void Add_Closing(ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				// Closing carries cancel args as well, and the wrapper casts them to
				// VallaRel's CancelEventArgs in the same way as for HelpButtonClicked.
				_RegexEditorDialog.Closing += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Closing", _RegexEditorDialog, Event, new System.ComponentModel.CancelEventHandler((sender, e) =>
				{
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
				}));
			}
		}
		#endregion
	
	
	}
}
