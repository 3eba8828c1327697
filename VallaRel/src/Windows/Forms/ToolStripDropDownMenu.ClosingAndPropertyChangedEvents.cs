/*
 * Lets callers attach and detach handlers on the wrapped _ToolStripDropDownMenu through numbered
 * dispatch ids, for one event after another from the background image events through the key
 * events. Each event gets up to six methods. Two of them take a managed handler and subscribe a
 * forwarding wrapper directly to the control's event; KeepHandler stores that wrapper and
 * TakeHandler hands it back for removal. The other four pass a native object with a function
 * pointer, or with a delegate, to the shared ClrEventCallbacks.Instance registry, keyed by the
 * event's name and the control. A removal has to use the same event name and the same kind of
 * handler as the add it undoes.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms {
   public partial class ToolStripDropDownMenu : IClrObject {
      /// <summary>
      /// Detaches a native callback by its function pointer alone. No native object is passed here,
      /// unlike the add calls, so the entry is identified only by the event name, the control and
      /// the pointer.
      /// </summary>
      [DispId( 116 )]
      public void Remove_BackgroundImageChanged( IntPtr FunctionPointer ) {
         // The name string is the only thing that ties this call to the matching add. It has to be
         // spelled exactly as in the add for the same event.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageChanged", _ToolStripDropDownMenu, FunctionPointer );
      }
      /// <summary>
      /// Registers a managed delegate that is bound to a native object. Nothing is checked here, so
      /// a zero DelphiObject or a null delegate goes straight to RegisterEventCallBack.
      /// </summary>
      [DispId( 117 )]
      public void Add_BackgroundImageChanged( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      /// <summary>
      /// Takes only the delegate. A delegate registered together with a native object is therefore
      /// removed by the event name, the control and the delegate.
      /// </summary>
      [DispId( 118 )]
      public void Remove_BackgroundImageChanged( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageChanged", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// A null handler is ignored silently instead of being attached. Otherwise the handler is
      /// wrapped in a lambda that forwards sender and e unchanged. KeepHandler receives that lambda
      /// with the event name, the control and the original Event, and the delegate it returns is
      /// what gets added to the control's event.
      /// </summary>
      [DispId( 119 )]
      public void Add_BackgroundImageLayoutChanged( EventHandler Event ) {
         if ( Event != null ) {
            // The lambda captures Event. The control's invocation list therefore keeps the
            // caller's handler reachable for as long as the subscription stays attached.
            _ToolStripDropDownMenu.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      /// <summary>
      /// Mirrors the add: a null Event does nothing, and otherwise the delegate from TakeHandler is
      /// removed from the control's event.
      /// </summary>
      [DispId( 120 )]
      public void Remove_BackgroundImageLayoutChanged( EventHandler Event ) {
         if ( Event != null ) {
            // The lambda built on this line is a new instance, and delegate equality would not
            // match it to the wrapper attached earlier. The -= detaches something only if
            // TakeHandler returns the delegate that KeepHandler stored for this name, control and
            // Event.
            _ToolStripDropDownMenu.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      /// <summary>
      /// Native subscription. DelphiObject and FunctionPointer are handed together, with the event
      /// name and the control, to RegisterEventCallBack. Neither value is validated here.
      /// </summary>
      [DispId( 121 )]
      public void Add_BackgroundImageLayoutChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageLayoutChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      /// <summary>
      /// Removal passes only the function pointer. A pointer registered under this event name with
      /// several native objects cannot be told apart by this call.
      /// </summary>
      [DispId( 122 )]
      public void Remove_BackgroundImageLayoutChanged( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageLayoutChanged", _ToolStripDropDownMenu, FunctionPointer );
      }
      /// <summary>
      /// This is the delegate variant of the native subscription. It uses the same
      /// "BackgroundImageLayoutChanged" key as the pointer variant and the managed pair, but goes
      /// through the registry rather than the control's event.
      /// </summary>
      [DispId( 123 )]
      public void Add_BackgroundImageLayoutChanged( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageLayoutChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 124 )]
      public void Remove_BackgroundImageLayoutChanged( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageLayoutChanged", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// BindingContextChanged repeats the six-method layout on consecutive dispatch ids: managed
      /// add, managed remove, pointer add, pointer remove, delegate add, delegate remove. Clients
      /// that call by id depend on these numbers. They must stay unique and unchanged when members
      /// are added or reordered.
      /// </summary>
      [DispId( 125 )]
      public void Add_BindingContextChanged( EventHandler Event ) {
         if ( Event != null ) {
            // KeepHandler is instantiated for System.EventHandler because that is the delegate
            // type of the control's event. The generic argument must match it for += to compile.
            _ToolStripDropDownMenu.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 126 )]
      public void Remove_BindingContextChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      /// <summary>
      /// Same pattern as the other pointer adds. Only the string key selects which event the
      /// registry associates with this native pair.
      /// </summary>
      [DispId( 127 )]
      public void Add_BindingContextChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "BindingContextChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 128 )]
      public void Remove_BindingContextChanged( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BindingContextChanged", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 129 )]
      public void Add_BindingContextChanged( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "BindingContextChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 130 )]
      public void Remove_BindingContextChanged( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BindingContextChanged", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// UICuesEventHandler is passed through with its own type, so KeepHandler and TakeHandler are
      /// instantiated for System.Windows.Forms.UICuesEventHandler. The forwarded UICuesEventArgs
      /// tells which keyboard or focus cues changed.
      /// </summary>
      [DispId( 131 )]
      public void Add_ChangeUICues( UICuesEventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 132 )]
      public void Remove_ChangeUICues( UICuesEventHandler Event ) {
         if ( Event != null ) {
            // The removal here is symmetric with the add on the same Event instance. Passing a
            // different delegate that wraps the same method gives TakeHandler a different Event
            // value.
            _ToolStripDropDownMenu.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 133 )]
      public void Add_ChangeUICues( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ChangeUICues", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 134 )]
      public void Remove_ChangeUICues( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ChangeUICues", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 135 )]
      public void Add_ChangeUICues( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ChangeUICues", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 136 )]
      public void Remove_ChangeUICues( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ChangeUICues", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// ContextMenuChanged and ContextMenuStripChanged use separate string keys. Handlers
      /// registered for one are not reached by add or remove calls for the other.
      /// </summary>
      [DispId( 137 )]
      public void Add_ContextMenuChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 138 )]
      public void Remove_ContextMenuChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      /// <summary>
      /// Native pointer registration for ContextMenuChanged. As in every pointer add in this class,
      /// the control itself is passed so the registry can keep entries for different menus apart.
      /// </summary>
      [DispId( 139 )]
      public void Add_ContextMenuChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 140 )]
      public void Remove_ContextMenuChanged( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuChanged", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 141 )]
      public void Add_ContextMenuChanged( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 142 )]
      public void Remove_ContextMenuChanged( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuChanged", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// The ContextMenuStripChanged group follows the same six-method layout. The literal
      /// "ContextMenuStripChanged" must be identical in all of its calls.
      /// </summary>
      [DispId( 143 )]
      public void Add_ContextMenuStripChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 144 )]
      public void Remove_ContextMenuStripChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 145 )]
      public void Add_ContextMenuStripChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuStripChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 146 )]
      public void Remove_ContextMenuStripChanged( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuStripChanged", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 147 )]
      public void Add_ContextMenuStripChanged( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuStripChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 148 )]
      public void Remove_ContextMenuStripChanged( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuStripChanged", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// DockChanged uses the plain EventHandler shape, so its managed pair is built exactly like
      /// the BackgroundImageLayoutChanged pair.
      /// </summary>
      [DispId( 149 )]
      public void Add_DockChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 150 )]
      public void Remove_DockChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 151 )]
      public void Add_DockChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "DockChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 152 )]
      public void Remove_DockChanged( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DockChanged", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 153 )]
      public void Add_DockChanged( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "DockChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 154 )]
      public void Remove_DockChanged( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DockChanged", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// Closed carries ToolStripDropDownClosedEventArgs, whose CloseReason says how the drop-down
      /// was dismissed. The forwarding lambda passes that object on unchanged.
      /// </summary>
      [DispId( 155 )]
      public void Add_Closed( ToolStripDropDownClosedEventHandler Event ) {
         if ( Event != null ) {
            // The generic argument is ToolStripDropDownClosedEventHandler, not EventHandler. The
            // wrapper has to match the delegate type that the control's Closed event declares.
            _ToolStripDropDownMenu.Closed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripDropDownClosedEventHandler>("Closed", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 156 )]
      public void Remove_Closed( ToolStripDropDownClosedEventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripDropDownClosedEventHandler>("Closed", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 157 )]
      public void Add_Closed( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "Closed", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 158 )]
      public void Remove_Closed( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Closed", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 159 )]
      public void Add_Closed( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "Closed", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 160 )]
      public void Remove_Closed( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Closed", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// Closing is raised before the drop-down shuts, with ToolStripDropDownClosingEventArgs. The
      /// lambda forwards the same args object, so a handler that sets Cancel to true keeps the
      /// drop-down open.
      /// </summary>
      [DispId( 161 )]
      public void Add_Closing( ToolStripDropDownClosingEventHandler Event ) {
         if ( Event != null ) {
            // KeepHandler is typed to ToolStripDropDownClosingEventHandler so that the returned
            // wrapper can be added to Closing. A mismatched type argument would not compile
            // against this event.
            _ToolStripDropDownMenu.Closing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripDropDownClosingEventHandler>("Closing", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 162 )]
      public void Remove_Closing( ToolStripDropDownClosingEventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripDropDownClosingEventHandler>("Closing", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      /// <summary>
      /// The native Closing registration differs from the managed one. Whether a native callback
      /// can cancel the close depends on what the registry does with the args, which is decided
      /// inside ClrEventCallbacks.
      /// </summary>
      [DispId( 163 )]
      public void Add_Closing( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "Closing", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 164 )]
      public void Remove_Closing( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Closing", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 165 )]
      public void Add_Closing( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "Closing", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 166 )]
      public void Remove_Closing( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Closing", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// Enter is raised when focus moves into the control. Its handlers receive a plain EventArgs,
      /// so there is nothing for them to write back.
      /// </summary>
      [DispId( 167 )]
      public void Add_Enter( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 168 )]
      public void Remove_Enter( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      /// <summary>
      /// Registers a native Enter callback under the "Enter" key. Removal by pointer below must use
      /// this same key.
      /// </summary>
      [DispId( 169 )]
      public void Add_Enter( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "Enter", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 170 )]
      public void Remove_Enter( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Enter", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 171 )]
      public void Add_Enter( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "Enter", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 172 )]
      public void Remove_Enter( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Enter", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// FontChanged and ForeColorChanged follow the same plain-EventHandler layout. Only the event
      /// name literal and the control event they touch differ.
      /// </summary>
      [DispId( 173 )]
      public void Add_FontChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 174 )]
      public void Remove_FontChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 175 )]
      public void Add_FontChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "FontChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 176 )]
      public void Remove_FontChanged( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "FontChanged", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 177 )]
      public void Add_FontChanged( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "FontChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 178 )]
      public void Remove_FontChanged( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "FontChanged", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// ForeColorChanged: the name string is repeated in all six members. Renaming it in one place
      /// would separate adds from removes that no longer share a key.
      /// </summary>
      [DispId( 179 )]
      public void Add_ForeColorChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 180 )]
      public void Remove_ForeColorChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 181 )]
      public void Add_ForeColorChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ForeColorChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 182 )]
      public void Remove_ForeColorChanged( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ForeColorChanged", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 183 )]
      public void Add_ForeColorChanged( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ForeColorChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 184 )]
      public void Remove_ForeColorChanged( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ForeColorChanged", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// The parameter type GiveFeedbackEventHandler_Forms is not the control's
      /// System.Windows.Forms.GiveFeedbackEventHandler. Distinct delegate types cannot be assigned
      /// to one another even when their signatures match. The lambda bridges them by calling Event
      /// with the same sender and args.
      /// </summary>
      [DispId( 185 )]
      public void Add_GiveFeedback( GiveFeedbackEventHandler_Forms Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      /// <summary>
      /// The Event given here is what TakeHandler receives alongside the name and the control. It
      /// should be the same GiveFeedbackEventHandler_Forms instance that was passed to
      /// Add_GiveFeedback.
      /// </summary>
      [DispId( 186 )]
      public void Remove_GiveFeedback( GiveFeedbackEventHandler_Forms Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      /// <summary>
      /// Native GiveFeedback registration. It does not involve the _Forms delegate type at all,
      /// because only the object and function pointer reach the registry.
      /// </summary>
      [DispId( 187 )]
      public void Add_GiveFeedback( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "GiveFeedback", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 188 )]
      public void Remove_GiveFeedback( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GiveFeedback", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 189 )]
      public void Add_GiveFeedback( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "GiveFeedback", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 190 )]
      public void Remove_GiveFeedback( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GiveFeedback", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// HelpEventArgs is forwarded as hlpevent. A handler that sets Handled stops the help request
      /// from being passed on to the parent control.
      /// </summary>
      [DispId( 191 )]
      public void Add_HelpRequested( HelpEventHandler Event ) {
         if ( Event != null ) {
            // Only the lambda's parameter name differs from the other groups. The wrapper still
            // forwards both arguments unchanged.
            _ToolStripDropDownMenu.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolStripDropDownMenu, Event, ( sender, hlpevent ) => Event( sender, hlpevent ));
         }
      }
      [DispId( 192 )]
      public void Remove_HelpRequested( HelpEventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolStripDropDownMenu, Event, ( sender, hlpevent ) => Event( sender, hlpevent ));
         }
      }
      [DispId( 193 )]
      public void Add_HelpRequested( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "HelpRequested", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 194 )]
      public void Remove_HelpRequested( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HelpRequested", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 195 )]
      public void Add_HelpRequested( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "HelpRequested", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 196 )]
      public void Remove_HelpRequested( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HelpRequested", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// ImeModeChanged uses the plain EventHandler layout, so its managed pair wraps and unwraps
      /// exactly as DockChanged does.
      /// </summary>
      [DispId( 197 )]
      public void Add_ImeModeChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 198 )]
      public void Remove_ImeModeChanged( EventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 199 )]
      public void Add_ImeModeChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ImeModeChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 200 )]
      public void Remove_ImeModeChanged( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ImeModeChanged", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 201 )]
      public void Add_ImeModeChanged( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "ImeModeChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 202 )]
      public void Remove_ImeModeChanged( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ImeModeChanged", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// KeyEventArgs is forwarded by reference. Handled or SuppressKeyPress set by the handler
      /// take effect on the control, and SuppressKeyPress also stops the KeyPress that would
      /// follow.
      /// </summary>
      [DispId( 203 )]
      public void Add_KeyDown( KeyEventHandler Event ) {
         if ( Event != null ) {
            // KeepHandler is typed to System.Windows.Forms.KeyEventHandler here. Each event's
            // managed pair has to name the control event's exact delegate type.
            _ToolStripDropDownMenu.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 204 )]
      public void Remove_KeyDown( KeyEventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 205 )]
      public void Add_KeyDown( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyDown", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
      [DispId( 206 )]
      public void Remove_KeyDown( IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyDown", _ToolStripDropDownMenu, FunctionPointer );
      }
      [DispId( 207 )]
      public void Add_KeyDown( IntPtr DelphiObject, Delegate ADelegate ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyDown", _ToolStripDropDownMenu, DelphiObject, ADelegate );
      }
      [DispId( 208 )]
      public void Remove_KeyDown( Delegate ADelegate ) {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyDown", _ToolStripDropDownMenu, ADelegate );
      }
      /// <summary>
      /// KeyPressEventArgs reaches the handler as the same object the control raised. A changed
      /// KeyChar or a Handled flag set to true is visible to the control after the handler returns.
      /// </summary>
      [DispId( 209 )]
      public void Add_KeyPress( KeyPressEventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      [DispId( 210 )]
      public void Remove_KeyPress( KeyPressEventHandler Event ) {
         if ( Event != null ) {
            _ToolStripDropDownMenu.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStripDropDownMenu, Event, ( sender, e ) => Event( sender, e ));
         }
      }
      /// <summary>
      /// Like the other native adds, this goes to the shared registry under the "KeyPress" key and
      /// does not touch the control's KeyPress event directly.
      /// </summary>
      [DispId( 211 )]
      public void Add_KeyPress( IntPtr DelphiObject, IntPtr FunctionPointer ) {
         ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyPress", _ToolStripDropDownMenu, DelphiObject, FunctionPointer );
      }
   }
}
