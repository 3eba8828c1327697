/*
 * Exposes subscription and unsubscription for sixteen events of the wrapped _MaskedTextBox control
 * as COM-dispatchable methods, plus three members for TabStopChanged, numbered 327 through 425.
 * Each event has up to six entry points. A typed handler is attached with += or detached with -=
 * through ClrEventCallbacks.Instance.KeepHandler and TakeHandler. A raw FunctionPointer or a
 * managed Delegate is registered together with a DelphiObject pointer, and each of these has a
 * matching remove call. No method here keeps state of its own. All bookkeeping goes through
 * ClrEventCallbacks.Instance, keyed by the event name string, the _MaskedTextBox instance and the
 * handler, so every Add and its Remove must pass the same name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ColumnClickEventArgs = System.Windows.Forms.ColumnClickEventArgs;
using KeyPressEventArgs = System.Windows.Forms.KeyPressEventArgs;
using PreviewKeyDownEventArgs = System.Windows.Forms.PreviewKeyDownEventArgs;


namespace VallaRel
{
	namespace Windows.Forms
	{		
		public partial class MaskedTextBox : IClrObject
		{
			#region LORVORIX Interface Methods
			/// <summary>
			/// The DispId values run without gaps, from 327 here to 425 on the last method. COM
			/// clients that bind by dispatch identifier call through these numbers, so renumbering
			/// or reusing one breaks those callers even if the method name stays the same. This
			/// overload removes by FunctionPointer alone and passes no DelphiObject.
			/// </summary>
			[DispId(327)]
			public void Remove_TabStopChanged(IntPtr FunctionPointer)
			{
				// The literal must match the one used when the callback was added. The name, the
				// control and the pointer are everything this call hands to ClrEventCallbacks to
				// identify the entry.
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _MaskedTextBox, FunctionPointer);
			}

			/// <summary>
			/// Registers a managed Delegate rather than a raw pointer, alongside the DelphiObject
			/// pointer. Undo it with the Delegate overload of Remove_TabStopChanged below, not with
			/// the IntPtr overload.
			/// </summary>
			[DispId(328)]
			public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _MaskedTextBox, DelphiObject, ADelegate);
			}

			/// <summary>
			/// Only ADelegate is passed here, without any DelphiObject, so the caller identifies
			/// the registration by the delegate it supplied to Add_TabStopChanged.
			/// </summary>
			[DispId(329)]
			public void Remove_TabStopChanged(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// This is the typed-handler pattern repeated for every event below. A null Event is
			/// ignored. Otherwise an anonymous delegate of the WinForms handler type, which
			/// forwards sender and e to Event, is passed through KeepHandler, and whatever
			/// KeepHandler returns is what gets attached.
			/// </summary>
			[DispId(330)]
			public void Add_TextChanged(EventHandler Event)
			{
				// Skipping null here means a null Event never reaches KeepHandler. It also never
				// produces a closure that would throw NullReferenceException each time TextChanged
				// fires.
				if (Event!=null)
				{
				// The event subscribes the value returned by KeepHandler. Whatever instance
				// KeepHandler returns for this name, control and Event is therefore the one that
				// Remove_TextChanged later has to detach.
				_MaskedTextBox.TextChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Removal builds a fresh anonymous delegate. Because it is a new closure over Event,
			/// it never compares equal to the one made during Add. The -= therefore only detaches
			/// the subscribed handler if TakeHandler returns the instance KeepHandler handed out
			/// for the same name, control and Event.
			/// </summary>
			[DispId(331)]
			public void Remove_TextChanged(EventHandler Event)
			{
				if (Event!=null)
				{
				// Removing a delegate that is not subscribed from a WinForms event does nothing
				// and throws nothing. A Remove call without a matching Add is therefore silent at
				// this step.
				_MaskedTextBox.TextChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// In the function-pointer variant, only DelphiObject and FunctionPointer go to
			/// RegisterEventCallBack. How and when the pointer is invoked for TextChanged is
			/// decided there, not in this class.
			/// </summary>
			[DispId(332)]
			public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			/// <summary>
			/// To undo Add_TextChanged(IntPtr, IntPtr), the caller passes the same FunctionPointer
			/// value it registered. The DelphiObject is not repeated.
			/// </summary>
			[DispId(333)]
			public void Remove_TextChanged(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _MaskedTextBox, FunctionPointer);
			}

			/// <summary>
			/// This is the same registration as the pointer overload, but with a managed Delegate.
			/// The two kinds go through different RegisterEventCallBack overloads, so each must be
			/// removed with the Remove_TextChanged overload of the same parameter type.
			/// </summary>
			[DispId(334)]
			public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(335)]
			public void Remove_TextChanged(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// VisibleChanged follows the same six-method layout as TextChanged, with DispIds 336
			/// to 341. The typed handler add and remove come first, then the pointer add and
			/// remove, then the Delegate add and remove.
			/// </summary>
			[DispId(336)]
			public void Add_VisibleChanged(EventHandler Event)
			{
				if (Event!=null)
				{
				// The result of KeepHandler is attached with +=, so its type argument has to be
				// the event's own delegate type, System.EventHandler here. Each group below passes
				// the matching WinForms handler type for its event.
				_MaskedTextBox.VisibleChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(337)]
			public void Remove_VisibleChanged(EventHandler Event)
			{
				if (Event!=null)
				{
				// As with TextChanged, detaching depends on TakeHandler returning the delegate
				// that was attached, not on the new closure built on this line.
				_MaskedTextBox.VisibleChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Neither pointer is inspected here. Both are handed to ClrEventCallbacks under the
			/// "VisibleChanged" name, so Remove_VisibleChanged(IntPtr) must later be given the same
			/// FunctionPointer.
			/// </summary>
			[DispId(338)]
			public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(339)]
			public void Remove_VisibleChanged(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _MaskedTextBox, FunctionPointer);
			}

			/// <summary>
			/// Delegate-based registration for VisibleChanged. Its removal counterpart is the next
			/// method, DispId 341.
			/// </summary>
			[DispId(340)]
			public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(341)]
			public void Remove_VisibleChanged(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// Within this namespace, ControlEventHandler resolves to
			/// System.Windows.Forms.ControlEventHandler through the using directive. The forwarded
			/// e is the same ControlEventArgs object WinForms raised, so Event sees the child
			/// control that was added.
			/// </summary>
			[DispId(342)]
			public void Add_ControlAdded(ControlEventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.ControlAdded+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.ControlEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(343)]
			public void Remove_ControlAdded(ControlEventHandler Event)
			{
				if (Event!=null)
				{
				// Detaches the ControlAdded handler under the same null rule as the Add method:
				// with a null Event nothing happens, and TakeHandler is not called.
				_MaskedTextBox.ControlAdded-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.ControlEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Function-pointer registration for ControlAdded. It is removed with
			/// Remove_ControlAdded(IntPtr), DispId 345.
			/// </summary>
			[DispId(344)]
			public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(345)]
			public void Remove_ControlAdded(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _MaskedTextBox, FunctionPointer);
			}

			[DispId(346)]
			public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(347)]
			public void Remove_ControlAdded(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// ControlRemoved mirrors the ControlAdded group exactly, with DispIds 348 to 353. Only
			/// the event and the name string differ, and both must stay in step with each other.
			/// </summary>
			[DispId(348)]
			public void Add_ControlRemoved(ControlEventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.ControlRemoved+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.ControlEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(349)]
			public void Remove_ControlRemoved(ControlEventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.ControlRemoved-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.ControlEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Function-pointer registration for ControlRemoved, keyed by the "ControlRemoved"
			/// name. It is paired with the IntPtr removal at DispId 351.
			/// </summary>
			[DispId(350)]
			public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(351)]
			public void Remove_ControlRemoved(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _MaskedTextBox, FunctionPointer);
			}

			[DispId(352)]
			public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(353)]
			public void Remove_ControlRemoved(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// The parameter type DragEventHandler_Forms differs from the WinForms DragEventHandler
			/// the event expects. The anonymous delegate adapts between them by calling
			/// Event(sender, e) with the WinForms DragEventArgs. WinForms raises drag events only
			/// when the control's AllowDrop is true, so subscribing alone does not make them fire.
			/// </summary>
			[DispId(354)]
			public void Add_DragDrop(DragEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.DragDrop+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.DragEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(355)]
			public void Remove_DragDrop(DragEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				// The removal closure has the same adapter shape as the add closure, but as shown
				// above it is not what gets detached. That is whatever TakeHandler returns.
				_MaskedTextBox.DragDrop-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.DragEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Function-pointer registration for DragDrop. Its counterpart Remove_DragDrop(IntPtr)
			/// is DispId 357.
			/// </summary>
			[DispId(356)]
			public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(357)]
			public void Remove_DragDrop(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _MaskedTextBox, FunctionPointer);
			}

			[DispId(358)]
			public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(359)]
			public void Remove_DragDrop(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// The same DragEventArgs object reaches Event, so an Effect value that Event assigns
			/// during DragEnter is what WinForms reads after the handler returns. That value
			/// decides which drop effect is offered.
			/// </summary>
			[DispId(360)]
			public void Add_DragEnter(DragEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.DragEnter+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.DragEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(361)]
			public void Remove_DragEnter(DragEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.DragEnter-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.DragEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Pointer-based DragEnter registration. Whatever the callback does to the drag
			/// arguments is handled inside ClrEventCallbacks, not here.
			/// </summary>
			[DispId(362)]
			public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(363)]
			public void Remove_DragEnter(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _MaskedTextBox, FunctionPointer);
			}

			[DispId(364)]
			public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(365)]
			public void Remove_DragEnter(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// DragOver is raised repeatedly while the pointer moves over the control. Event, and
			/// any pointer or Delegate callbacks registered for "DragOver", therefore run many
			/// times per drag.
			/// </summary>
			[DispId(366)]
			public void Add_DragOver(DragEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.DragOver+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.DragEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(367)]
			public void Remove_DragOver(DragEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.DragOver-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.DragEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Registers a function pointer that is reached on every DragOver raise. It is removed
			/// with the IntPtr overload at DispId 369.
			/// </summary>
			[DispId(368)]
			public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(369)]
			public void Remove_DragOver(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _MaskedTextBox, FunctionPointer);
			}

			[DispId(370)]
			public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(371)]
			public void Remove_DragOver(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// DragLeave uses plain System.EventHandler, so Event receives EventArgs with no drag
			/// data. Only sender identifies the control.
			/// </summary>
			[DispId(372)]
			public void Add_DragLeave(EventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.DragLeave+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(373)]
			public void Remove_DragLeave(EventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.DragLeave-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Pointer registration for DragLeave, keyed by "DragLeave". Its counterpart is DispId
			/// 375.
			/// </summary>
			[DispId(374)]
			public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(375)]
			public void Remove_DragLeave(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _MaskedTextBox, FunctionPointer);
			}

			[DispId(376)]
			public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(377)]
			public void Remove_DragLeave(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// GiveFeedback is raised on the drag source during a drag started from this control.
			/// Because the same GiveFeedbackEventArgs is passed through, a UseDefaultCursors value
			/// set by Event is seen by WinForms.
			/// </summary>
			[DispId(378)]
			public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.GiveFeedback+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.GiveFeedbackEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(379)]
			public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.GiveFeedback-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.GiveFeedbackEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Pointer registration for GiveFeedback. Like the other pointer overloads, it passes
			/// DelphiObject and FunctionPointer through unchanged.
			/// </summary>
			[DispId(380)]
			public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(381)]
			public void Remove_GiveFeedback(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _MaskedTextBox, FunctionPointer);
			}

			[DispId(382)]
			public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(383)]
			public void Remove_GiveFeedback(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// HandleCreated fires when the window handle is created. A handler added after the
			/// handle already exists is not called for that earlier creation, so it matters whether
			/// this is called before the control is shown.
			/// </summary>
			[DispId(384)]
			public void Add_HandleCreated(EventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.HandleCreated+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(385)]
			public void Remove_HandleCreated(EventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.HandleCreated-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(386)]
			public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(387)]
			public void Remove_HandleCreated(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _MaskedTextBox, FunctionPointer);
			}

			[DispId(388)]
			public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(389)]
			public void Remove_HandleCreated(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// HandleDestroyed can fire more than once over the control's life, because WinForms
			/// recreates the handle for some property changes. Each recreation raises
			/// HandleDestroyed and then HandleCreated again.
			/// </summary>
			[DispId(390)]
			public void Add_HandleDestroyed(EventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.HandleDestroyed+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(391)]
			public void Remove_HandleDestroyed(EventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.HandleDestroyed-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Pointer registration for HandleDestroyed. It is removed by FunctionPointer through
			/// DispId 393.
			/// </summary>
			[DispId(392)]
			public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(393)]
			public void Remove_HandleDestroyed(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _MaskedTextBox, FunctionPointer);
			}

			[DispId(394)]
			public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(395)]
			public void Remove_HandleDestroyed(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// The closure parameter is named hlpevent to match the WinForms HelpEventHandler
			/// signature. If Event sets hlpevent.Handled to true, WinForms does not pass the
			/// request on to the parent control, since it is the same object.
			/// </summary>
			[DispId(396)]
			public void Add_HelpRequested(HelpEventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.HelpRequested+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.HelpEventArgs hlpevent)
				{
				Event(sender, hlpevent);
				});
				}
			}

			[DispId(397)]
			public void Remove_HelpRequested(HelpEventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.HelpRequested-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.HelpEventArgs hlpevent)
				{
				Event(sender, hlpevent);
				});
				}
			}

			/// <summary>
			/// Pointer registration for HelpRequested. It is paired with the IntPtr removal at
			/// DispId 399.
			/// </summary>
			[DispId(398)]
			public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(399)]
			public void Remove_HelpRequested(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _MaskedTextBox, FunctionPointer);
			}

			[DispId(400)]
			public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(401)]
			public void Remove_HelpRequested(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// Invalidated is raised for each invalidation of the control, with e.InvalidRect
			/// giving the affected area. It can therefore fire often during redraw-heavy work.
			/// </summary>
			[DispId(402)]
			public void Add_Invalidated(InvalidateEventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.Invalidated+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _MaskedTextBox, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(403)]
			public void Remove_Invalidated(InvalidateEventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.Invalidated-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _MaskedTextBox, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Pointer registration for Invalidated, keyed by "Invalidated". Its counterpart is
			/// DispId 405.
			/// </summary>
			[DispId(404)]
			public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(405)]
			public void Remove_Invalidated(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _MaskedTextBox, FunctionPointer);
			}

			[DispId(406)]
			public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(407)]
			public void Remove_Invalidated(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// QueryContinueDrag is raised on the drag source during a drag. The e.Action value
			/// that Event leaves on the shared args decides whether the drag continues, is
			/// cancelled or drops.
			/// </summary>
			[DispId(408)]
			public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.QueryContinueDrag+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.QueryContinueDragEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(409)]
			public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.QueryContinueDrag-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.QueryContinueDragEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Pointer registration for QueryContinueDrag. It is removed through
			/// Remove_QueryContinueDrag(IntPtr), DispId 411.
			/// </summary>
			[DispId(410)]
			public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(411)]
			public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _MaskedTextBox, FunctionPointer);
			}

			[DispId(412)]
			public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(413)]
			public void Remove_QueryContinueDrag(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// WinForms reads the help fields that Event fills in on the shared
			/// QueryAccessibilityHelpEventArgs after the handler returns.
			/// </summary>
			[DispId(414)]
			public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.QueryAccessibilityHelp+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(415)]
			public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.QueryAccessibilityHelp-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _MaskedTextBox, Event, delegate(object sender,System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Pointer registration for QueryAccessibilityHelp. Its counterpart is DispId 417.
			/// </summary>
			[DispId(416)]
			public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(417)]
			public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _MaskedTextBox, FunctionPointer);
			}

			[DispId(418)]
			public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _MaskedTextBox, DelphiObject, ADelegate);
			}

			[DispId(419)]
			public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _MaskedTextBox, ADelegate);
			}

			/// <summary>
			/// DoubleClick is the last group, with DispIds 420 to 425. It follows the same null
			/// rule and the same KeepHandler and TakeHandler pairing as every typed-handler Add
			/// above.
			/// </summary>
			[DispId(420)]
			public void Add_DoubleClick(EventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.DoubleClick+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			[DispId(421)]
			public void Remove_DoubleClick(EventHandler Event)
			{
				if (Event!=null)
				{
				_MaskedTextBox.DoubleClick-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _MaskedTextBox, Event, delegate(object sender, System.EventArgs e)
				{
				Event(sender, e);
				});
				}
			}

			/// <summary>
			/// Pointer registration for DoubleClick, keyed by "DoubleClick". It is removed with the
			/// IntPtr overload at DispId 423.
			/// </summary>
			[DispId(422)]
			public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _MaskedTextBox, DelphiObject, FunctionPointer);
			}

			[DispId(423)]
			public void Remove_DoubleClick(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _MaskedTextBox, FunctionPointer);
			}

			[DispId(424)]
			public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _MaskedTextBox, DelphiObject, ADelegate);
			}

			/// <summary>
			/// Counterpart of the Delegate registration at DispId 424, and the highest dispatch
			/// identifier in this group of methods.
			/// </summary>
			[DispId(425)]
			public void Remove_DoubleClick(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _MaskedTextBox, ADelegate);
			}
			#endregion
		}
	}
}
