/*
 * Exposes one inner dialog object, held in _QueuePathDialog, to callers that reach it by dispatch
 * id, and forwards most calls to that object. Each method casts the inner object to the base class
 * that declares the member, converts arguments from wrapper types to framework types by cast or
 * ClrUtils unwrapping, and converts results back by cast, ClrUtils.Wrap or ClrUtils.AsClrObject.
 * Event subscriptions take two routes. Pointer and delegate callbacks are registered by event name
 * with the shared ClrEventCallbacks.Instance, while managed Disposed handlers are adapted here and
 * tracked in _DisposedHandlers so that they can be detached later. Methods whose names end in an
 * underscore mirror a sibling but return the result as a ClrObject instead of a raw object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Messaging.Design
{
	public partial class QueuePathDialog : IClrObject
	{
		/// <summary>
		/// Maps each managed handler given to Add_Disposed to the adapter, or chain of adapters,
		/// actually attached to the inner Disposed event. Lookup uses delegate equality, so a
		/// different EventHandler instance with the same target and method finds the same entry.
		/// </summary>
		private Dictionary<EventHandler, System.EventHandler> _DisposedHandlers = new Dictionary<EventHandler, System.EventHandler>();

		/// <summary>
		/// DispId values run consecutively from 663 here to 773 at the end, and a caller binding by
		/// id reaches whichever method holds that number, so renumbering or reordering changes what
		/// an id calls. Registration is keyed by the literal event name "ImeModeChanged" together
		/// with the inner object, so the string must match the inner event's name.
		/// </summary>
		[DispId(663)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Takes the pointer form, matching the pointer overload of Add_ImeModeChanged; a
		/// registration made with a Delegate is removed through the overload at 35 instead.
		/// </summary>
		[DispId(664)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer overload, but the callback is supplied as a managed
		/// Delegate that ClrEventCallbacks stores in place of a function pointer.
		/// </summary>
		[DispId(665)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[DispId(666)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// A fresh adapter lambda is built on every call, so adding the same handler twice attaches
		/// two adapters and stores them combined under one key. For example, Add_Disposed(h) twice
		/// leaves A1+A2 in the map and both on Disposed, so h runs twice when the dialog is
		/// disposed. A null handler is ignored.
		/// </summary>
		[DispId(667)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				// The adapter passes the sender through unchanged and casts the framework
				// EventArgs to the EventArgs type the handler accepts.
				System.EventHandler handler = (object sender, System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				};
				System.EventHandler existing;
				// An existing chain gets the new adapter appended at its end, and a new key stores
				// the adapter alone. Keeping attachment order is what lets Remove_Disposed take
				// the newest adapter from the tail.
				_DisposedHandlers[Event] = _DisposedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
				(_QueuePathDialog as System.ComponentModel.Component).Disposed += handler;
			}
		}

		/// <summary>
		/// Each call undoes one Add_Disposed for the handler, newest first. For example, after two
		/// adds the map holds A1+A2: the first remove detaches A2 and stores A1, and the second
		/// detaches A1 and drops the key. A null handler, or one that was never added, does
		/// nothing.
		/// </summary>
		[DispId(668)]
		public void Remove_Disposed(EventHandler Event)
		{
			System.EventHandler handler;
			if (Event != null && _DisposedHandlers.TryGetValue(Event, out handler))
			{
				// Only the last adapter in the invocation list is detached, so a single call never
				// removes more than one earlier subscription.
				System.Delegate[] list = handler.GetInvocationList();
				System.EventHandler last = (System.EventHandler)list[list.Length - 1];
				(_QueuePathDialog as System.ComponentModel.Component).Disposed -= last;
				// The entry is dropped only after its last adapter is detached, so the map holds
				// exactly the adapters still attached.
				if (list.Length > 1) _DisposedHandlers[Event] = handler - last; else _DisposedHandlers.Remove(Event);
			}
		}

		/// <summary>
		/// The pointer and delegate overloads for Disposed go only through ClrEventCallbacks and
		/// never touch _DisposedHandlers, so a handler added by one route cannot be removed through
		/// the other.
		/// </summary>
		[DispId(669)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[DispId(670)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _QueuePathDialog, FunctionPointer);
		}

		[DispId(671)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[DispId(672)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// Members declared on the dialog type itself are called directly on the inner object.
		/// Inherited members further down go through an as-cast to the base class that declares
		/// them.
		/// </summary>
		[DispId(673)]
		public void ChoosePath()
		{
			_QueuePathDialog.ChoosePath();
		}

		/// <summary>
		/// The source goes through ClrUtils.UnwrapObject and the args are cast to System.EventArgs
		/// before the inner handler runs.
		/// </summary>
		[DispId(674)]
		public void DoubleClicked(object source, EventArgs e)
		{
			_QueuePathDialog.DoubleClicked(ClrUtils.UnwrapObject(source), (System.EventArgs)e);
		}

		/// <summary>
		/// Same forwarding as the object overload, for callers holding the source as a ClrObject.
		/// </summary>
		[DispId(675)]
		public void DoubleClicked(ClrObject source, EventArgs e)
		{
			_QueuePathDialog.DoubleClicked(ClrUtils.UnwrapObject(source), (System.EventArgs)e);
		}

		/// <summary>
		/// The wrapper queue is converted by explicit cast to System.Messaging.MessageQueue before
		/// the inner dialog receives it.
		/// </summary>
		[DispId(676)]
		public void SelectQueue(MessageQueue queue)
		{
			_QueuePathDialog.SelectQueue((System.Messaging.MessageQueue)queue);
		}

		/// <summary>
		/// From here to ShowDialog the calls target members that System.Windows.Forms.Form
		/// declares, so the inner object is cast to Form first.
		/// </summary>
		[DispId(677)]
		public void Activate()
		{
			(_QueuePathDialog as System.Windows.Forms.Form).Activate();
		}

		[DispId(678)]
		public void AddOwnedForm(Form ownedForm)
		{
			(_QueuePathDialog as System.Windows.Forms.Form).AddOwnedForm((System.Windows.Forms.Form)ownedForm);
		}

		[DispId(679)]
		public void Close()
		{
			(_QueuePathDialog as System.Windows.Forms.Form).Close();
		}

		[DispId(680)]
		public void LayoutMdi(System.Windows.Forms.MdiLayout value)
		{
			(_QueuePathDialog as System.Windows.Forms.Form).LayoutMdi(value);
		}

		[DispId(681)]
		public void RemoveOwnedForm(Form ownedForm)
		{
			(_QueuePathDialog as System.Windows.Forms.Form).RemoveOwnedForm((System.Windows.Forms.Form)ownedForm);
		}

		[DispId(682)]
		public void SetDesktopBounds(Int32 x, Int32 y, Int32 width, Int32 height)
		{
			(_QueuePathDialog as System.Windows.Forms.Form).SetDesktopBounds(x, y, width, height);
		}

		[DispId(683)]
		public void SetDesktopLocation(Int32 x, Int32 y)
		{
			(_QueuePathDialog as System.Windows.Forms.Form).SetDesktopLocation(x, y);
		}

		/// <summary>
		/// The owner is unwrapped to the framework IWin32Window, so the inner form receives the
		/// real window rather than the wrapper.
		/// </summary>
		[DispId(684)]
		public void Show(IWin32Window owner)
		{
			(_QueuePathDialog as System.Windows.Forms.Form).Show(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
		}

		/// <summary>
		/// Runs the inner form modally and returns the DialogResult once the form closes, as the
		/// framework ShowDialog does.
		/// </summary>
		[DispId(685)]
		public System.Windows.Forms.DialogResult ShowDialog()
		{
			return (_QueuePathDialog as System.Windows.Forms.Form).ShowDialog();
		}

		[DispId(686)]
		public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner)
		{
			return (_QueuePathDialog as System.Windows.Forms.Form).ShowDialog(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
		}

		/// <summary>
		/// ToString, Equals and GetHashCode all answer for the inner object, so hashing stays
		/// consistent with equality, which also compares against the inner object.
		/// </summary>
		[DispId(687)]
		public override String ToString()
		{
			return (_QueuePathDialog as object).ToString();
		}

		/// <summary>
		/// ValidateChildren, PerformAutoScale and Validate are members of ContainerControl, so the
		/// inner object is cast to that class.
		/// </summary>
		[DispId(688)]
		public Boolean ValidateChildren()
		{
			return (_QueuePathDialog as System.Windows.Forms.ContainerControl).ValidateChildren();
		}

		[DispId(689)]
		public Boolean ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints)
		{
			return (_QueuePathDialog as System.Windows.Forms.ContainerControl).ValidateChildren(validationConstraints);
		}

		[DispId(690)]
		public void PerformAutoScale()
		{
			(_QueuePathDialog as System.Windows.Forms.ContainerControl).PerformAutoScale();
		}

		[DispId(691)]
		public Boolean Validate()
		{
			return (_QueuePathDialog as System.Windows.Forms.ContainerControl).Validate();
		}

		[DispId(692)]
		public Boolean Validate(Boolean checkAutoValidate)
		{
			return (_QueuePathDialog as System.Windows.Forms.ContainerControl).Validate(checkAutoValidate);
		}

		/// <summary>
		/// ScrollableControl members. The wrapper control argument is cast to the framework
		/// Control.
		/// </summary>
		[DispId(693)]
		public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl)
		{
			(_QueuePathDialog as System.Windows.Forms.ScrollableControl).ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
		}

		[DispId(694)]
		public void SetAutoScrollMargin(Int32 x, Int32 y)
		{
			(_QueuePathDialog as System.Windows.Forms.ScrollableControl).SetAutoScrollMargin(x, y);
		}

		/// <summary>
		/// From here to ResetImeMode every call targets a member of System.Windows.Forms.Control.
		/// </summary>
		[DispId(695)]
		public void ResetBindings()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResetBindings();
		}

		[DispId(696)]
		public Size GetPreferredSize(Size proposedSize)
		{
			return (Size)(_QueuePathDialog as System.Windows.Forms.Control).GetPreferredSize((System.Drawing.Size)proposedSize);
		}

		/// <summary>
		/// The framework IAsyncResult is wrapped before it is returned. EndInvoke unwraps it again,
		/// so the object returned here is what must be passed back to EndInvoke.
		/// </summary>
		[DispId(697)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			return ClrUtils.Wrap<IAsyncResult>((_QueuePathDialog as System.Windows.Forms.Control).BeginInvoke((System.Delegate)method));
		}

		/// <summary>
		/// The ObjectArray is cast to object[] so that each element becomes one argument of the
		/// invoked delegate.
		/// </summary>
		[DispId(698)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			return ClrUtils.Wrap<IAsyncResult>((_QueuePathDialog as System.Windows.Forms.Control).BeginInvoke((System.Delegate)method, (object[])args));
		}

		[DispId(699)]
		public void BringToFront()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).BringToFront();
		}

		[DispId(700)]
		public Boolean Contains(VallaRel.Windows.Forms.Control ctl)
		{
			return (_QueuePathDialog as System.Windows.Forms.Control).Contains((System.Windows.Forms.Control)ctl);
		}

		[DispId(701)]
		public Graphics CreateGraphics()
		{
			return (Graphics)(_QueuePathDialog as System.Windows.Forms.Control).CreateGraphics();
		}

		[DispId(702)]
		public void CreateControl()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).CreateControl();
		}

		[DispId(703)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(Object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return (_QueuePathDialog as System.Windows.Forms.Control).DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		[DispId(704)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return (_QueuePathDialog as System.Windows.Forms.Control).DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		[DispId(705)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
		}

		/// <summary>
		/// Returns the delegate's result as a raw object. EndInvoke_ at 298 returns the same value
		/// as a ClrObject.
		/// </summary>
		[DispId(706)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			return (_QueuePathDialog as System.Windows.Forms.Control).EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		[DispId(707)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			return ClrUtils.AsClrObject((_QueuePathDialog as System.Windows.Forms.Control).EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}

		[DispId(708)]
		public VallaRel.Windows.Forms.Form FindForm()
		{
			return (VallaRel.Windows.Forms.Form)(_QueuePathDialog as System.Windows.Forms.Control).FindForm();
		}

		[DispId(709)]
		public bool Focus()
		{
			return (_QueuePathDialog as System.Windows.Forms.Control).Focus();
		}

		[DispId(710)]
		public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			return (VallaRel.Windows.Forms.Control)(_QueuePathDialog as System.Windows.Forms.Control).GetChildAtPoint((System.Drawing.Point)pt, skipValue);
		}

		[DispId(711)]
		public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			return (VallaRel.Windows.Forms.Control)(_QueuePathDialog as System.Windows.Forms.Control).GetChildAtPoint((System.Drawing.Point)pt);
		}

		[DispId(712)]
		public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>((_QueuePathDialog as System.Windows.Forms.Control).GetContainerControl());
		}

		[DispId(713)]
		public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
		{
			return (VallaRel.Windows.Forms.Control)(_QueuePathDialog as System.Windows.Forms.Control).GetNextControl((System.Windows.Forms.Control)ctl, forward);
		}

		[DispId(714)]
		public void Hide()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Hide();
		}

		[DispId(715)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Invalidate((System.Drawing.Region)region);
		}

		[DispId(716)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Invalidate((System.Drawing.Region)region, invalidateChildren);
		}

		[DispId(717)]
		public void Invalidate()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Invalidate();
		}

		[DispId(718)]
		public void Invalidate(bool invalidateChildren)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Invalidate(invalidateChildren);
		}

		[DispId(719)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Invalidate((System.Drawing.Rectangle)rc);
		}

		[DispId(720)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
		}

		/// <summary>
		/// Invoke returns the delegate's result unchanged. Invoke_ at 388 wraps it through
		/// ClrUtils.AsClrObject for callers that need a ClrObject.
		/// </summary>
		[DispId(721)]
		public object Invoke(Delegate method)
		{
			return (_QueuePathDialog as System.Windows.Forms.Control).Invoke((System.Delegate)method);
		}

		[DispId(722)]
		public ClrObject Invoke_(Delegate method)
		{
			return ClrUtils.AsClrObject((_QueuePathDialog as System.Windows.Forms.Control).Invoke((System.Delegate)method));
		}

		[DispId(723)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			return (_QueuePathDialog as System.Windows.Forms.Control).Invoke((System.Delegate)method, (object[])args);
		}

		[DispId(724)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			return ClrUtils.AsClrObject((_QueuePathDialog as System.Windows.Forms.Control).Invoke((System.Delegate)method, (object[])args));
		}

		[DispId(725)]
		public void PerformLayout()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).PerformLayout();
		}

		[DispId(726)]
		public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
		}

		[DispId(727)]
		public VallaRel.Drawing.Point PointToClient(Point p)
		{
			return (VallaRel.Drawing.Point)(_QueuePathDialog as System.Windows.Forms.Control).PointToClient((System.Drawing.Point)p);
		}

		[DispId(728)]
		public VallaRel.Drawing.Point PointToScreen(Point p)
		{
			return (VallaRel.Drawing.Point)(_QueuePathDialog as System.Windows.Forms.Control).PointToScreen((System.Drawing.Point)p);
		}

		/// <summary>
		/// The message is copied into a framework Message, passed by ref, and then copied back, so
		/// any change the inner call makes to the message reaches the caller's msg. If the call
		/// throws, msg is left as it was.
		/// </summary>
		[DispId(729)]
		public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
		{
			System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
			bool result = (_QueuePathDialog as System.Windows.Forms.Control).PreProcessMessage(ref message);
			msg = (VallaRel.Windows.Forms.Message)message;
			return result;
		}

		/// <summary>
		/// Uses the same copy, call and copy-back sequence as PreProcessMessage, returning the
		/// framework PreProcessControlState unchanged.
		/// </summary>
		[DispId(730)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
		{
			System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
			System.Windows.Forms.PreProcessControlState result = (_QueuePathDialog as System.Windows.Forms.Control).PreProcessControlMessage(ref message);
			msg = (VallaRel.Windows.Forms.Message)message;
			return result;
		}

		[DispId(731)]
		public void ResetBackColor()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResetBackColor();
		}

		[DispId(732)]
		public void ResetCursor()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResetCursor();
		}

		[DispId(733)]
		public void ResetFont()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResetFont();
		}

		[DispId(734)]
		public void ResetForeColor()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResetForeColor();
		}

		[DispId(735)]
		public void ResetRightToLeft()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResetRightToLeft();
		}

		[DispId(736)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			return (VallaRel.Drawing.Rectangle)(_QueuePathDialog as System.Windows.Forms.Control).RectangleToClient((System.Drawing.Rectangle)r);
		}

		[DispId(737)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			return (VallaRel.Drawing.Rectangle)(_QueuePathDialog as System.Windows.Forms.Control).RectangleToScreen((System.Drawing.Rectangle)r);
		}

		[DispId(738)]
		public void Refresh()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Refresh();
		}

		[DispId(739)]
		public void ResetText()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResetText();
		}

		/// <summary>
		/// Pairs with SuspendLayout at 556. Calls that change layout between the two are held until
		/// layout resumes.
		/// </summary>
		[DispId(740)]
		public void ResumeLayout()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResumeLayout();
		}

		[DispId(741)]
		public void ResumeLayout(bool performLayout)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResumeLayout(performLayout);
		}

		[DispId(742)]
		public void Scale(SizeF factor)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Scale((System.Drawing.SizeF)factor);
		}

		[DispId(743)]
		public void Select()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Select();
		}

		[DispId(744)]
		public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			return (_QueuePathDialog as System.Windows.Forms.Control).SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
		}

		[DispId(745)]
		public void SendToBack()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).SendToBack();
		}

		[DispId(746)]
		public void SetBounds(int x, int y, int width, int height)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).SetBounds(x, y, width, height);
		}

		[DispId(747)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			(_QueuePathDialog as System.Windows.Forms.Control).SetBounds(x, y, width, height, specified);
		}

		[DispId(748)]
		public void Show()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Show();
		}

		[DispId(749)]
		public void SuspendLayout()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).SuspendLayout();
		}

		[DispId(750)]
		public void Update()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).Update();
		}

		[DispId(751)]
		public void ResetImeMode()
		{
			(_QueuePathDialog as System.Windows.Forms.Control).ResetImeMode();
		}

		/// <summary>
		/// Disposing the inner Component raises its Disposed event, which runs the adapters added
		/// through Add_Disposed. Entries in _DisposedHandlers are not cleared here.
		/// </summary>
		[DispId(752)]
		public void Dispose()
		{
			(_QueuePathDialog as System.ComponentModel.Component).Dispose();
		}

		/// <summary>
		/// Lifetime services come from MarshalByRefObject. GetLifetimeService_ and
		/// InitializeLifetimeService_ return the same objects wrapped as ClrObject.
		/// </summary>
		[DispId(753)]
		public Object GetLifetimeService()
		{
			return (_QueuePathDialog as System.MarshalByRefObject).GetLifetimeService();
		}

		[DispId(754)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject((_QueuePathDialog as System.MarshalByRefObject).GetLifetimeService());
		}

		[DispId(755)]
		public Object InitializeLifetimeService()
		{
			return (_QueuePathDialog as System.MarshalByRefObject).InitializeLifetimeService();
		}

		[DispId(756)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject((_QueuePathDialog as System.MarshalByRefObject).InitializeLifetimeService());
		}

		/// <summary>
		/// requestedType is cast to System.Type, and the framework ObjRef result is cast to the
		/// wrapper ObjRef type.
		/// </summary>
		[DispId(757)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)(_QueuePathDialog as System.MarshalByRefObject).CreateObjRef((System.Type)requestedType);
		}

		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject first, so the inner object compares
		/// against whatever that call returns for obj.
		/// </summary>
		[DispId(758)]
		public override Boolean Equals(Object obj)
		{
			return (_QueuePathDialog as object).Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(759)]
		public Boolean Equals(ClrObject obj)
		{
			return (_QueuePathDialog as object).Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(760)]
		public override Int32 GetHashCode()
		{
			return (_QueuePathDialog as object).GetHashCode();
		}

		/// <summary>
		/// Each As method wraps the same inner object through ClrUtils.Wrap under a different type,
		/// so only the caller's view changes, not the object.
		/// </summary>
		[DispId(761)]
		public VallaRel.Windows.Forms.Form AsForm()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.Form>(_QueuePathDialog);
		}

		[DispId(762)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_QueuePathDialog);
		}

		[DispId(763)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_QueuePathDialog);
		}

		[DispId(764)]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_QueuePathDialog);
		}

		[DispId(765)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_QueuePathDialog);
		}

		[DispId(766)]
		public IWin32Window AsIWin32Window()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_QueuePathDialog);
		}

		[DispId(767)]
		public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_QueuePathDialog);
		}

		[DispId(768)]
		public VallaRel.Windows.Forms.IContainerControl AsIContainerControl()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_QueuePathDialog);
		}

		/// <summary>
		/// GetType here hides object.GetType for callers holding this class and reports the runtime
		/// type of the inner object.
		/// </summary>
		[DispId(769)]
		public Type GetType()
		{
			return (Type)(_QueuePathDialog as object).GetType();
		}

		/// <summary>
		/// base.GetType skips the GetType declared above and returns the runtime type of this
		/// object itself, not that of the inner one.
		/// </summary>
		[DispId(770)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the inner reference directly, without passing it through any ClrUtils
		/// conversion.
		/// </summary>
		[DispId(771)]
		public object Unwrap()
		{
			return _QueuePathDialog;
		}

		/// <summary>
		/// AsPointer and AsClrObject hand the inner object, not this one, to ClrUtils.
		/// </summary>
		[DispId(772)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_QueuePathDialog);
		}

		[DispId(773)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_QueuePathDialog);
		}
	}
}
