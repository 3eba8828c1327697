/*
 * Exposes one Windows Forms DataGridViewComboBoxEditingControl, held in
 * _DataGridViewComboBoxEditingControl, to late-bound callers through methods tagged with fixed
 * dispatch ids. Every method forwards to that single control, so the field must be assigned before
 * any call. On the way in, arguments of VallaRel types are cast or unwrapped to their System
 * counterparts. On the way out, results are cast back, wrapped, or boxed as ClrObject. Each event
 * can be subscribed in three ways: a managed handler that a lambda adapts and ClrEventCallbacks
 * tracks through KeepHandler and TakeHandler, a native object plus function pointer, or a native
 * object plus delegate. Each way has its own remover, which calls a different ClrEventCallbacks
 * method.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Data;
using System.Windows.Forms;
using SEDrawing = System.Drawing;

namespace VallaRel.Windows.Forms
{
	public partial class DataGridViewComboBoxEditingControl : 
IClrObject
	{
		/// <summary>
		/// Drops a delegate-based native subscription to StyleChanged. The event name string must
		/// match the one its Add method passed, because the name and the control are the only other
		/// values given to ClrEventCallbacks.
		/// </summary>
		[DispId(586)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DataGridViewComboBoxEditingControl, ADelegate);
		}
		/// <summary>
		/// Adapts a managed handler to the control's SystemColorsChanged event, and a null handler
		/// is ignored without error. The delegate actually subscribed is whatever KeepHandler
		/// returns for this name, control and handler, which need not be the lambda built here.
		/// </summary>
		[DispId(587)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.SystemColorsChanged += 
						ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							// Both sides are EventArgs, so the cast leaves the arguments as they
							// are, and sender arrives as the raw System control that raised the
							// event.
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Removal builds a fresh lambda, which would never equal the subscribed one by itself. The
		/// -= matches only through the delegate that TakeHandler returns for the same name, control
		/// and handler. A null handler is ignored.
		/// </summary>
		[DispId(588)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.SystemColorsChanged -= 
						ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Native subscription: the caller's object pointer and function pointer go to
		/// ClrEventCallbacks together with the event name and the control, and this method attaches
		/// nothing to the control's event directly.
		/// </summary>
		[DispId(589)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Takes only the function pointer, so the value must be the same one given to the
		/// two-pointer Add_SystemColorsChanged.
		/// </summary>
		[DispId(590)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
		}
		/// <summary>
		/// Pairs a managed delegate with the native object pointer. Its remover,
		/// Remove_SystemColorsChanged(Delegate), takes the delegate alone.
		/// </summary>
		[DispId(591)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
		}
		[DispId(592)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DataGridViewComboBoxEditingControl, ADelegate);
		}
		/// <summary>
		/// On the control side, Validating uses System.ComponentModel.CancelEventHandler, but the
		/// caller supplies the VallaRel.ComponentModel handler type, so the lambda bridges the two
		/// delegate types.
		/// </summary>
		[DispId(593)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.Validating += 
						ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGridViewComboBoxEditingControl, Event, new System.ComponentModel.CancelEventHandler((sender, e) => 
						{
							// Explicitly converts the System CancelEventArgs to the VallaRel type
							// before the caller's handler runs, which is what lets one handler
							// type receive the other's arguments.
							Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Mirrors Add_Validating: TakeHandler receives the same name, control and handler, and the
		/// delegate it returns is the one unsubscribed. A null handler does nothing.
		/// </summary>
		[DispId(594)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.Validating -= 
						ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGridViewComboBoxEditingControl, Event, new System.ComponentModel.CancelEventHandler((sender, e) => 
						{
							Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Unlike the managed overload, this native form has no null check, so zero pointers go
		/// straight to ClrEventCallbacks.
		/// </summary>
		[DispId(595)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// The function pointer must be the one registered by the two-pointer Add_Validating.
		/// </summary>
		[DispId(596)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DataGridViewComboBoxEditingControl, FunctionPointer);
		}
		/// <summary>
		/// Registers a delegate for Validating along with the native object pointer;
		/// Remove_Validating(Delegate) undoes it without that pointer.
		/// </summary>
		[DispId(597)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
		}
		[DispId(598)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DataGridViewComboBoxEditingControl, ADelegate);
		}
		/// <summary>
		/// Same adaptation as SystemColorsChanged, applied to Validated. The event name string here
		/// must stay identical to the one in Remove_Validated, or TakeHandler receives a different
		/// name.
		/// </summary>
		[DispId(599)]
		public void Add_Validated(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.Validated += 
						ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Unsubscribes the delegate that TakeHandler yields for the Validated name, this control
		/// and the given handler.
		/// </summary>
		[DispId(600)]
		public void Remove_Validated(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.Validated -= 
						ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Native pointer pair for Validated, handed to ClrEventCallbacks under the event name.
		/// </summary>
		[DispId(601)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
		}
		[DispId(602)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DataGridViewComboBoxEditingControl, FunctionPointer);
		}
		[DispId(603)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
		}
		[DispId(604)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DataGridViewComboBoxEditingControl, ADelegate);
		}
		/// <summary>
		/// ParentChanged is bridged the same way: the handler is wrapped in a lambda and
		/// KeepHandler decides which delegate is attached.
		/// </summary>
		[DispId(605)]
		public void Add_ParentChanged(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.ParentChanged += 
						ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		/// <summary>
		/// A null handler is skipped, as in the matching Add_ParentChanged.
		/// </summary>
		[DispId(606)]
		public void Remove_ParentChanged(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.ParentChanged -= 
						ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Native registration for ParentChanged; it is removed by function pointer alone.
		/// </summary>
		[DispId(607)]
		public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
		}
		[DispId(608)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
		}
		[DispId(609)]
		public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
		}
		[DispId(610)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DataGridViewComboBoxEditingControl, ADelegate);
		}
		/// <summary>
		/// ImeModeChanged uses the same managed bridge, so removal depends on Remove_ImeModeChanged
		/// passing identical name, control and handler values.
		/// </summary>
		[DispId(611)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.ImeModeChanged += 
						ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		[DispId(612)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.ImeModeChanged -= 
						ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Native pointer registration for ImeModeChanged.
		/// </summary>
		[DispId(613)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
		}
		[DispId(614)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
		}
		[DispId(615)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
		}
		[DispId(616)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DataGridViewComboBoxEditingControl, ADelegate);
		}
		/// <summary>
		/// Disposed fires when the wrapped control is disposed, including through this wrapper's
		/// own Dispose. A handler added here therefore runs from inside that call.
		/// </summary>
		[DispId(617)]
		public void Add_Disposed(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.Disposed += 
						ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Removes the managed Disposed subscription via the delegate that TakeHandler returns.
		/// </summary>
		[DispId(618)]
		public void Remove_Disposed(EventHandler Event)
		{
					if (Event != null)
					{
						_DataGridViewComboBoxEditingControl.Disposed -= 
						ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridViewComboBoxEditingControl, Event, new System.EventHandler((sender, e) => 
						{
							Event.Invoke(sender, (EventArgs)e);
						}));
					}
		}
		/// <summary>
		/// Native registration for Disposed, keyed by the same event name string as the managed
		/// overloads.
		/// </summary>
		[DispId(619)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
		}
		[DispId(620)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewComboBoxEditingControl, FunctionPointer);
		}
		[DispId(621)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
		}
		[DispId(622)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewComboBoxEditingControl, ADelegate);
		}
		/// <summary>
		/// The cell style, of the VallaRel type within this namespace, is explicitly converted to
		/// the System type before the control applies it.
		/// </summary>
		[DispId(623)]
		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			_DataGridViewComboBoxEditingControl.ApplyCellStyleToEditingControl((System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
		}
		/// <summary>
		/// The key code and the grid's own preference pass through unchanged. The result tells the
		/// grid whether the combo editing control handles the key itself.
		/// </summary>
		[DispId(624)]
		public bool EditingControlWantsInputKey(System.Windows.Forms.Keys keyData, bool dataGridViewWantsInputKey)
		{
			return _DataGridViewComboBoxEditingControl.EditingControlWantsInputKey(keyData, dataGridViewWantsInputKey);
		}
		/// <summary>
		/// Returns the formatted value as a plain object. GetEditingControlFormattedValue_ returns
		/// the same value boxed as ClrObject.
		/// </summary>
		[DispId(625)]
		public object GetEditingControlFormattedValue(System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			return _DataGridViewComboBoxEditingControl.GetEditingControlFormattedValue(context);
		}
		/// <summary>
		/// Boxes the same value via ClrUtils.AsClrObject, for callers that need the wrapper type
		/// rather than a raw object.
		/// </summary>
		[DispId(626)]
		public ClrObject GetEditingControlFormattedValue_(System.Windows.Forms.DataGridViewDataErrorContexts context)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewComboBoxEditingControl.GetEditingControlFormattedValue(context));
		}
		/// <summary>
		/// When selectAll is true, the control's text is selected as editing starts.
		/// </summary>
		[DispId(627)]
		public void PrepareEditingControlForEdit(bool selectAll)
		{
			_DataGridViewComboBoxEditingControl.PrepareEditingControlForEdit(selectAll);
		}
		/// <summary>
		/// Suspends redrawing while items change. Each call needs a matching EndUpdate, or painting
		/// stays off.
		/// </summary>
		[DispId(628)]
		public void BeginUpdate()
		{
			_DataGridViewComboBoxEditingControl.BeginUpdate();
		}
		[DispId(629)]
		public void EndUpdate()
		{
			_DataGridViewComboBoxEditingControl.EndUpdate();
		}
		/// <summary>
		/// Returns the index of the first item whose text starts with s, compared
		/// case-insensitively, or -1 when none matches.
		/// </summary>
		[DispId(630)]
		public int FindString(string s)
		{
			return _DataGridViewComboBoxEditingControl.FindString(s);
		}
		/// <summary>
		/// startIndex names the item before the first one searched, so -1 starts at the top, and
		/// the search wraps around. Example: with 5 items and startIndex 2, items 3, 4, 0, 1 and 2
		/// are checked in that order.
		/// </summary>
		[DispId(631)]
		public int FindString(string s, int startIndex)
		{
			return _DataGridViewComboBoxEditingControl.FindString(s, startIndex);
		}
		/// <summary>
		/// Requires the whole item text to match, still case-insensitively, and returns -1 when no
		/// item matches.
		/// </summary>
		[DispId(632)]
		public int FindStringExact(string s)
		{
			return _DataGridViewComboBoxEditingControl.FindStringExact(s);
		}
		[DispId(633)]
		public int FindStringExact(string s, int startIndex)
		{
			return _DataGridViewComboBoxEditingControl.FindStringExact(s, startIndex);
		}
		/// <summary>
		/// Returns an item's height. Unless the draw mode is variable owner-draw, the index does
		/// not change the result.
		/// </summary>
		[DispId(634)]
		public int GetItemHeight(int index)
		{
			return _DataGridViewComboBoxEditingControl.GetItemHeight(index);
		}
		[DispId(635)]
		public void ResetText()
		{
			_DataGridViewComboBoxEditingControl.ResetText();
		}
		/// <summary>
		/// Selects length characters of the edit text starting at start. A negative start or length
		/// makes the control throw ArgumentOutOfRangeException.
		/// </summary>
		[DispId(636)]
		public void Select(int start, int length)
		{
			_DataGridViewComboBoxEditingControl.Select(start, length);
		}
		[DispId(637)]
		public void SelectAll()
		{
			_DataGridViewComboBoxEditingControl.SelectAll();
		}
		/// <summary>
		/// Overrides object.ToString, so the wrapper reports the wrapped control's description
		/// instead of its own type name.
		/// </summary>
		[DispId(638)]
		public override System.String ToString()
		{
			return _DataGridViewComboBoxEditingControl.ToString();
		}
		/// <summary>
		/// The item passes through ClrUtils.UnwrapObject before the control formats it.
		/// </summary>
		[DispId(639)]
		public string GetItemText(object item)
		{
			return _DataGridViewComboBoxEditingControl.GetItemText(VallaRel.Common.ClrUtils.UnwrapObject(item));
		}
		/// <summary>
		/// Overload for callers holding a ClrObject; it is unwrapped the same way before
		/// formatting.
		/// </summary>
		[DispId(640)]
		public string GetItemText(ClrObject item)
		{
			return _DataGridViewComboBoxEditingControl.GetItemText(VallaRel.Common.ClrUtils.UnwrapObject(item));
		}
		[DispId(641)]
		public void ResetBindings()
		{
			_DataGridViewComboBoxEditingControl.ResetBindings();
		}
		/// <summary>
		/// Converts proposedSize to System.Drawing.Size and converts the control's answer back to
		/// the VallaRel Size.
		/// </summary>
		[DispId(642)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			return (VallaRel.Drawing.Size)_DataGridViewComboBoxEditingControl.GetPreferredSize((SEDrawing.Size)proposedSize);
		}
		/// <summary>
		/// Wraps the IAsyncResult. EndInvoke later unwraps it with
		/// UnWrap&lt;System.IAsyncResult&gt;, so the wrapper returned here is what must be passed
		/// back to it.
		/// </summary>
		[DispId(643)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataGridViewComboBoxEditingControl.BeginInvoke((System.Delegate)method));
		}
		/// <summary>
		/// The VallaRel ObjectArray is cast to System.Object[] and passed to the delegate as its
		/// arguments.
		/// </summary>
		[DispId(644)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataGridViewComboBoxEditingControl.BeginInvoke((System.Delegate)method, (System.Object[])args));
		}
		[DispId(645)]
		public void BringToFront()
		{
			_DataGridViewComboBoxEditingControl.BringToFront();
		}
		/// <summary>
		/// True when ctl, once cast to the System control, sits anywhere below the wrapped control
		/// in the parent chain.
		/// </summary>
		[DispId(646)]
		public bool Contains(Control ctl)
		{
			return _DataGridViewComboBoxEditingControl.Contains((System.Windows.Forms.Control)ctl);
		}
		/// <summary>
		/// The Graphics comes back converted to the VallaRel type. It belongs to the caller and
		/// needs disposing when done.
		/// </summary>
		[DispId(647)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			return (VallaRel.Drawing.Graphics)_DataGridViewComboBoxEditingControl.CreateGraphics();
		}
		[DispId(648)]
		public void CreateControl()
		{
			_DataGridViewComboBoxEditingControl.CreateControl();
		}
		/// <summary>
		/// data is unwrapped first, and the return value is the drag-and-drop effect that was
		/// performed.
		/// </summary>
		[DispId(649)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _DataGridViewComboBoxEditingControl.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}
		[DispId(650)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _DataGridViewComboBoxEditingControl.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}
		[DispId(651)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			_DataGridViewComboBoxEditingControl.DrawToBitmap((SEDrawing.Bitmap)bitmap, (SEDrawing.Rectangle)targetBounds);
		}
		/// <summary>
		/// Unwraps the result handle and blocks until the invoked delegate finishes, returning its
		/// value as a raw object.
		/// </summary>
		[DispId(652)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			return _DataGridViewComboBoxEditingControl.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		/// <summary>
		/// Same as EndInvoke, but the delegate's return value is boxed as ClrObject.
		/// </summary>
		[DispId(653)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewComboBoxEditingControl.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}
		[DispId(654)]
		public Form FindForm()
		{
			return (Form)_DataGridViewComboBoxEditingControl.FindForm();
		}
		[DispId(655)]
		public bool Focus()
		{
			return _DataGridViewComboBoxEditingControl.Focus();
		}
		/// <summary>
		/// The point is converted to System.Drawing.Point, and skipValue filters out hidden,
		/// disabled or transparent children.
		/// </summary>
		[DispId(656)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			return (Control)_DataGridViewComboBoxEditingControl.GetChildAtPoint((SEDrawing.Point)pt, skipValue);
		}
		[DispId(657)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			return (Control)_DataGridViewComboBoxEditingControl.GetChildAtPoint((SEDrawing.Point)pt);
		}
		/// <summary>
		/// Wraps the container control returned by the wrapped control in the IContainerControl
		/// wrapper type.
		/// </summary>
		[DispId(658)]
		public IContainerControl GetContainerControl()
		{
			return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_DataGridViewComboBoxEditingControl.GetContainerControl());
		}
		/// <summary>
		/// Returns the next or previous control in tab order relative to ctl, cast back to the
		/// VallaRel Control type.
		/// </summary>
		[DispId(659)]
		public Control GetNextControl(Control ctl, bool forward)
		{
			return (Control)_DataGridViewComboBoxEditingControl.GetNextControl((System.Windows.Forms.Control)ctl, forward);
		}
		[DispId(660)]
		public void Hide()
		{
			_DataGridViewComboBoxEditingControl.Hide();
		}
		/// <summary>
		/// Region and rectangle overloads convert their argument to the System drawing type before
		/// marking it for repaint.
		/// </summary>
		[DispId(661)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			_DataGridViewComboBoxEditingControl.Invalidate((SEDrawing.Region)region);
		}
		[DispId(662)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			_DataGridViewComboBoxEditingControl.Invalidate((SEDrawing.Region)region, invalidateChildren);
		}
		[DispId(663)]
		public void Invalidate()
		{
			_DataGridViewComboBoxEditingControl.Invalidate();
		}
		[DispId(664)]
		public void Invalidate(bool invalidateChildren)
		{
			_DataGridViewComboBoxEditingControl.Invalidate(invalidateChildren);
		}
		[DispId(665)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			_DataGridViewComboBoxEditingControl.Invalidate((SEDrawing.Rectangle)rc);
		}
		[DispId(666)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			_DataGridViewComboBoxEditingControl.Invalidate((SEDrawing.Rectangle)rc, invalidateChildren);
		}
		/// <summary>
		/// Runs the delegate on the thread that owns the control's handle and returns its result
		/// unboxed. Invoke_ boxes that result as ClrObject.
		/// </summary>
		[DispId(667)]
		public object Invoke(Delegate method)
		{
			return _DataGridViewComboBoxEditingControl.Invoke((System.Delegate)method);
		}
		[DispId(668)]
		public ClrObject Invoke_(Delegate method)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewComboBoxEditingControl.Invoke((System.Delegate)method));
		}
		/// <summary>
		/// Arguments are passed as a System.Object[] cast from the ObjectArray.
		/// </summary>
		[DispId(669)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			return _DataGridViewComboBoxEditingControl.Invoke((System.Delegate)method, (System.Object[])args);
		}
		[DispId(670)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewComboBoxEditingControl.Invoke((System.Delegate)method, (System.Object[])args));
		}
		[DispId(671)]
		public void PerformLayout()
		{
			_DataGridViewComboBoxEditingControl.PerformLayout();
		}
		[DispId(672)]
		public void PerformLayout(Control affectedControl, string affectedProperty)
		{
			_DataGridViewComboBoxEditingControl.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
		}
		/// <summary>
		/// Both point conversions go through System.Drawing.Point, so the result is in screen or
		/// client coordinates of the wrapped control.
		/// </summary>
		[DispId(673)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			return (VallaRel.Drawing.Point)_DataGridViewComboBoxEditingControl.PointToClient((SEDrawing.Point)p);
		}
		[DispId(674)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			return (VallaRel.Drawing.Point)_DataGridViewComboBoxEditingControl.PointToScreen((SEDrawing.Point)p);
		}
		/// <summary>
		/// Message is a ref parameter of the VallaRel type, so it is converted to a local System
		/// Message for the call and written back afterwards.
		/// </summary>
		[DispId(675)]
		public bool PreProcessMessage(ref Message msg)
		{
			// The ref call needs a variable of the System Message type, so the VallaRel message is
			// copied into one.
			System.Windows.Forms.Message p_msg = (System.Windows.Forms.Message)msg;
			var result = _DataGridViewComboBoxEditingControl.PreProcessMessage(ref p_msg);
			// Copies back, so any change the control makes to the message reaches the caller's ref
			// argument.
			msg = (Message) p_msg;
			return result;
		}
		/// <summary>
		/// Same copy-in, copy-out handling as PreProcessMessage. The result reports whether the
		/// message was processed.
		/// </summary>
		[DispId(676)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
			System.Windows.Forms.Message p_msg = (System.Windows.Forms.Message)msg;
			var result = _DataGridViewComboBoxEditingControl.PreProcessControlMessage(ref p_msg);
			msg = (Message) p_msg;
			return result;
		}
		[DispId(677)]
		public void ResetBackColor()
		{
			_DataGridViewComboBoxEditingControl.ResetBackColor();
		}
		[DispId(678)]
		public void ResetCursor()
		{
			_DataGridViewComboBoxEditingControl.ResetCursor();
		}
		[DispId(679)]
		public void ResetFont()
		{
			_DataGridViewComboBoxEditingControl.ResetFont();
		}
		[DispId(680)]
		public void ResetForeColor()
		{
			_DataGridViewComboBoxEditingControl.ResetForeColor();
		}
		[DispId(681)]
		public void ResetRightToLeft()
		{
			_DataGridViewComboBoxEditingControl.ResetRightToLeft();
		}
		/// <summary>
		/// Rectangle conversions run in both directions through SEDrawing.Rectangle.
		/// </summary>
		[DispId(682)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			return (VallaRel.Drawing.Rectangle)_DataGridViewComboBoxEditingControl.RectangleToClient((SEDrawing.Rectangle)r);
		}
		[DispId(683)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			return (VallaRel.Drawing.Rectangle)_DataGridViewComboBoxEditingControl.RectangleToScreen((SEDrawing.Rectangle)r);
		}
		[DispId(684)]
		public void Refresh()
		{
			_DataGridViewComboBoxEditingControl.Refresh();
		}
		/// <summary>
		/// Ends a SuspendLayout block. It should follow a matching SuspendLayout call on the same
		/// control.
		/// </summary>
		[DispId(685)]
		public void ResumeLayout()
		{
			_DataGridViewComboBoxEditingControl.ResumeLayout();
		}
		/// <summary>
		/// Passing false resumes layout without running a pending layout pass straight away.
		/// </summary>
		[DispId(686)]
		public void ResumeLayout(bool performLayout)
		{
			_DataGridViewComboBoxEditingControl.ResumeLayout(performLayout);
		}
		/// <summary>
		/// The scale factor is converted to SEDrawing.SizeF, and the control scales itself and its
		/// children by it.
		/// </summary>
		[DispId(687)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			_DataGridViewComboBoxEditingControl.Scale((SEDrawing.SizeF)factor);
		}
		[DispId(688)]
		public void Select()
		{
			_DataGridViewComboBoxEditingControl.Select();
		}
		/// <summary>
		/// Moves focus to the next or previous control after ctl, and returns false when no control
		/// could be selected.
		/// </summary>
		[DispId(689)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			return _DataGridViewComboBoxEditingControl.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
		}
		[DispId(690)]
		public void SendToBack()
		{
			_DataGridViewComboBoxEditingControl.SendToBack();
		}
		[DispId(691)]
		public void SetBounds(int x, int y, int width, int height)
		{
			_DataGridViewComboBoxEditingControl.SetBounds(x, y, width, height);
		}
		/// <summary>
		/// specified limits which of x, y, width and height are applied. The others keep their
		/// current values.
		/// </summary>
		[DispId(692)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			_DataGridViewComboBoxEditingControl.SetBounds(x, y, width, height, specified);
		}
		[DispId(693)]
		public void Show()
		{
			_DataGridViewComboBoxEditingControl.Show();
		}
		/// <summary>
		/// Layout stays suspended until a matching ResumeLayout call.
		/// </summary>
		[DispId(694)]
		public void SuspendLayout()
		{
			_DataGridViewComboBoxEditingControl.SuspendLayout();
		}
		[DispId(695)]
		public void Update()
		{
			_DataGridViewComboBoxEditingControl.Update();
		}
		[DispId(696)]
		public void ResetImeMode()
		{
			_DataGridViewComboBoxEditingControl.ResetImeMode();
		}
		/// <summary>
		/// Disposes the wrapped control itself. The wrapper keeps its reference, so later calls
		/// through it reach a disposed control.
		/// </summary>
		[DispId(697)]
		public void Dispose()
		{
			_DataGridViewComboBoxEditingControl.Dispose();
		}
		/// <summary>
		/// Returns the remoting lifetime object as a raw object. GetLifetimeService_ boxes it as
		/// ClrObject.
		/// </summary>
		[DispId(698)]
		public object GetLifetimeService()
		{
			return _DataGridViewComboBoxEditingControl.GetLifetimeService();
		}
		[DispId(699)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewComboBoxEditingControl.GetLifetimeService());
		}
		[DispId(700)]
		public object InitializeLifetimeService()
		{
			return _DataGridViewComboBoxEditingControl.InitializeLifetimeService();
		}
		[DispId(701)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewComboBoxEditingControl.InitializeLifetimeService());
		}
		/// <summary>
		/// The requested type is cast to System.Type, and the resulting ObjRef is converted to the
		/// VallaRel remoting type.
		/// </summary>
		[DispId(702)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)_DataGridViewComboBoxEditingControl.CreateObjRef((System.Type)requestedType);
		}
		/// <summary>
		/// Compares the wrapped control with the unwrapped argument, so the result follows the
		/// control's equality and not the wrapper's.
		/// </summary>
		[DispId(703)]
		public override bool Equals(object obj)
		{
			return _DataGridViewComboBoxEditingControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(704)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewComboBoxEditingControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Hashes the wrapped control, which keeps the hash consistent with the forwarding Equals.
		/// </summary>
		[DispId(705)]
		public override int GetHashCode()
		{
			return _DataGridViewComboBoxEditingControl.GetHashCode();
		}
		/// <summary>
		/// Wraps the same control as a ComboBox view, and the As-prefixed methods below do likewise
		/// for IComponent, IDisposable and IDropTarget. No new control is created.
		/// </summary>
		[DispId(706)]
		public ComboBox AsComboBox()
		{
			return VallaRel.Common.ClrUtils.Wrap<ComboBox>(_DataGridViewComboBoxEditingControl);
		}
		[DispId(707)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataGridViewComboBoxEditingControl);
		}
		[DispId(708)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DataGridViewComboBoxEditingControl);
		}
		[DispId(709)]
		public IDropTarget AsIDropTarget()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_DataGridViewComboBoxEditingControl);
		}
	}
}
