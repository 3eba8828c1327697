using System;
using System.Windows.Forms;
using System.Windows;
using System.Dynamic;
using System.Drawing;
using System.Media;
using System.Speech;
using System.Speech.Synthesis;
using System.Speech.Recognition;
using System.Runtime.InteropServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Security.Cryptography;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using System.Drawing.Design;
namespace VallaRel.Windows.Forms
{
    public partial class ToolStripDropDown : IClrObject
    {
		/// <summary>
		/// DispIds run in one unbroken sequence across this partial class, one per overload.
		/// Late-bound COM callers bind by these numbers, so renumbering or reusing one silently
		/// sends host calls to a different method.
		/// </summary>
		[DispId(121)]
		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			// The event name string must match the Windows Forms event name exactly. It is the
			// only thing that tells the callback registry which event on the wrapped control to
			// hook.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Overloads that share a name each keep their own DispId, because a dispatch caller picks
		/// the method by number rather than by parameter types.
		/// </summary>
		[DispId(122)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			// Removal passes only the delegate and no host object, so the registry must find the
			// entry by event name, control and delegate alone.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.Control.BindingContext property value
		//     changes.
		[DispId(123)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			// A null handler is ignored rather than subscribed, so adding null is a no-op instead
			// of attaching a lambda that would throw when the event fires.
			if (Event != null)
			{
				// The host handler is wrapped in a lambda that forwards sender and args unchanged.
				// The casts only restate the types the event already supplies.
				this._ToolStripDropDown.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.Control.BindingContext property value
		//     changes.
		[DispId(124)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.Control.BindingContext property value
		//     changes.
		[DispId(125)]
		public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// This is the native route. The host passes its own object pointer and a function
			// pointer, and the registry keeps both so the callback can be called against that host
			// object.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.Control.BindingContext property value
		//     changes.
		[DispId(126)]
		public void Remove_BindingContextChanged(System.IntPtr FunctionPointer)
		{
			// Removal is keyed by the same function pointer given to the matching Add call. A
			// pointer that was never registered has nothing to match.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.Control.BindingContext property value
		//     changes.
		[DispId(127)]
		public void Add_BindingContextChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the managed route with a host object: the same registry and the same event
			// name as the function-pointer overload, but the target is a delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.Control.BindingContext property value
		//     changes.
		[DispId(128)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			// This undoes only a registration made through the delegate overload with the same
			// delegate.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the focus or keyboard user interface cues change.
		[DispId(129)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			// A null UI-cues handler is skipped, so nothing is subscribed.
			if (Event != null)
			{
				// UICuesEventArgs is passed through as received, so the host handler sees the same
				// cue flags the control reports.
				this._ToolStripDropDown.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(UICuesEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the focus or keyboard user interface cues change.
		[DispId(130)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(UICuesEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the focus or keyboard user interface cues change.
		[DispId(131)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The native callback for ChangeUICues is registered under the exact Windows Forms
			// event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the focus or keyboard user interface cues change.
		[DispId(132)]
		public void Remove_ChangeUICues(System.IntPtr FunctionPointer)
		{
			// Removal must use the same function pointer that was registered for ChangeUICues.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the focus or keyboard user interface cues change.
		[DispId(133)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the focus or keyboard user interface cues change.
		[DispId(134)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			// Removal must use the same delegate that was registered for ChangeUICues.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ContextMenu property
		//     changes.
		[DispId(135)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ContextMenu property
		//     changes.
		[DispId(136)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ContextMenu property
		//     changes.
		[DispId(137)]
		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// ContextMenuChanged and ContextMenuStripChanged are separate events with separate
			// registry names.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ContextMenu property
		//     changes.
		[DispId(138)]
		public void Remove_ContextMenuChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ContextMenu property
		//     changes.
		[DispId(139)]
		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ContextMenu property
		//     changes.
		[DispId(140)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ContextMenuStrip property
		//     changes.
		[DispId(141)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ContextMenuStrip property
		//     changes.
		[DispId(142)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ContextMenuStrip property
		//     changes.
		[DispId(143)]
		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// This is the registry key for the ContextMenuStrip property change, distinct from
			// ContextMenuChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ContextMenuStrip property
		//     changes.
		[DispId(144)]
		public void Remove_ContextMenuStripChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ContextMenuStrip property
		//     changes.
		[DispId(145)]
		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ContextMenuStrip property
		//     changes.
		[DispId(146)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.Dock property changes.
		[DispId(147)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.Dock property changes.
		[DispId(148)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.Dock property changes.
		[DispId(149)]
		public void Add_DockChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Dock changes go through the same registry under the name DockChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.Dock property changes.
		[DispId(150)]
		public void Remove_DockChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.Dock property changes.
		[DispId(151)]
		public void Add_DockChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.Dock property changes.
		[DispId(152)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.ToolStripDropDown is closed.
		[DispId(153)]
		public void Add_Closed(ToolStripDropDownClosedEventHandler Event)
		{
			// A null Closed handler is skipped.
			if (Event != null)
			{
				// Closed carries ToolStripDropDownClosedEventArgs, which the wrapper forwards
				// untouched to the typed host handler.
				this._ToolStripDropDown.Closed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripDropDownClosedEventHandler>("Closed", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(ToolStripDropDownClosedEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.ToolStripDropDown is closed.
		[DispId(154)]
		public void Remove_Closed(ToolStripDropDownClosedEventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripDropDownClosedEventHandler>("Closed", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(ToolStripDropDownClosedEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.ToolStripDropDown is closed.
		[DispId(155)]
		public void Add_Closed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The registry key Closed must stay distinct from Closing.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.ToolStripDropDown is closed.
		[DispId(156)]
		public void Remove_Closed(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.ToolStripDropDown is closed.
		[DispId(157)]
		public void Add_Closed(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the System.Windows.Forms.ToolStripDropDown is closed.
		[DispId(158)]
		public void Remove_Closed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs before the System.Windows.Forms.ToolStripDropDown close.
		[DispId(159)]
		public void Add_Closing(ToolStripDropDownClosingEventHandler Event)
		{
			// A null Closing handler is skipped.
			if (Event != null)
			{
				// Closing is raised before the drop-down closes. Its args object is passed through
				// by reference, so any change the host handler makes to it is seen by the control.
				this._ToolStripDropDown.Closing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripDropDownClosingEventHandler>("Closing", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(ToolStripDropDownClosingEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs before the System.Windows.Forms.ToolStripDropDown close.
		[DispId(160)]
		public void Remove_Closing(ToolStripDropDownClosingEventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripDropDownClosingEventHandler>("Closing", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(ToolStripDropDownClosingEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs before the System.Windows.Forms.ToolStripDropDown close.
		[DispId(161)]
		public void Add_Closing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Closing is registered under its own name, separate from Closed, so host code that
			// wants both must add each one.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs before the System.Windows.Forms.ToolStripDropDown close.
		[DispId(162)]
		public void Remove_Closing(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs before the System.Windows.Forms.ToolStripDropDown close.
		[DispId(163)]
		public void Add_Closing(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs before the System.Windows.Forms.ToolStripDropDown close.
		[DispId(164)]
		public void Remove_Closing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the control is entered.
		[DispId(165)]
		public void Add_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the control is entered.
		[DispId(166)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the control is entered.
		[DispId(167)]
		public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Enter is registered by its Windows Forms event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the control is entered.
		[DispId(168)]
		public void Remove_Enter(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the control is entered.
		[DispId(169)]
		public void Add_Enter(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the control is entered.
		[DispId(170)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.Font property changes.
		[DispId(171)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.Font property changes.
		[DispId(172)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.Font property changes.
		[DispId(173)]
		public void Add_FontChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// FontChanged is registered by its Windows Forms event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.Font property changes.
		[DispId(174)]
		public void Remove_FontChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.Font property changes.
		[DispId(175)]
		public void Add_FontChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.Font property changes.
		[DispId(176)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ForeColor property changes.
		[DispId(177)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ForeColor property changes.
		[DispId(178)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ForeColor property changes.
		[DispId(179)]
		public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// ForeColorChanged is registered by its Windows Forms event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ForeColor property changes.
		[DispId(180)]
		public void Remove_ForeColorChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ForeColor property changes.
		[DispId(181)]
		public void Add_ForeColorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of System.Windows.Forms.Control.ForeColor property changes.
		[DispId(182)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs during a drag-and-drop operation and enables the drag source to modify
		//     the appearance of the cursor.
		[DispId(183)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			// A null feedback handler is skipped.
			if (Event != null)
			{
				// The handler and args types carry a _Forms suffix, and this lambda casts to that
				// type as it stands.
				this._ToolStripDropDown.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(GiveFeedbackEventArgs_Forms)e));
			}
		}
		
		//
		// Summary:
		//     Occurs during a drag-and-drop operation and enables the drag source to modify
		//     the appearance of the cursor.
		[DispId(184)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(GiveFeedbackEventArgs_Forms)e));
			}
		}
		
		//
		// Summary:
		//     Occurs during a drag-and-drop operation and enables the drag source to modify
		//     the appearance of the cursor.
		[DispId(185)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// GiveFeedback is raised repeatedly during a drag, so a registered native callback
			// runs many times per drag operation.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs during a drag-and-drop operation and enables the drag source to modify
		//     the appearance of the cursor.
		[DispId(186)]
		public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs during a drag-and-drop operation and enables the drag source to modify
		//     the appearance of the cursor.
		[DispId(187)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs during a drag-and-drop operation and enables the drag source to modify
		//     the appearance of the cursor.
		[DispId(188)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the user requests help for a control.
		[DispId(189)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			// A null help handler is skipped.
			if (Event != null)
			{
				// HelpRequested forwards HelpEventArgs unchanged, including its handled state, to
				// the host handler.
				this._ToolStripDropDown.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(HelpEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the user requests help for a control.
		[DispId(190)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(HelpEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the user requests help for a control.
		[DispId(191)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// HelpRequested is registered by its Windows Forms event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the user requests help for a control.
		[DispId(192)]
		public void Remove_HelpRequested(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the user requests help for a control.
		[DispId(193)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the user requests help for a control.
		[DispId(194)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ImeMode property
		//     changes.
		[DispId(195)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ImeMode property
		//     changes.
		[DispId(196)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ImeMode property
		//     changes.
		[DispId(197)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// ImeModeChanged is registered by its Windows Forms event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ImeMode property
		//     changes.
		[DispId(198)]
		public void Remove_ImeModeChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ImeMode property
		//     changes.
		[DispId(199)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the value of the System.Windows.Forms.Control.ImeMode property
		//     changes.
		[DispId(200)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(201)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			// A null KeyDown handler is skipped.
			if (Event != null)
			{
				// KeyEventArgs is forwarded as the same instance, so changes the host handler
				// makes to it reach the control.
				this._ToolStripDropDown.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(KeyEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(202)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(KeyEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(203)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// KeyDown is registered by its Windows Forms event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(204)]
		public void Remove_KeyDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(205)]
		public void Add_KeyDown(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(206)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(207)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			// A null KeyPress handler is skipped.
			if (Event != null)
			{
				// KeyPress uses KeyPressEventArgs, not KeyEventArgs, so it needs a handler type
				// distinct from KeyDown and KeyUp.
				this._ToolStripDropDown.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(KeyPressEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(208)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(KeyPressEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(209)]
		public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// KeyPress has its own registry name, separate from KeyDown and KeyUp, even though the
			// summaries describe it the same way.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(210)]
		public void Remove_KeyPress(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(211)]
		public void Add_KeyPress(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when a key is pressed while the control has focus.
		[DispId(212)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when a key is released while the control has focus.
		[DispId(213)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			// A null KeyUp handler is skipped.
			if (Event != null)
			{
				this._ToolStripDropDown.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(KeyEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when a key is released while the control has focus.
		[DispId(214)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
			{
				this._ToolStripDropDown.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(KeyEventArgs)e));
			}
		}
		
		//
		// Summary:
		//     Occurs when a key is released while the control has focus.
		[DispId(215)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// KeyUp is registered by its Windows Forms event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._ToolStripDropDown, DelphiObject, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when a key is released while the control has focus.
		[DispId(216)]
		public void Remove_KeyUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._ToolStripDropDown, FunctionPointer);
		}
		
		//
		// Summary:
		//     Occurs when a key is released while the control has focus.
		[DispId(217)]
		public void Add_KeyUp(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._ToolStripDropDown, DelphiObject, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when a key is released while the control has focus.
		[DispId(218)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._ToolStripDropDown, ADelegate);
		}
		
		//
		// Summary:
		//     Occurs when the input focus leaves the control.
		[DispId(219)]
		public void Add_Leave(EventHandler Event)
		{
			// A null Leave handler is skipped, matching the other typed Add methods.
			if (Event != null)
			{
				// Leave has no Remove or native registration overloads in this part of the class.
				// Only the managed subscription is shown.
				this._ToolStripDropDown.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", this._ToolStripDropDown, Event, (sender,e) => Event((object)sender,(EventArgs)e));
			}
		}
	}
}
