/*
 * Exposes the wrapped form's WinForms events to outside callers through add and remove methods
 * that each carry a DispId. The events cover auto-validation, sizes, margin, tab order,
 * activation, closing, loading, MDI, menu and input-language changes. An event gets up to three
 * add/remove pairs. The typed-handler pair subscribes directly on the System.Windows.Forms.Form
 * held in _Form, through a wrapper that converts the event arguments. The other two pairs hand a
 * raw function pointer or a Delegate, with the DelphiObject pointer, to the shared
 * ClrEventCallbacks.Instance registry. In every pair the event-name string links the add call to
 * its remove call, so both sides use the same literal.
 */
using System;
using VallaRel.ComponentModel;
using VallaRel.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	#region Form
	/// <summary>
	/// Represents a window or dialog box that makes up an application's user interface. 
	/// </summary>
	public partial class Form : IClrObject 
	{
		#region Events Manager 
		/// <summary>
		/// Dispatch callers reach a method by this number rather than by name, so changing 136 or
		/// any later number changes what an existing late-bound caller invokes. The numbers rise by
		/// one through every method below and end at 241.
		/// </summary>
		[System.Runtime.InteropServices.DispId(136)]
		public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		// No null check is made: DelphiObject and ADelegate go to the registry unchanged, and
		// _Form is passed as it is, without the cast that the typed overloads apply.
		ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _Form, DelphiObject, ADelegate);
		#endregion
		}

		/// <summary>
		/// Only the delegate is taken, not the DelphiObject pointer, so the registry receives just
		/// the event name, _Form and ADelegate to identify what to remove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(137)]
		public void Remove_AutoValidateChanged(Delegate ADelegate)
		{
		#region CodeGenerator 
		// The literal matches the one in Add_AutoValidateChanged character for character; the two
		// calls are tied together only through this string and the form.
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// The three Add_HelpButtonClicked overloads share one name, so each has its own DispId
		/// (138, 140, 142), and a dispatch caller picks an overload by that number. This typed one
		/// accepts a VallaRel.ComponentModel.CancelEventHandler. The WinForms event needs a
		/// System.ComponentModel.CancelEventHandler, so a lambda bridges the two.
		/// </summary>
		[System.Runtime.InteropServices.DispId(138)]
		public void Add_HelpButtonClicked(VallaRel.ComponentModel.CancelEventHandler Event)
		{
		#region CodeGenerator
		// A null handler makes the call a no-op, so neither the registry nor the _Form cast is
		// touched. Nothing stops a repeated subscription: each call runs += again with whatever
		// KeepHandler returns.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).HelpButtonClicked += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// A brand-new wrapper is built here. It cannot equal the one attached by
		/// Add_HelpButtonClicked, because its lambda captures Event in a new closure object. The -=
		/// therefore removes a handler only when TakeHandler returns a delegate that is attached to
		/// HelpButtonClicked. Removing a delegate that is not attached leaves the event unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(139)]
		public void Remove_HelpButtonClicked(VallaRel.ComponentModel.CancelEventHandler Event)
		{
		#region CodeGenerator 
		// The null check mirrors the one in the add method, so a null handler is ignored on both
		// sides.
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).HelpButtonClicked -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", ((System.Windows.Forms.Form)_Form), Event, new System.ComponentModel.CancelEventHandler
			((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e )));
			}
		#endregion 
		}

		/// <summary>
		/// In this overload FunctionPointer is an IntPtr that goes to the registry untouched, next
		/// to DelphiObject. No delegate is created here, and a zero pointer is passed on like any
		/// other value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(140)]
		public void Add_HelpButtonClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		/// <summary>
		/// Only the name, _Form and the pointer value are passed on; DelphiObject is not. These
		/// three values are all the registry receives to pick the entry to drop.
		/// </summary>
		[System.Runtime.InteropServices.DispId(141)]
		public void Remove_HelpButtonClicked(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked",_Form,FunctionPointer);
		#endregion 
		}

		/// <summary>
		/// C# picks between this overload and the (IntPtr, IntPtr) one by the static type of the
		/// second argument. A Delegate-typed value lands here; an IntPtr lands in the
		/// function-pointer version.
		/// </summary>
		[System.Runtime.InteropServices.DispId(142)]
		public void Add_HelpButtonClicked(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _Form, DelphiObject, ADelegate);
		#endregion
		}

		/// <summary>
		/// Unlike the typed Remove_HelpButtonClicked, this overload does not check ADelegate for
		/// null before passing it on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(143)]
		public void Remove_HelpButtonClicked(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// MaximizedBoundsChanged uses the same three pairs, numbered 144 to 149. WinForms raises
		/// it with a System.EventArgs, and the wrapper casts that to whatever type the name
		/// EventArgs binds to in this namespace.
		/// </summary>
		[System.Runtime.InteropServices.DispId(144)]
		public void Add_MaximizedBoundsChanged(EventHandler Event)
		{
		#region CodeGenerator
		// For example, with a handler h, the form raises MaximizedBoundsChanged(form, args). The
		// attached wrapper then calls h(form, (EventArgs)args), so the sender passes through
		// unchanged and only the arguments are cast.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).MaximizedBoundsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximizedBoundsChanged", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// The cast of _Form to System.Windows.Forms.Form runs on removal too. If _Form holds
		/// another type, both typed methods throw InvalidCastException once the handler is
		/// non-null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(145)]
		public void Remove_MaximizedBoundsChanged(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).MaximizedBoundsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximizedBoundsChanged", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		/// <summary>
		/// This overload registers with the literal "MaximizedBoundsChanged", the same one that
		/// Remove_MaximizedBoundsChanged(IntPtr) passes when it unregisters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(146)]
		public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(147)]
		public void Remove_MaximizedBoundsChanged(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged",_Form,FunctionPointer);
		#endregion 
		}

		/// <summary>
		/// Both the Delegate overload and the pointer overload register under the same event name
		/// and form. Only the type of the final argument tells the two kinds of registration apart.
		/// </summary>
		[System.Runtime.InteropServices.DispId(148)]
		public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(149)]
		public void Remove_MaximizedBoundsChanged(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// MaximumSizeChanged, numbered 150 to 155, is raised by WinForms when the form's
		/// MaximumSize property changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(150)]
		public void Add_MaximumSizeChanged(EventHandler Event)
		{
		#region CodeGenerator
		// The event name string is passed to KeepHandler first, ahead of the form, the caller's
		// handler and the wrapper. The same four values, in the same order, go to TakeHandler on
		// removal.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).MaximumSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximumSizeChanged", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// The WinForms delegate type System.EventHandler is given explicitly to both KeepHandler
		/// and TakeHandler. The value each returns is used directly with += and -= on
		/// MaximumSizeChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(151)]
		public void Remove_MaximumSizeChanged(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).MaximumSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximumSizeChanged", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		/// <summary>
		/// Passes the pointer on for MaximumSizeChanged. Registering it here does not subscribe
		/// anything on _Form itself; the subscription is left to the registry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(152)]
		public void Add_MaximumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(153)]
		public void Remove_MaximumSizeChanged(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged",_Form,FunctionPointer);
		#endregion 
		}

		/// <summary>
		/// Same Delegate path as the other events, with the name "MaximumSizeChanged" as the key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(154)]
		public void Add_MaximumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("MaximumSizeChanged", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(155)]
		public void Remove_MaximumSizeChanged(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximumSizeChanged",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// MarginChanged, numbered 156 to 161, follows the same pattern. WinForms raises it when
		/// the Margin property changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(156)]
		public void Add_MarginChanged(EventHandler Event)
		{
		#region CodeGenerator
		// _Form is cast again in both the += target and the KeepHandler argument. Each typed call
		// reads the field freshly, so it acts on whatever form _Form holds at that moment.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// Removing with no earlier add reaches TakeHandler all the same. What gets detached then
		/// depends entirely on the delegate it returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(157)]
		public void Remove_MarginChanged(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		/// <summary>
		/// The pointer pair for MarginChanged uses DispIds 158 and 159. The add takes two
		/// arguments; the remove takes only the pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(158)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(159)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_Form,FunctionPointer);
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(160)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _Form, DelphiObject, ADelegate);
		#endregion
		}

		/// <summary>
		/// This does not unsubscribe typed handlers added through Add_MarginChanged(EventHandler).
		/// Those are attached to _Form directly and are removed only through the typed remove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(161)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// MinimumSizeChanged, numbered 162 to 167, is the counterpart of MaximumSizeChanged above
		/// and is built the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(162)]
		public void Add_MinimumSizeChanged(EventHandler Event)
		{
		#region CodeGenerator
		// The wrapper closes over Event. As long as the wrapper stays attached to the form, the
		// caller's handler is kept reachable through it.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).MinimumSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MinimumSizeChanged", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// The handler must be non-null for anything to happen. With null the method returns
		/// without casting _Form, so a null removal never throws here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(163)]
		public void Remove_MinimumSizeChanged(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).MinimumSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MinimumSizeChanged", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		/// <summary>
		/// The pointer registration for MinimumSizeChanged. Any check of DelphiObject or
		/// FunctionPointer is left to the registry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(164)]
		public void Add_MinimumSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(165)]
		public void Remove_MinimumSizeChanged(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged",_Form,FunctionPointer);
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(166)]
		public void Add_MinimumSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		// The Delegate registration for MinimumSizeChanged, whose remove counterpart is DispId
		// 167.
		ClrEventCallbacks.Instance.RegisterEventCallBack("MinimumSizeChanged", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(167)]
		public void Remove_MinimumSizeChanged(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MinimumSizeChanged",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// TabIndexChanged, numbered 168 to 173, is raised when the form's TabIndex property
		/// changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(168)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
		#region CodeGenerator
		// The handler gets the form as sender, not this wrapper object, because the sender from
		// WinForms is forwarded untouched.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// This removes a typed TabIndexChanged handler through TakeHandler with a new wrapper, as
		/// described for HelpButtonClicked.
		/// </summary>
		[System.Runtime.InteropServices.DispId(169)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(170)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		// The key "TabIndexChanged" here differs from "TabStopChanged" below. Each event name gets
		// its own registry entry even on the same form.
		ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(171)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_Form,FunctionPointer);
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(172)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		// The DelphiObject pointer and the delegate travel together for TabIndexChanged, numbered
		// 172.
		ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(173)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// TabStopChanged, numbered 174 to 179, is raised when the TabStop property changes and
		/// follows the same three pairs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(174)]
		public void Add_TabStopChanged(EventHandler Event)
		{
		#region CodeGenerator
		// Only when Event is set does the cast and subscription happen. For a null handler the
		// event on the form stays as it was.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// This typed remove must receive the same handler object given to Add_TabStopChanged,
		/// because TakeHandler is handed Event to match against.
		/// </summary>
		[System.Runtime.InteropServices.DispId(175)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(176)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		// The pointer form of TabStopChanged, numbered 176, goes through RegisterEventCallBack
		// like the other pointer overloads.
		ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(177)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_Form,FunctionPointer);
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(178)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		// The Delegate form of TabStopChanged, numbered 178.
		ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(179)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// Activated, numbered 180 to 185, is raised by WinForms when the form is activated, in
		/// code or by the user. Its paired event Deactivate follows further down.
		/// </summary>
		[System.Runtime.InteropServices.DispId(180)]
		public void Add_Activated(EventHandler Event)
		{
		#region CodeGenerator
		// Each activation calls the wrapper, which calls Event with the form as sender and the
		// cast arguments.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).Activated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Activated", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// Activated and Deactivate have independent entries. Removing from one leaves handlers on
		/// the other untouched.
		/// </summary>
		[System.Runtime.InteropServices.DispId(181)]
		public void Remove_Activated(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).Activated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Activated", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(182)]
		public void Add_Activated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		// The Activated pointer registration is numbered 182, and its removal is numbered 183.
		ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(183)]
		public void Remove_Activated(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated",_Form,FunctionPointer);
		#endregion 
		}

		/// <summary>
		/// The Delegate registration for Activated is numbered 184.
		/// </summary>
		[System.Runtime.InteropServices.DispId(184)]
		public void Add_Activated(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(185)]
		public void Remove_Activated(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// Closing, numbered 186 to 191, is a separate WinForms event from FormClosing further
		/// down. Subscribing to one does not subscribe to the other.
		/// </summary>
		[System.Runtime.InteropServices.DispId(186)]
		public void Add_Closing(VallaRel.ComponentModel.CancelEventHandler Event)
		{
		#region CodeGenerator
		// The WinForms handler receives System.ComponentModel.CancelEventArgs; the wrapper casts
		// it to the VallaRel type on each raise before calling Event.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).Closing += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Closing", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e ));
			}
		#endregion
		}

		[System.Runtime.InteropServices.DispId(187)]
		public void Remove_Closing(VallaRel.ComponentModel.CancelEventHandler Event)
		{
		#region CodeGenerator 
		// The typed remove builds its wrapper with the same cast to
		// VallaRel.ComponentModel.CancelEventArgs that Add_Closing uses, wrapped in an explicit
		// System.ComponentModel.CancelEventHandler.
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).Closing -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Closing", ((System.Windows.Forms.Form)_Form), Event, new System.ComponentModel.CancelEventHandler
			((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e )));
			}
		#endregion 
		}

		/// <summary>
		/// The pointer registration for Closing is keyed "Closing", distinct from the "FormClosing"
		/// key used at DispId 206.
		/// </summary>
		[System.Runtime.InteropServices.DispId(188)]
		public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(189)]
		public void Remove_Closing(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing",_Form,FunctionPointer);
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(190)]
		public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		// The Delegate registration for Closing is numbered 190.
		ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(191)]
		public void Remove_Closing(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// Closed, numbered 192 to 197, is the WinForms event raised after Closing, with plain
		/// event arguments instead of cancel arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(192)]
		public void Add_Closed(EventHandler Event)
		{
		#region CodeGenerator
		// Only the cast to EventArgs sits between the form's Closed raise and the caller's
		// handler.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		[System.Runtime.InteropServices.DispId(193)]
		public void Remove_Closed(EventHandler Event)
		{
		#region CodeGenerator 
		// Passing Event to TakeHandler lets it locate the entry kept for this handler under
		// "Closed" on this form.
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		/// <summary>
		/// The Closed pointer pair uses DispIds 194 and 195.
		/// </summary>
		[System.Runtime.InteropServices.DispId(194)]
		public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(195)]
		public void Remove_Closed(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed",_Form,FunctionPointer);
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(196)]
		public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(197)]
		public void Remove_Closed(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// Deactivate, numbered 198 to 203, is raised when the form loses active status. It mirrors
		/// Activated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(198)]
		public void Add_Deactivate(EventHandler Event)
		{
		#region CodeGenerator
		// The wrapper casts e to EventArgs before calling Event, exactly as the Activated wrapper
		// does.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).Deactivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Deactivate", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// This undoes Add_Deactivate(EventHandler) for the same Event value; other handlers on
		/// Deactivate stay attached.
		/// </summary>
		[System.Runtime.InteropServices.DispId(199)]
		public void Remove_Deactivate(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).Deactivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Deactivate", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(200)]
		public void Add_Deactivate(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		// The Deactivate pointer registration is numbered 200.
		ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(201)]
		public void Remove_Deactivate(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate",_Form,FunctionPointer);
		#endregion 
		}

		/// <summary>
		/// The Deactivate Delegate registration is numbered 202; its removal at 203 takes only
		/// ADelegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(202)]
		public void Add_Deactivate(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(203)]
		public void Remove_Deactivate(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// The typed handler here is the VallaRel FormClosingEventHandler, while the subscription
		/// is made on the WinForms FormClosing event, so the arguments pass through the cast in the
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(204)]
		public void Add_FormClosing(VallaRel.Windows.Forms.FormClosingEventHandler Event)
		{
		#region CodeGenerator
		// Unqualified FormClosingEventArgs is looked up first in the enclosing
		// VallaRel.Windows.Forms namespace, ahead of any using directive; System.Windows.Forms is
		// not imported, so the name does not bind to the WinForms type.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).FormClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (FormClosingEventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// The typed remove for FormClosing reuses the FormClosingEventArgs cast from
		/// Add_FormClosing. Its wrapper is an explicit
		/// System.Windows.Forms.FormClosingEventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(205)]
		public void Remove_FormClosing(VallaRel.Windows.Forms.FormClosingEventHandler Event)
		{
		#region CodeGenerator 
		// A null handler skips the removal, so no cast of _Form happens and no call reaches
		// TakeHandler.
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).FormClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", ((System.Windows.Forms.Form)_Form), Event, new System.Windows.Forms.FormClosingEventHandler
			((sender, e) => Event(sender, (FormClosingEventArgs)e )));
			}
		#endregion 
		}

		/// <summary>
		/// The FormClosing pointer registration is numbered 206 and keyed "FormClosing".
		/// </summary>
		[System.Runtime.InteropServices.DispId(206)]
		public void Add_FormClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		/// <summary>
		/// The pointer removal for FormClosing passes the same key and form as the add at 206.
		/// </summary>
		[System.Runtime.InteropServices.DispId(207)]
		public void Remove_FormClosing(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing",_Form,FunctionPointer);
		#endregion 
		}

		/// <summary>
		/// The FormClosing Delegate registration is numbered 208.
		/// </summary>
		[System.Runtime.InteropServices.DispId(208)]
		public void Add_FormClosing(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(209)]
		public void Remove_FormClosing(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// FormClosed, numbered 210 to 215, takes a VallaRel.Windows.Forms.FormClosedEventHandler.
		/// The subscription itself is made on the WinForms FormClosed event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(210)]
		public void Add_FormClosed(VallaRel.Windows.Forms.FormClosedEventHandler Event)
		{
		#region CodeGenerator
		// FormClosedEventArgs is unqualified, so it resolves by the same namespace lookup
		// explained for FormClosingEventArgs in Add_FormClosing.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).FormClosed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (FormClosedEventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// The wrapper here is an explicit System.Windows.Forms.FormClosedEventHandler, the type
		/// the -= on FormClosed requires.
		/// </summary>
		[System.Runtime.InteropServices.DispId(211)]
		public void Remove_FormClosed(VallaRel.Windows.Forms.FormClosedEventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).FormClosed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", ((System.Windows.Forms.Form)_Form), Event, new System.Windows.Forms.FormClosedEventHandler
			((sender, e) => Event(sender, (FormClosedEventArgs)e )));
			}
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(212)]
		public void Add_FormClosed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		// The FormClosed pointer registration is numbered 212.
		ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(213)]
		public void Remove_FormClosed(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed",_Form,FunctionPointer);
		#endregion 
		}

		/// <summary>
		/// The FormClosed Delegate registration is numbered 214.
		/// </summary>
		[System.Runtime.InteropServices.DispId(214)]
		public void Add_FormClosed(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_FormClosed(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// Load, numbered 216 to 221, is raised by WinForms before the form is shown for the first
		/// time. A handler added after that point does not see the raise that has already happened.
		/// </summary>
		[System.Runtime.InteropServices.DispId(216)]
		public void Add_Load(EventHandler Event)
		{
		#region CodeGenerator
		// The Load wrapper forwards the sender and casts the arguments, the same as every
		// EventHandler-based event here.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// This removes the typed Load handler attached by DispId 216.
		/// </summary>
		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_Load(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(218)]
		public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		// The Load pointer registration is numbered 218.
		ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_Load(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load",_Form,FunctionPointer);
		#endregion 
		}

		/// <summary>
		/// The Load Delegate registration is numbered 220.
		/// </summary>
		[System.Runtime.InteropServices.DispId(220)]
		public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(221)]
		public void Remove_Load(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// MdiChildActivate, numbered 222 to 227, is raised by WinForms on an MDI container form
		/// when a child form is activated or closed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(222)]
		public void Add_MdiChildActivate(EventHandler Event)
		{
		#region CodeGenerator
		// Subscribing works the same whether or not _Form is an MDI container. Only a container
		// form raises the event.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).MdiChildActivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MdiChildActivate", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// This removes the typed MdiChildActivate handler, matched through TakeHandler by name,
		/// form and Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(223)]
		public void Remove_MdiChildActivate(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).MdiChildActivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MdiChildActivate", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(224)]
		public void Add_MdiChildActivate(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		// The MdiChildActivate pointer registration is numbered 224.
		ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(225)]
		public void Remove_MdiChildActivate(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate",_Form,FunctionPointer);
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(226)]
		public void Add_MdiChildActivate(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		// The MdiChildActivate Delegate registration is numbered 226.
		ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(227)]
		public void Remove_MdiChildActivate(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// MenuComplete, numbered 228 to 233, is raised by WinForms when the form's menu loses
		/// focus. It pairs with MenuStart below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(228)]
		public void Add_MenuComplete(EventHandler Event)
		{
		#region CodeGenerator
		// The MenuComplete wrapper passes the form as sender and the cast arguments to Event.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).MenuComplete += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuComplete", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// This removes the typed MenuComplete handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(229)]
		public void Remove_MenuComplete(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).MenuComplete -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuComplete", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(230)]
		public void Add_MenuComplete(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		// The MenuComplete pointer registration is numbered 230.
		ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(231)]
		public void Remove_MenuComplete(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete",_Form,FunctionPointer);
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(232)]
		public void Add_MenuComplete(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _Form, DelphiObject, ADelegate);
		#endregion
		}

		/// <summary>
		/// The MenuComplete Delegate removal, numbered 233, needs only ADelegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(233)]
		public void Remove_MenuComplete(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// MenuStart, numbered 234 to 239, is raised by WinForms when the form's menu receives
		/// focus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(234)]
		public void Add_MenuStart(EventHandler Event)
		{
		#region CodeGenerator
		// The MenuStart wrapper works the same way as the MenuComplete one.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).MenuStart += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuStart", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (EventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// This removes the typed MenuStart handler added at DispId 234.
		/// </summary>
		[System.Runtime.InteropServices.DispId(235)]
		public void Remove_MenuStart(EventHandler Event)
		{
		#region CodeGenerator 
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).MenuStart -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuStart", ((System.Windows.Forms.Form)_Form), Event, new System.EventHandler
			((sender, e) => Event(sender, (EventArgs)e )));
			}
		#endregion 
		}

		[System.Runtime.InteropServices.DispId(236)]
		public void Add_MenuStart(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		#region CodeGenerator
		// The MenuStart pointer registration is numbered 236.
		ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _Form, DelphiObject, FunctionPointer);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(237)]
		public void Remove_MenuStart(IntPtr FunctionPointer)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart",_Form,FunctionPointer);
		#endregion 
		}

		/// <summary>
		/// The MenuStart Delegate registration is numbered 238.
		/// </summary>
		[System.Runtime.InteropServices.DispId(238)]
		public void Add_MenuStart(IntPtr DelphiObject, Delegate ADelegate)
		{
		#region CodeGenerator
		ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _Form, DelphiObject, ADelegate);
		#endregion
		}

		[System.Runtime.InteropServices.DispId(239)]
		public void Remove_MenuStart(Delegate ADelegate)
		{
		#region CodeGenerator 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart",_Form,ADelegate);
		#endregion 
		}

		/// <summary>
		/// InputLanguageChanged, numbered 240 and 241, has a typed-handler pair only. It takes a
		/// VallaRel.Windows.Forms.InputLanguageChangedEventHandler and subscribes through the
		/// WinForms InputLanguageChangedEventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(240)]
		public void Add_InputLanguageChanged(VallaRel.Windows.Forms.InputLanguageChangedEventHandler Event)
		{
		#region CodeGenerator
		// InputLanguageChangedEventArgs is unqualified and resolves like FormClosingEventArgs. The
		// wrapper casts the WinForms arguments to it before calling Event.
		if (Event != null)	
			{
			((System.Windows.Forms.Form)_Form).InputLanguageChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", ((System.Windows.Forms.Form)_Form), Event, (sender, e) => 
			Event(sender, (InputLanguageChangedEventArgs)e ));
			}
		#endregion
		}

		/// <summary>
		/// This is the last dispatch number in the class, 241. Its removal wrapper is an explicit
		/// System.Windows.Forms.InputLanguageChangedEventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(241)]
		public void Remove_InputLanguageChanged(VallaRel.Windows.Forms.InputLanguageChangedEventHandler Event)
		{
		#region CodeGenerator 
		// As with every typed remove, a null Event returns at once, and a non-null one detaches
		// whatever TakeHandler returns.
		if (Event != null)
			{
			((System.Windows.Forms.Form)_Form).InputLanguageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", ((System.Windows.Forms.Form)_Form), Event, new System.Windows.Forms.InputLanguageChangedEventHandler
			((sender, e) => Event(sender, (InputLanguageChangedEventArgs)e )));
			}
		#endregion 
		}

		#endregion
	}
	#endregion
}
