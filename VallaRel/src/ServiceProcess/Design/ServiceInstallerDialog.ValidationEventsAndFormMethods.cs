/*
 * Exposes the dialog held in _ServiceInstallerDialog to late-bound callers, with each member
 * tagged with a fixed DispId from 595 to 701. Each event gets three add/remove pairs. One takes a
 * typed handler, wraps it in a lambda and attaches the result of
 * ClrEventCallbacks.Instance.KeepHandler. The other two hand DelphiObject plus either a raw
 * function pointer or a Delegate to RegisterEventCallBack. The remaining form and control methods
 * forward to the wrapped dialog and convert VallaRel argument and result types to and from their
 * System counterparts, either by cast or through ClrUtils. Every member dereferences the shared
 * _ServiceInstallerDialog field, so it must be set before any call.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.ComponentModel;

namespace VallaRel.ServiceProcess.Design {
	public partial class ServiceInstallerDialog : IClrObject {

        /// <summary>
        /// The DispId is the number a dispatch caller uses to reach this member. Renumbering it, or
        /// giving the same number to another member of the class, makes existing calls by number
        /// land on a different method.
        /// </summary>
        [DispId(595)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate) {
			// The event name string is the key ClrEventCallbacks receives. Remove_MouseMove passes
			// the same spelling, the same dialog and the same ADelegate. DelphiObject is supplied
			// only when registering.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(596)]
        public void Remove_MouseMove(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(597)]
        public void Add_MouseUp(MouseEventHandler Event) {
			// With a null Event the method returns without subscribing anything and without an
			// error; the matching remove behaves the same way.
			if (Event != null) {
				// The platform raises MouseUp with System.Windows.Forms.MouseEventArgs, and the
				// lambda casts it to the VallaRel MouseEventArgs that Event takes. KeepHandler
				// gets both the caller's Event and this wrapper under "MouseUp" and the dialog,
				// and whatever it returns is what is attached.
				_ServiceInstallerDialog.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (MouseEventArgs)e); });
			}
		}

		[DispId(598)]
        public void Remove_MouseUp(MouseEventHandler Event) {
			if (Event != null) {
				// The lambda built here is a new closure and is not equal to the one built when
				// adding. The -= therefore detaches something only if TakeHandler returns the
				// delegate kept by Add_MouseUp for the same "MouseUp", dialog and Event. For
				// example, Add_MouseUp(h) followed by Remove_MouseUp(h) pairs up through that
				// stored entry.
				_ServiceInstallerDialog.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (MouseEventArgs)e); });
			}
		}

		/// <summary>
		/// The native overloads have no null check, so IntPtr.Zero or a null pointer value is
		/// passed on to RegisterEventCallBack unchanged.
		/// </summary>
		[DispId(599)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(600)]
        public void Remove_MouseUp(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(601)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(602)]
        public void Remove_MouseUp(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(603)]
        public void Add_MouseWheel(MouseEventHandler Event) {
			if (Event != null) {
				// MouseWheel uses the same wrapper shape as MouseUp. The platform MouseEventArgs
				// is cast to the VallaRel type before Event runs, so wheel data reaches the caller
				// only through that conversion.
				_ServiceInstallerDialog.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (MouseEventArgs)e); });
			}
		}

		[DispId(604)]
        public void Remove_MouseWheel(MouseEventHandler Event) {
			if (Event != null) {
				// As with MouseUp, the -= only takes effect through the delegate TakeHandler
				// returns for "MouseWheel", the dialog and the same Event.
				_ServiceInstallerDialog.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (MouseEventArgs)e); });
			}
		}

		[DispId(605)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// Registers a native callback for "MouseWheel"; the pointer given here must be the one
			// later passed to Remove_MouseWheel(IntPtr).
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(606)]
        public void Remove_MouseWheel(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(607)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(608)]
        public void Remove_MouseWheel(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(609)]
        public void Add_Move(EventHandler Event) {
			if (Event != null) {
				// Move uses the plain EventHandler shape, so the lambda passes sender and e
				// through without any cast.
				_ServiceInstallerDialog.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(610)]
        public void Remove_Move(EventHandler Event) {
			if (Event != null) {
				// Removal of a Move handler depends on TakeHandler returning the delegate kept for
				// "Move", the dialog and this Event, because the fresh lambda would not match.
				_ServiceInstallerDialog.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(611)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(612)]
        public void Remove_Move(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(613)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(614)]
        public void Remove_Move(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(615)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event) {
			if (Event != null) {
				// PreviewKeyDown arguments are cast from the platform PreviewKeyDownEventArgs to
				// the VallaRel PreviewKeyDownEventArgs before the caller's handler is invoked.
				_ServiceInstallerDialog.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (PreviewKeyDownEventArgs)e); });
			}
		}

		[DispId(616)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event) {
			if (Event != null) {
				_ServiceInstallerDialog.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (PreviewKeyDownEventArgs)e); });
			}
		}

		[DispId(617)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// Registers a native PreviewKeyDown callback under that exact name; the pointer must
			// match the later remove call.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(618)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(619)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(620)]
        public void Remove_PreviewKeyDown(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(621)]
        public void Add_Resize(EventHandler Event) {
			if (Event != null) {
				// Resize follows the Move pattern: EventHandler with e forwarded unchanged, and
				// registration keyed by the name "Resize".
				_ServiceInstallerDialog.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(622)]
        public void Remove_Resize(EventHandler Event) {
			if (Event != null) {
				_ServiceInstallerDialog.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(623)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// The native Resize callback is keyed by "Resize", the dialog and FunctionPointer, and
			// is removed by passing the same pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(624)]
        public void Remove_Resize(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(625)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(626)]
        public void Remove_Resize(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(627)]
        public void Add_ChangeUICues(UICuesEventHandler Event) {
			if (Event != null) {
				// ChangeUICues arguments arrive as System.Windows.Forms.UICuesEventArgs and are
				// cast to the VallaRel UICuesEventArgs expected by Event.
				_ServiceInstallerDialog.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (UICuesEventArgs)e); });
			}
		}

		[DispId(628)]
        public void Remove_ChangeUICues(UICuesEventHandler Event) {
			if (Event != null) {
				_ServiceInstallerDialog.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (UICuesEventArgs)e); });
			}
		}

		[DispId(629)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(630)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(631)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(632)]
        public void Remove_ChangeUICues(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(633)]
        public void Add_StyleChanged(EventHandler Event) {
			if (Event != null) {
				// StyleChanged is another plain EventHandler event, so no argument conversion
				// happens in the wrapper lambda.
				_ServiceInstallerDialog.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(634)]
        public void Remove_StyleChanged(EventHandler Event) {
			if (Event != null) {
				_ServiceInstallerDialog.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(635)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(636)]
        public void Remove_StyleChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(637)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(638)]
        public void Remove_StyleChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(639)]
        public void Add_SystemColorsChanged(EventHandler Event) {
			if (Event != null) {
				// SystemColorsChanged is wired the same way as StyleChanged; only the name string
				// and the platform event differ.
				_ServiceInstallerDialog.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(640)]
        public void Remove_SystemColorsChanged(EventHandler Event) {
			if (Event != null) {
				_ServiceInstallerDialog.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(641)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(642)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(643)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(644)]
        public void Remove_SystemColorsChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(645)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event) {
			if (Event != null) {
				// The caller's handler is a VallaRel.ComponentModel.CancelEventHandler, but
				// KeepHandler is typed with System.ComponentModel.CancelEventHandler so the result
				// can be attached to the platform Validating event. The lambda casts e to
				// VallaRel.ComponentModel.CancelEventArgs.
				_ServiceInstallerDialog.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
			}
		}

		[DispId(646)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event) {
			if (Event != null) {
				// Removal uses the same pair of handler types as the add, with lookup keyed by
				// "Validating", the dialog and Event.
				_ServiceInstallerDialog.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
			}
		}

		[DispId(647)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(648)]
        public void Remove_Validating(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(649)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate) {
			// Native Validating registration; the name, the dialog and ADelegate identify it for
			// Remove_Validating(Delegate).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(650)]
        public void Remove_Validating(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(651)]
        public void Add_Validated(EventHandler Event) {
			if (Event != null) {
				// Validated carries plain EventArgs, so the wrapper forwards e as is.
				_ServiceInstallerDialog.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(652)]
        public void Remove_Validated(EventHandler Event) {
			if (Event != null) {
				_ServiceInstallerDialog.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(653)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(654)]
        public void Remove_Validated(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(655)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(656)]
        public void Remove_Validated(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(657)]
        public void Add_ParentChanged(EventHandler Event) {
			if (Event != null) {
				// ParentChanged follows the plain EventHandler pattern, keyed by the name
				// "ParentChanged".
				_ServiceInstallerDialog.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(658)]
        public void Remove_ParentChanged(EventHandler Event) {
			if (Event != null) {
				_ServiceInstallerDialog.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(659)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(660)]
        public void Remove_ParentChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(661)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(662)]
        public void Remove_ParentChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(663)]
        public void Add_ImeModeChanged(EventHandler Event) {
			if (Event != null) {
				// ImeModeChanged follows the same plain pattern, with the name string matching the
				// platform event it is attached to.
				_ServiceInstallerDialog.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(664)]
        public void Remove_ImeModeChanged(EventHandler Event) {
			if (Event != null) {
				_ServiceInstallerDialog.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(665)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(666)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(667)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(668)]
        public void Remove_ImeModeChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(669)]
        public void Add_Disposed(EventHandler Event) {
			if (Event != null) {
				// Disposed is attached on the wrapped dialog itself, so the handler runs when that
				// dialog is disposed.
				_ServiceInstallerDialog.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(670)]
        public void Remove_Disposed(EventHandler Event) {
			if (Event != null) {
				_ServiceInstallerDialog.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ServiceInstallerDialog, Event, (sender, e) => { Event(sender, e); });
			}
		}

		[DispId(671)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// A native Disposed callback stays registered under "Disposed", the dialog and the
			// pointer until Remove_Disposed(IntPtr) is called with the same pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
		}

		[DispId(672)]
        public void Remove_Disposed(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceInstallerDialog, FunctionPointer);
		}

		[DispId(673)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceInstallerDialog, DelphiObject, ADelegate);
		}

		[DispId(674)]
        public void Remove_Disposed(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceInstallerDialog, ADelegate);
		}

		[DispId(675)]
        public void Activate() {
			_ServiceInstallerDialog.Activate();
		}

		[DispId(676)]
        public void AddOwnedForm(Form ownedForm) {
			// The VallaRel Form argument is cast to System.Windows.Forms.Form before the platform
			// call; RemoveOwnedForm converts its argument the same way.
			_ServiceInstallerDialog.AddOwnedForm((System.Windows.Forms.Form)ownedForm);
		}

		[DispId(677)]
        public void Close() {
			_ServiceInstallerDialog.Close();
		}

		/// <summary>
		/// Unlike most members, this takes the platform MdiLayout enum directly, so the value is
		/// passed through with no conversion.
		/// </summary>
		[DispId(678)]
        public void LayoutMdi(System.Windows.Forms.MdiLayout value) {
			_ServiceInstallerDialog.LayoutMdi(value);
		}

		[DispId(679)]
        public void RemoveOwnedForm(Form ownedForm) {
			_ServiceInstallerDialog.RemoveOwnedForm((System.Windows.Forms.Form)ownedForm);
		}

		[DispId(680)]
        public void SetDesktopBounds(int x, int y, int width, int height) {
			// The four ints go through unchanged and in the same order, as desktop-relative
			// position and size.
			_ServiceInstallerDialog.SetDesktopBounds(x, y, width, height);
		}

		[DispId(681)]
        public void SetDesktopLocation(int x, int y) {
			_ServiceInstallerDialog.SetDesktopLocation(x, y);
		}

		[DispId(682)]
        public void Show(IWin32Window owner) {
			// The owner is unwrapped by ClrUtils.UnWrap into a platform IWin32Window before Show
			// receives it.
			_ServiceInstallerDialog.Show(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
		}

		[DispId(683)]
        public System.Windows.Forms.DialogResult ShowDialog() {
			// ShowDialog blocks until the dialog closes and returns the platform DialogResult enum
			// without conversion.
			return _ServiceInstallerDialog.ShowDialog();
		}

		[DispId(684)]
        public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner) {
			// As with Show, the owner is unwrapped to the platform IWin32Window before the modal
			// call.
			return _ServiceInstallerDialog.ShowDialog(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
		}

		[DispId(685)]
        public override string ToString() {
			// Overrides ToString so callers get the wrapped dialog's text rather than the
			// wrapper's type name.
			return _ServiceInstallerDialog.ToString();
		}

		[DispId(686)]
        public bool ValidateChildren() {
			// Returns the wrapped dialog's own result for validating its child controls.
			return _ServiceInstallerDialog.ValidateChildren();
		}

		[DispId(687)]
        public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints) {
			// The ValidationConstraints flags are the platform enum and are passed through
			// unchanged.
			return _ServiceInstallerDialog.ValidateChildren(validationConstraints);
		}

        [DispId(688)]
        public void PerformAutoScale() {
            _ServiceInstallerDialog.PerformAutoScale();
        }

        [DispId(689)]
        public bool Validate() {
            // Both Validate overloads return the wrapped dialog's result as is; checkAutoValidate
            // is forwarded untouched.
            return _ServiceInstallerDialog.Validate();
        }

        [DispId(690)]
        public bool Validate(bool checkAutoValidate) {
            return _ServiceInstallerDialog.Validate(checkAutoValidate);
        }

        [DispId(691)]
        public void ScrollControlIntoView(Control activeControl) {
            // The VallaRel Control is cast to the platform Control before the call; Contains uses
            // the same conversion.
            _ServiceInstallerDialog.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }

        [DispId(692)]
        public void SetAutoScrollMargin(int x, int y) {
            // Sets the auto-scroll margin on the wrapped dialog, passing x and y straight through.
            _ServiceInstallerDialog.SetAutoScrollMargin(x, y);
        }

        [DispId(693)]
        public void ResetBindings() {
            _ServiceInstallerDialog.ResetBindings();
        }

        [DispId(694)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize) {
            // Size is converted in both directions. A proposedSize of 300 by 200 is cast to a
            // System.Drawing.Size of 300 by 200, and the platform result is cast back to
            // VallaRel.Drawing.Size.
            return (VallaRel.Drawing.Size)_ServiceInstallerDialog.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        [DispId(695)]
        public IAsyncResult BeginInvoke(Delegate method) {
            // The method delegate goes to the platform as is. The returned platform IAsyncResult
            // is wrapped through ClrUtils.Wrap so the caller gets the wrapper type.
            return ClrUtils.Wrap<IAsyncResult>(_ServiceInstallerDialog.BeginInvoke(method));
        }

        [DispId(696)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args) {
            // The ObjectArray is cast to object[] so the platform receives an ordinary argument
            // array, and the result is wrapped as in the single-argument overload.
            return ClrUtils.Wrap<IAsyncResult>(_ServiceInstallerDialog.BeginInvoke(method, (object[])args));
        }

        [DispId(697)]
        public void BringToFront() {
            _ServiceInstallerDialog.BringToFront();
        }

        [DispId(698)]
        public bool Contains(Control ctl) {
            return _ServiceInstallerDialog.Contains((System.Windows.Forms.Control)ctl);
        }

        [DispId(699)]
        public VallaRel.Drawing.Graphics CreateGraphics() {
            // The platform Graphics returned by the dialog is cast to VallaRel.Drawing.Graphics
            // before it is handed back.
            return (VallaRel.Drawing.Graphics)_ServiceInstallerDialog.CreateGraphics();
        }

        [DispId(700)]
        public void CreateControl() {
            // Forwards to the wrapped dialog with no arguments and no result.
            _ServiceInstallerDialog.CreateControl();
        }

        [DispId(701)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects) {
            // The data is first passed through ClrUtils.UnwrapObject, while allowedEffects and the
            // returned DragDropEffects are platform enum values passed through unchanged.
            return _ServiceInstallerDialog.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }
    }
}
