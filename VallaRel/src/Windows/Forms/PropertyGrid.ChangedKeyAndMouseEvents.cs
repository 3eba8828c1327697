/*
 * Exposes a Windows Forms property grid, held in _PropertyGrid, to a host that calls members by
 * dispatch ID. It offers four properties that read or write the grid, plus add/remove methods for
 * sixteen of the grid's events. Each event gets three Add/Remove pairs: one pair takes a
 * VallaRel-typed handler and subscribes an adapter delegate to the grid event right here, and the
 * other two pairs hand a DelphiObject with a function pointer or a Delegate to
 * ClrEventCallbacks.Instance. That shared singleton receives everything that ties an Add to its
 * later Remove, passed with the event name string and the grid, since this part of the class
 * declares no fields. The two native Remove overloads omit the DelphiObject their Add took.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	public partial class PropertyGrid : IClrObject
	{
		/// <summary>
		/// DispId values here run without a gap from 119 to 218, which is 100 IDs: 4 for the
		/// properties, then 16 events times 6 members. Within every event the order is Add handler,
		/// Remove handler, Add pointer, Remove pointer, Add delegate, Remove delegate, so event
		/// number k, counting from 0, starts at 123 + 6k. A late-bound call by ID reaches whichever
		/// member now carries that number, so renumbering shifts callers onto other members.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(119)]
		public IWindowTarget WindowTarget
		{
			get
			{
				// The Windows Forms target is wrapped so the host receives a VallaRel interface
				// rather than the raw Forms object.
				return ClrUtils.Wrap<IWindowTarget> (_PropertyGrid.WindowTarget);
			}
			// The setter reverses the getter's wrapping: UnWrap turns the VallaRel interface into
			// a Forms IWindowTarget before it is stored, since the grid property takes only the
			// Forms type.
			set
			{
				_PropertyGrid.WindowTarget = ClrUtils.UnWrap<global::System.Windows.Forms.IWindowTarget> (value);
			}
		}

		[global::System.Runtime.InteropServices.DispId(120)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get
			{
				// The explicit conversion builds the VallaRel size from the Forms size each time
				// it is read. The property has no setter, so the host can read the preferred size
				// but never change it.
				return (VallaRel.Drawing.Size) _PropertyGrid.PreferredSize;
			}
		}

		/// <summary>
		/// Unlike the other properties in this file, ImeMode uses the Forms enum type itself, so
		/// both accessors pass the value straight through with no wrapping or conversion.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(121)]
		public global::System.Windows.Forms.ImeMode ImeMode
		{
			get
			{
				return _PropertyGrid.ImeMode;
			}
			set
			{
				_PropertyGrid.ImeMode = value;
			}
		}

		[global::System.Runtime.InteropServices.DispId(122)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				// Container is read-only here. The grid's container is wrapped on every read, so
				// the host gets a VallaRel IContainer rather than the Forms one.
				return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer> (_PropertyGrid.Container);
			}
		}

		/// <summary>
		/// Subscribes a VallaRel-typed handler to BackgroundImageChanged. The grid event expects a
		/// System.EventHandler, so an anonymous adapter that captures Event is built. It goes to
		/// KeepHandler along with the event name, the grid and Event itself, and whatever delegate
		/// KeepHandler returns is what the grid event is subscribed to.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(123)]
		public void Add_BackgroundImageChanged (EventHandler Event)
		{
			// A null handler makes the call do nothing: no adapter is built, nothing reaches
			// ClrEventCallbacks and the grid event is untouched. The matching Remove skips null
			// the same way, so the two stay in step.
			if (Event != null) {
				_PropertyGrid.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					// The Forms EventArgs is converted to the VallaRel type on every raise. The
					// sender is passed through unchanged as the Forms grid.
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		/// <summary>
		/// Detaches a handler added by the EventHandler overload of Add_BackgroundImageChanged. The
		/// adapter built here is a new object, and two separately created anonymous delegates with
		/// different captured state do not compare equal. The -= therefore removes the subscribed
		/// adapter only when TakeHandler returns the very delegate the grid was given in Add.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(124)]
		public void Remove_BackgroundImageChanged (EventHandler Event)
		{
			if (Event != null) {
				// This name string must match the one used in Add character for character, because
				// it is one of the values TakeHandler receives alongside the grid and handler.
				_PropertyGrid.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		/// <summary>
		/// Native registration passes the event name, grid, DelphiObject and FunctionPointer to
		/// RegisterEventCallBack unchanged. Nothing in this method subscribes to the grid's own
		/// event. Unlike the handler overloads there is no null check here, so a zero pointer is
		/// passed on as it is.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(125)]
		public void Add_BackgroundImageChanged (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("BackgroundImageChanged", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal gets only the FunctionPointer, not the DelphiObject given at registration, so
		/// the event name, the grid and the pointer are all UnRegisterEventCallBack receives to
		/// pick the entry.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(126)]
		public void Remove_BackgroundImageChanged (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("BackgroundImageChanged", _PropertyGrid, FunctionPointer);
		}

		/// <summary>
		/// This is the same registration as the pointer overload, except the callback is a
		/// Delegate, so the compiler picks RegisterEventCallBack's Delegate overload from the
		/// argument types.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(127)]
		public void Add_BackgroundImageChanged (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("BackgroundImageChanged", _PropertyGrid, DelphiObject, ADelegate);
		}

		/// <summary>
		/// As with the pointer form, the DelphiObject is not passed back; the Delegate, event name
		/// and grid are what UnRegisterEventCallBack receives.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(128)]
		public void Remove_BackgroundImageChanged (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("BackgroundImageChanged", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// BackgroundImageLayoutChanged repeats the BackgroundImageChanged block member for member,
		/// with IDs 129 to 134 (123 + 6 × 1); only the name string and the grid event differ.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(129)]
		public void Add_BackgroundImageLayoutChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		/// <summary>
		/// This pairs with the Add above: TakeHandler is given the same
		/// "BackgroundImageLayoutChanged" string, grid and handler that KeepHandler got there.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(130)]
		public void Remove_BackgroundImageLayoutChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		/// <summary>
		/// The grid and argument types are the same as for BackgroundImageChanged, so the name
		/// string is the only value that separates these native registrations from the ones above.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(131)]
		public void Add_BackgroundImageLayoutChanged (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("BackgroundImageLayoutChanged", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(132)]
		public void Remove_BackgroundImageLayoutChanged (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("BackgroundImageLayoutChanged", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(133)]
		public void Add_BackgroundImageLayoutChanged (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("BackgroundImageLayoutChanged", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(134)]
		public void Remove_BackgroundImageLayoutChanged (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("BackgroundImageLayoutChanged", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// ForeColorChanged is event 2 counting from 0, so its block starts at 123 + 6 × 2 = 135
		/// and ends at 140. Like the two events before it, its adapter converts plain EventArgs.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(135)]
		public void Add_ForeColorChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		/// <summary>
		/// If the delegate TakeHandler returns is null or is not among the grid event's
		/// subscribers, the -= leaves the event as it was, because .NET delegate removal ignores an
		/// unmatched delegate.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(136)]
		public void Remove_ForeColorChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(137)]
		public void Add_ForeColorChanged (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("ForeColorChanged", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(138)]
		public void Remove_ForeColorChanged (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("ForeColorChanged", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(139)]
		public void Add_ForeColorChanged (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("ForeColorChanged", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(140)]
		public void Remove_ForeColorChanged (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("ForeColorChanged", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// PaddingChanged takes IDs 141 to 146. Its handler overloads convert to
		/// VallaRel.EventArgs, like the color and image events.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(141)]
		public void Add_PaddingChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(142)]
		public void Remove_PaddingChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(143)]
		public void Add_PaddingChanged (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("PaddingChanged", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(144)]
		public void Remove_PaddingChanged (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PaddingChanged", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(145)]
		public void Add_PaddingChanged (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("PaddingChanged", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(146)]
		public void Remove_PaddingChanged (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PaddingChanged", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// TextChanged, with IDs 147 to 152, is the last EventArgs-based change event before the
		/// key events switch to Forms key argument types.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(147)]
		public void Add_TextChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(148)]
		public void Remove_TextChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(149)]
		public void Add_TextChanged (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("TextChanged", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(150)]
		public void Remove_TextChanged (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("TextChanged", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(151)]
		public void Add_TextChanged (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("TextChanged", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(152)]
		public void Remove_TextChanged (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("TextChanged", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// For KeyDown the type argument of KeepHandler becomes
		/// System.Windows.Forms.KeyEventHandler, which matches the grid event's own delegate type,
		/// the type the += needs. IDs run 153 to 158.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(153)]
		public void Add_KeyDown (KeyEventHandler Event)
		{
			if (Event != null) {
				// Key events carry the Forms KeyEventArgs. It is converted to the VallaRel
				// KeyEventArgs on each raise.
				_PropertyGrid.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.KeyEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.KeyEventArgs) e);
				});
			}
		}

		/// <summary>
		/// TakeHandler is given the same KeyEventHandler type argument that KeepHandler got in
		/// Add_KeyDown. The adapter here converts to the VallaRel KeyEventArgs as well, though in
		/// this method it is only passed to TakeHandler.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(154)]
		public void Remove_KeyDown (KeyEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.KeyEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.KeyEventArgs) e);
				});
			}
		}

		/// <summary>
		/// Native KeyDown callbacks are registered with the bare name and grid, as for the simple
		/// events; this method does no argument conversion, whatever the event's argument type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(155)]
		public void Add_KeyDown (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("KeyDown", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(156)]
		public void Remove_KeyDown (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("KeyDown", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(157)]
		public void Add_KeyDown (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("KeyDown", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(158)]
		public void Remove_KeyDown (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("KeyDown", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// KeyPress, with IDs 159 to 164, uses KeyPressEventHandler both for the VallaRel parameter
		/// and for the Forms adapter passed to KeepHandler.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(159)]
		public void Add_KeyPress (KeyPressEventHandler Event)
		{
			if (Event != null) {
				// KeyPress has its own argument type. It is converted to the VallaRel
				// KeyPressEventArgs rather than to KeyEventArgs.
				_PropertyGrid.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.KeyPressEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(160)]
		public void Remove_KeyPress (KeyPressEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.KeyPressEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(161)]
		public void Add_KeyPress (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("KeyPress", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(162)]
		public void Remove_KeyPress (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("KeyPress", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(163)]
		public void Add_KeyPress (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("KeyPress", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(164)]
		public void Remove_KeyPress (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("KeyPress", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// KeyUp, with IDs 165 to 170, uses the same handler and argument types as KeyDown; the
		/// "KeyUp" name string and the KeyUp grid event are the only differences from that block.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(165)]
		public void Add_KeyUp (KeyEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.KeyEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.KeyEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(166)]
		public void Remove_KeyUp (KeyEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.KeyEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.KeyEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(167)]
		public void Add_KeyUp (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("KeyUp", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(168)]
		public void Remove_KeyUp (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("KeyUp", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(169)]
		public void Add_KeyUp (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("KeyUp", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(170)]
		public void Remove_KeyUp (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("KeyUp", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// MouseDown opens the three events that share MouseEventHandler: MouseDown, MouseUp and
		/// MouseMove. Its IDs run 171 to 176.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(171)]
		public void Add_MouseDown (MouseEventHandler Event)
		{
			if (Event != null) {
				// Mouse button and move events carry MouseEventArgs, which are converted to the
				// VallaRel type on each raise.
				_PropertyGrid.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.MouseEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(172)]
		public void Remove_MouseDown (MouseEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.MouseEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(173)]
		public void Add_MouseDown (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseDown", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(174)]
		public void Remove_MouseDown (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseDown", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(175)]
		public void Add_MouseDown (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseDown", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(176)]
		public void Remove_MouseDown (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseDown", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// MouseUp, with IDs 177 to 182, has the same shape as MouseDown; only the name and the
		/// grid event change.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(177)]
		public void Add_MouseUp (MouseEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.MouseEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(178)]
		public void Remove_MouseUp (MouseEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.MouseEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(179)]
		public void Add_MouseUp (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseUp", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(180)]
		public void Remove_MouseUp (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseUp", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(181)]
		public void Add_MouseUp (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseUp", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(182)]
		public void Remove_MouseUp (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseUp", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// MouseMove, with IDs 183 to 188, can be raised many times while the pointer moves, and
		/// each raise runs the adapter's MouseEventArgs conversion before the host handler is
		/// called.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(183)]
		public void Add_MouseMove (MouseEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.MouseEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(184)]
		public void Remove_MouseMove (MouseEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _PropertyGrid, Event, delegate (Object sender, global::System.Windows.Forms.MouseEventArgs e) {
					Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(185)]
		public void Add_MouseMove (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseMove", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(186)]
		public void Remove_MouseMove (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseMove", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(187)]
		public void Add_MouseMove (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseMove", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(188)]
		public void Remove_MouseMove (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseMove", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// MouseEnter, with IDs 189 to 194, is a mouse event but carries plain EventArgs. Its
		/// adapter converts to VallaRel.EventArgs rather than MouseEventArgs, and the host handler
		/// is an EventHandler.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(189)]
		public void Add_MouseEnter (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(190)]
		public void Remove_MouseEnter (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(191)]
		public void Add_MouseEnter (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseEnter", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(192)]
		public void Remove_MouseEnter (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseEnter", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(193)]
		public void Add_MouseEnter (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseEnter", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(194)]
		public void Remove_MouseEnter (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseEnter", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// MouseLeave, with IDs 195 to 200, uses the same types as MouseEnter.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(195)]
		public void Add_MouseLeave (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(196)]
		public void Remove_MouseLeave (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(197)]
		public void Add_MouseLeave (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseLeave", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(198)]
		public void Remove_MouseLeave (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseLeave", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(199)]
		public void Add_MouseLeave (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MouseLeave", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(200)]
		public void Remove_MouseLeave (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("MouseLeave", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// PropertyValueChanged takes IDs 201 to 206. The adapter names its sender s but forwards
		/// it unchanged, as the other events do.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(201)]
		public void Add_PropertyValueChanged (PropertyValueChangedEventHandler Event)
		{
			if (Event != null) {
				// The Forms PropertyValueChangedEventArgs is converted to the VallaRel type before
				// the host handler sees it.
				_PropertyGrid.PropertyValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PropertyValueChangedEventHandler>("PropertyValueChanged", _PropertyGrid, Event, delegate (Object s, global::System.Windows.Forms.PropertyValueChangedEventArgs e) {
					Event(s, (VallaRel.Windows.Forms.PropertyValueChangedEventArgs) e);
				});
			}
		}

		/// <summary>
		/// The TakeHandler type argument here is the Forms PropertyValueChangedEventHandler,
		/// matching the one KeepHandler received in Add_PropertyValueChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(202)]
		public void Remove_PropertyValueChanged (PropertyValueChangedEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.PropertyValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PropertyValueChangedEventHandler>("PropertyValueChanged", _PropertyGrid, Event, delegate (Object s, global::System.Windows.Forms.PropertyValueChangedEventArgs e) {
					Event(s, (VallaRel.Windows.Forms.PropertyValueChangedEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(203)]
		public void Add_PropertyValueChanged (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("PropertyValueChanged", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(204)]
		public void Remove_PropertyValueChanged (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PropertyValueChanged", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(205)]
		public void Add_PropertyValueChanged (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("PropertyValueChanged", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(206)]
		public void Remove_PropertyValueChanged (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PropertyValueChanged", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// PropertyTabChanged, with IDs 207 to 212, follows the PropertyValueChanged shape with its
		/// own Forms and VallaRel argument types.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(207)]
		public void Add_PropertyTabChanged (PropertyTabChangedEventHandler Event)
		{
			if (Event != null) {
				// The Forms PropertyTabChangedEventArgs is converted to the VallaRel type before
				// the host handler sees it.
				_PropertyGrid.PropertyTabChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PropertyTabChangedEventHandler>("PropertyTabChanged", _PropertyGrid, Event, delegate (Object s, global::System.Windows.Forms.PropertyTabChangedEventArgs e) {
					Event(s, (VallaRel.Windows.Forms.PropertyTabChangedEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(208)]
		public void Remove_PropertyTabChanged (PropertyTabChangedEventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.PropertyTabChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PropertyTabChangedEventHandler>("PropertyTabChanged", _PropertyGrid, Event, delegate (Object s, global::System.Windows.Forms.PropertyTabChangedEventArgs e) {
					Event(s, (VallaRel.Windows.Forms.PropertyTabChangedEventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(209)]
		public void Add_PropertyTabChanged (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("PropertyTabChanged", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(210)]
		public void Remove_PropertyTabChanged (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PropertyTabChanged", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(211)]
		public void Add_PropertyTabChanged (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("PropertyTabChanged", _PropertyGrid, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(212)]
		public void Remove_PropertyTabChanged (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PropertyTabChanged", _PropertyGrid, ADelegate);
		}

		/// <summary>
		/// PropertySortChanged, with IDs 213 to 218, is the last event block and uses plain
		/// EventArgs, like the first five events.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(213)]
		public void Add_PropertySortChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.PropertySortChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PropertySortChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(214)]
		public void Remove_PropertySortChanged (EventHandler Event)
		{
			if (Event != null) {
				_PropertyGrid.PropertySortChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PropertySortChanged", _PropertyGrid, Event, delegate (Object sender, global::System.EventArgs e) {
					Event(sender, (VallaRel.EventArgs) e);
				});
			}
		}

		[global::System.Runtime.InteropServices.DispId(215)]
		public void Add_PropertySortChanged (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("PropertySortChanged", _PropertyGrid, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(216)]
		public void Remove_PropertySortChanged (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PropertySortChanged", _PropertyGrid, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(217)]
		public void Add_PropertySortChanged (IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("PropertySortChanged", _PropertyGrid, DelphiObject, ADelegate);
		}

		/// <summary>
		/// This member carries the last dispatch ID, 218 = 123 + 6 × 15 + 5, which makes it the
		/// sixth member of event 15 counting from 0.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(218)]
		public void Remove_PropertySortChanged (global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("PropertySortChanged", _PropertyGrid, ADelegate);
		}
	}
}
