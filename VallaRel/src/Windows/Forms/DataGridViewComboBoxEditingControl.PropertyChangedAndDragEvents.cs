/*
 * Lets callers outside the managed side, addressed by numbered dispatch ids, subscribe to and
 * unsubscribe from events of the wrapped _DataGridViewComboBoxEditingControl: font, colour,
 * layout, tab order, text, visibility, click, child-control and drag events. An event can be
 * reached in up to three ways. A managed handler is wrapped in an anonymous delegate and attached
 * or detached with += and -= on the control. A native object and function-pointer pair, or an
 * object and Delegate pair, is passed to ClrEventCallbacks.Instance under the event's name. For
 * managed handlers, KeepHandler supplies the delegate that is attached and TakeHandler the one
 * that is detached, so a removal depends on what ClrEventCallbacks kept at add time. The methods
 * hold no fields; all registration state lives in ClrEventCallbacks and in the control's own event
 * lists.
 */
using System;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Deployment.Application;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Xml.Xsl;

namespace VallaRel.Windows.Forms
{
    public partial class DataGridViewComboBoxEditingControl: IClrObject
    {
		/// <summary>
		/// Detaches a managed FontChanged handler. The anonymous wrapper in the argument list is a
		/// new delegate object with its own closure on every call, and C# delegate equality
		/// compares target and method. Subtracting that fresh wrapper directly would therefore
		/// match nothing attached earlier, so the code subtracts the delegate that TakeHandler
		/// returns for this event name, control and handler.
		/// </summary>
		[DispId(300)]
        public void Remove_FontChanged(EventHandler Event)
        {
            // A null handler is skipped, so removing null makes no call into ClrEventCallbacks and
            // leaves FontChanged untouched.
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    // The wrapper has the same shape as the one built on the add side, so
                    // TakeHandler receives the same kinds of arguments at removal as KeepHandler
                    // did at subscription; the EventArgs cast is an identity conversion.
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Registers a native listener for FontChanged by handing DelphiObject and FunctionPointer
		/// to ClrEventCallbacks with the event name and this control. Nothing is attached to the
		/// control's event here and the pointer is not called here. Each overload, including those
		/// sharing a name, carries its own dispatch id, so a dispatch caller picks the overload by
		/// number rather than by name.
		/// </summary>
		[DispId(301)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The literal "FontChanged" and the control reference are the registration's context;
            // the matching Remove_FontChanged overloads pass the same literal and control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Only the function pointer, the event name and the control reach UnRegisterEventCallBack;
		/// the DelphiObject given at registration plays no part in removal.
		/// </summary>
		[DispId(302)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Same registration as the pointer overload but with a managed Delegate as the callback.
		/// The static type of ADelegate selects the Delegate overload of RegisterEventCallBack, so
		/// the pointer and Delegate routes are kept apart by overload resolution.
		/// </summary>
		[DispId(303)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Counterpart of the Delegate form of Add_FontChanged. Which registered delegate counts as
		/// a match for ADelegate is decided inside UnRegisterEventCallBack.
		/// </summary>
		[DispId(304)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// Attaches the delegate KeepHandler returns, not the wrapper itself, so the event holds
		/// whatever KeepHandler chose. A later removal therefore has to go through TakeHandler with
		/// the same event name, control and handler.
		/// </summary>
		[DispId(305)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            // Without this check, a null Event would still produce an attached wrapper whose body
            // calls a null delegate and throws NullReferenceException each time ForeColor changes.
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    // The wrapper passes sender and the event arguments through unchanged, so the
                    // caller's handler sees the control as sender.
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_ForeColorChanged subscribed for this
		/// handler, so this detaches it.
		/// </summary>
		[DispId(306)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            // Null is ignored here as it is in Add_ForeColorChanged, so an add and remove of null
            // both do nothing.
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Records the DelphiObject and FunctionPointer pair for ForeColorChanged. This method
		/// neither subscribes to the control event nor invokes the pointer.
		/// </summary>
		[DispId(307)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Removal for the pointer route looks only at FunctionPointer together with the
		/// "ForeColorChanged" name and this control.
		/// </summary>
		[DispId(308)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based registration for ForeColorChanged. It uses the same name and control as
		/// the pointer route, but the RegisterEventCallBack overload is selected by the Delegate
		/// parameter type.
		/// </summary>
		[DispId(309)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Undoes the Delegate form of Add_ForeColorChanged; the managed EventHandler route is
		/// unaffected, since it is detached through TakeHandler instead.
		/// </summary>
		[DispId(310)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// LocationChanged is raised when the control's Location property changes. Managed handlers
		/// are attached through the KeepHandler delegate, and null is ignored.
		/// </summary>
		[DispId(311)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The event name literal must stay identical to the one in Remove_LocationChanged,
                // because both calls give ClrEventCallbacks this string alongside the control and
                // handler.
                _DataGridViewComboBoxEditingControl.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Mirror of Add_LocationChanged. The removed delegate comes from TakeHandler, because a
		/// wrapper built here is a different object from the one attached.
		/// </summary>
		[DispId(312)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native registration for LocationChanged, keyed by the "LocationChanged" literal and this
		/// control.
		/// </summary>
		[DispId(313)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Drops the native LocationChanged registration identified by FunctionPointer.
		/// </summary>
		[DispId(314)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based LocationChanged registration; DelphiObject is passed with the Delegate,
		/// as in the pointer form.
		/// </summary>
		[DispId(315)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Removes a Delegate-based LocationChanged registration; no DelphiObject is needed.
		/// </summary>
		[DispId(316)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// MarginChanged is raised when the control's Margin property changes; Margin affects
		/// spacing only in containers that lay out by margins.
		/// </summary>
		[DispId(317)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is called with type argument System.EventHandler, the delegate type
                // of MarginChanged, so the value it returns can be attached directly with +=.
                _DataGridViewComboBoxEditingControl.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Removing a handler that was never added still calls TakeHandler; what it returns in that
		/// case decides whether -= removes anything.
		/// </summary>
		[DispId(318)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native MarginChanged registration through ClrEventCallbacks; nothing here touches the
		/// control's event list.
		/// </summary>
		[DispId(319)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Unregisters a native MarginChanged callback by its function pointer.
		/// </summary>
		[DispId(320)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Registers a Delegate callback for MarginChanged with its DelphiObject.
		/// </summary>
		[DispId(321)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Unregisters a Delegate callback for MarginChanged.
		/// </summary>
		[DispId(322)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// RegionChanged is raised when the control's Region property changes, the shape that clips
		/// its drawing and hit testing.
		/// </summary>
		[DispId(323)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // As in the other add methods, the subscribed delegate is the one KeepHandler
                // returns for this name, control and handler.
                _DataGridViewComboBoxEditingControl.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for RegionChanged through TakeHandler; a null handler is skipped.
		/// </summary>
		[DispId(324)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native RegionChanged registration, stored under the "RegionChanged" literal for this
		/// control.
		/// </summary>
		[DispId(325)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Pointer-based RegionChanged removal; it pairs with the IntPtr, IntPtr add overload.
		/// </summary>
		[DispId(326)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based RegionChanged registration.
		/// </summary>
		[DispId(327)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based RegionChanged removal.
		/// </summary>
		[DispId(328)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// RightToLeftChanged is raised when the control's RightToLeft property changes, including
		/// a change inherited from its parent while the property is not set locally.
		/// </summary>
		[DispId(329)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper calls the caller's handler with the same sender and arguments the
                // control raised.
                _DataGridViewComboBoxEditingControl.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for RightToLeftChanged; it must receive the same handler passed to
		/// Add_RightToLeftChanged for TakeHandler to be given matching arguments.
		/// </summary>
		[DispId(330)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native RightToLeftChanged registration via ClrEventCallbacks.
		/// </summary>
		[DispId(331)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Removes the native RightToLeftChanged registration that has this function pointer.
		/// </summary>
		[DispId(332)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based RightToLeftChanged registration.
		/// </summary>
		[DispId(333)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based RightToLeftChanged removal.
		/// </summary>
		[DispId(334)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// SizeChanged is raised when the control's Size changes. A handler here runs on every
		/// resize, for example each step while the grid resizes a column that holds the editor.
		/// </summary>
		[DispId(335)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Each call to Add_SizeChanged runs += once; adding the same handler twice makes
                // two KeepHandler calls and two subscriptions.
                _DataGridViewComboBoxEditingControl.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for SizeChanged; one call runs -= once.
		/// </summary>
		[DispId(336)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native SizeChanged registration.
		/// </summary>
		[DispId(337)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native SizeChanged removal by function pointer.
		/// </summary>
		[DispId(338)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based SizeChanged registration.
		/// </summary>
		[DispId(339)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based SizeChanged removal.
		/// </summary>
		[DispId(340)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// TabIndexChanged is raised when the control's TabIndex property is assigned a different
		/// value.
		/// </summary>
		[DispId(341)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler receives the control instance, so registrations for separate wrapped
                // controls are passed with separate control references.
                _DataGridViewComboBoxEditingControl.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for TabIndexChanged through TakeHandler.
		/// </summary>
		[DispId(342)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native TabIndexChanged registration.
		/// </summary>
		[DispId(343)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native TabIndexChanged removal.
		/// </summary>
		[DispId(344)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based TabIndexChanged registration.
		/// </summary>
		[DispId(345)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based TabIndexChanged removal.
		/// </summary>
		[DispId(346)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// TabStopChanged is raised when the control's TabStop flag changes, which decides whether
		/// Tab key navigation stops on it.
		/// </summary>
		[DispId(347)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // A null Event is filtered before KeepHandler, so ClrEventCallbacks never receives
                // a null handler from this route.
                _DataGridViewComboBoxEditingControl.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for TabStopChanged.
		/// </summary>
		[DispId(348)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native TabStopChanged registration.
		/// </summary>
		[DispId(349)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native TabStopChanged removal.
		/// </summary>
		[DispId(350)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based TabStopChanged registration.
		/// </summary>
		[DispId(351)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based TabStopChanged removal.
		/// </summary>
		[DispId(352)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// TextChanged is raised whenever the control's Text property changes, whether from user
		/// input or from assignment in code, so handlers may run once per keystroke.
		/// </summary>
		[DispId(353)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Subscription uses the KeepHandler result, as in the other managed add methods;
                // the name literal matches the one in Remove_TextChanged.
                _DataGridViewComboBoxEditingControl.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for TextChanged.
		/// </summary>
		[DispId(354)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native TextChanged registration.
		/// </summary>
		[DispId(355)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native TextChanged removal.
		/// </summary>
		[DispId(356)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based TextChanged registration.
		/// </summary>
		[DispId(357)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based TextChanged removal.
		/// </summary>
		[DispId(358)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// VisibleChanged is raised when the control's visibility changes, including when it
		/// follows a change in its parent's visibility.
		/// </summary>
		[DispId(359)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler's type argument is System.EventHandler, matching VisibleChanged's
                // delegate type.
                _DataGridViewComboBoxEditingControl.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for VisibleChanged.
		/// </summary>
		[DispId(360)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native VisibleChanged registration.
		/// </summary>
		[DispId(361)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native VisibleChanged removal.
		/// </summary>
		[DispId(362)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based VisibleChanged registration.
		/// </summary>
		[DispId(363)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based VisibleChanged removal.
		/// </summary>
		[DispId(364)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// Click is raised when the control is clicked. Managed handlers are wrapped and attached
		/// through KeepHandler like the property-change events.
		/// </summary>
		[DispId(365)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for Click; a null handler does nothing.
		/// </summary>
		[DispId(366)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.EventArgs e) 
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native Click registration.
		/// </summary>
		[DispId(367)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native Click removal.
		/// </summary>
		[DispId(368)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based Click registration.
		/// </summary>
		[DispId(369)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based Click removal.
		/// </summary>
		[DispId(370)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// ControlAdded is raised when a child control is added to this control's Controls
		/// collection; the child is passed in ControlEventArgs.Control.
		/// </summary>
		[DispId(371)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // The type argument is ControlEventHandler because += only compiles when the
                // delegate KeepHandler returns fits ControlAdded's delegate type; the
                // EventArgs-based generic would not.
                _DataGridViewComboBoxEditingControl.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) 
                {
                    // The ControlEventArgs cast is an identity conversion, so the caller's handler
                    // receives the same argument object the control raised.
                    Event(sender, (ControlEventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for ControlAdded; it uses the same ControlEventHandler type argument as
		/// the add side.
		/// </summary>
		[DispId(372)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) 
                {
                    Event(sender, (ControlEventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native ControlAdded registration.
		/// </summary>
		[DispId(373)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native ControlAdded removal.
		/// </summary>
		[DispId(374)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based ControlAdded registration.
		/// </summary>
		[DispId(375)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based ControlAdded removal.
		/// </summary>
		[DispId(376)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// ControlRemoved is raised when a child control leaves this control's Controls collection,
		/// with that child in ControlEventArgs.Control.
		/// </summary>
		[DispId(377)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Wrapped and attached the same way as ControlAdded, with ControlEventHandler as
                // KeepHandler's type argument.
                _DataGridViewComboBoxEditingControl.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) 
                {
                    Event(sender, (ControlEventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for ControlRemoved.
		/// </summary>
		[DispId(378)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) 
                {
                    Event(sender, (ControlEventArgs)e);
                });
            }
        }
        
		/// <summary>
		/// Native ControlRemoved registration.
		/// </summary>
		[DispId(379)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native ControlRemoved removal.
		/// </summary>
		[DispId(380)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based ControlRemoved registration.
		/// </summary>
		[DispId(381)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based ControlRemoved removal.
		/// </summary>
		[DispId(382)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// DragDrop is raised when a drag ends over the control and the drop is accepted; Windows
		/// Forms raises drag events only while the control's AllowDrop is true. The caller's
		/// handler has type DragEventHandler_Forms, not the Forms DragEventHandler the event uses.
		/// </summary>
		[DispId(383)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // The attached delegate has the Forms DragEventHandler type, and its body casts
                // each System.Windows.Forms.DragEventArgs to DragEventArgs_Forms before calling
                // the caller's handler.
                _DataGridViewComboBoxEditingControl.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) 
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for DragDrop. The wrapper and type argument mirror Add_DragDrop so that
		/// TakeHandler gets the same kind of arguments.
		/// </summary>
		[DispId(384)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) 
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        
		/// <summary>
		/// Native DragDrop registration; the pointer route receives no DragEventArgs_Forms cast
		/// from this method.
		/// </summary>
		[DispId(385)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native DragDrop removal.
		/// </summary>
		[DispId(386)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based DragDrop registration.
		/// </summary>
		[DispId(387)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based DragDrop removal.
		/// </summary>
		[DispId(388)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// DragEnter is raised once when a drag first moves over the control, before any DragOver
		/// for that pass.
		/// </summary>
		[DispId(389)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Same wrapping as DragDrop: a Forms DragEventHandler whose body casts the
                // arguments to DragEventArgs_Forms.
                _DataGridViewComboBoxEditingControl.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) 
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for DragEnter.
		/// </summary>
		[DispId(390)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) 
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        
		/// <summary>
		/// Native DragEnter registration.
		/// </summary>
		[DispId(391)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Native DragEnter removal.
		/// </summary>
		[DispId(392)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
		/// <summary>
		/// Delegate-based DragEnter registration.
		/// </summary>
		[DispId(393)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Delegate-based DragEnter removal.
		/// </summary>
		[DispId(394)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
		/// <summary>
		/// DragOver is raised repeatedly while the pointer moves over the control during a drag, so
		/// a handler added here can run many times for a single drag.
		/// </summary>
		[DispId(395)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Each DragOver raise goes through the wrapper and its DragEventArgs_Forms cast
                // before the caller's handler runs.
                _DataGridViewComboBoxEditingControl.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) 
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        
		/// <summary>
		/// Managed removal for DragOver; the delegate detached comes from TakeHandler under the
		/// "DragOver" name for this control.
		/// </summary>
		[DispId(396)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DataGridViewComboBoxEditingControl.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGridViewComboBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) 
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
	}
}
