/*
 * Exposes the document object held in _FixedDocument to a COM dispatch client through methods
 * tagged with DispIds 561 to 665, each number used once. Event members come in three shapes. Typed
 * DependencyPropertyChangedEventHandler overloads subscribe the document's own event through
 * ClrEventCallbacks.Instance.KeepHandler and unsubscribe through TakeHandler. IntPtr and Delegate
 * overloads only register or unregister with ClrEventCallbacks.Instance under the event's name.
 * Every other method forwards one call to the document: it unwraps object arguments with
 * ClrUtils.UnwrapObject, casts library wrapper types to their System.Windows counterparts and, in
 * the ClrObject variants, wraps the result with ClrUtils.AsClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Input;
using VallaRel.Common;

namespace VallaRel.Windows.Documents
{
	public partial class FixedDocument: IClrObject
	{
		#region TouchLeaveEvent
		/// <summary>
		/// Removes a TouchLeave callback identified only by its function pointer, with no object
		/// argument, so the lookup rests on the event name, the wrapped document and the pointer. A
		/// new member added anywhere in this class needs a DispId not already used here.
		/// </summary>
		[DispId(561)]
		public void Remove_TouchLeave(IntPtr FunctionPointer)
		{
			// The literal "TouchLeave" must stay identical to the one in Add_TouchLeave, because
			// each call addresses ClrEventCallbacks by that string and the same document.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Hands DelphiObject and ADelegate to ClrEventCallbacks under "TouchLeave". This method
		/// does not itself subscribe anything on the document's event.
		/// </summary>
		[DispId(562)]
		public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal: it passes ADelegate instead of a pointer, so the value given
		/// here is the one compared against what Add_TouchLeave registered.
		/// </summary>
		[DispId(563)]
		public void Remove_TouchLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FixedDocument, ADelegate);
		}
		#endregion TouchLeaveEvent

		#region IsMouseDirectlyOverChangedEvent
		/// <summary>
		/// Subscribes the document's IsMouseDirectlyOverChanged event to the handler that
		/// KeepHandler returns. That handler is keyed by the event name, the document and Event,
		/// and is given a lambda that forwards sender and e to Event.
		/// </summary>
		[DispId(564)]
		public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
		{
			// A null Event is ignored: nothing is subscribed and no exception is raised.
			if (Event != null)
				_FixedDocument.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(565)]
		public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This call builds a new lambda instance, and under C# delegate equality removing an
			// instance that was never added with -= removes nothing. The unsubscription therefore
			// depends on the delegate TakeHandler returns for the same name, document and Event
			// that were passed to KeepHandler.
			if (Event != null)
				_FixedDocument.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		/// <summary>
		/// Pointer-based registration: DelphiObject and FunctionPointer go to ClrEventCallbacks
		/// under "IsMouseDirectlyOverChanged". The matching removal at DispId 567 takes only the
		/// pointer.
		/// </summary>
		[DispId(566)]
		public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedDocument, DelphiObject, FunctionPointer);
		}

		[DispId(567)]
		public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration, paired with the removal at DispId 569, which takes the same
		/// ADelegate.
		/// </summary>
		[DispId(568)]
		public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedDocument, DelphiObject, ADelegate);
		}

		[DispId(569)]
		public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedDocument, ADelegate);
		}
		#endregion IsMouseDirectlyOverChangedEvent

		#region IsKeyboardFocusWithinChangedEvent
		/// <summary>
		/// Same six-method pattern as the IsMouseDirectlyOverChanged group, for
		/// IsKeyboardFocusWithinChanged with DispIds 570 to 575. The event-name literal appears in
		/// all six methods and a rename must touch every one.
		/// </summary>
		[DispId(570)]
		public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(571)]
		public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			// A null Event is skipped; otherwise the delegate from TakeHandler, keyed as in the
			// Add overload, is what leaves the event.
			if (Event != null)
				_FixedDocument.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(572)]
		public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedDocument, DelphiObject, FunctionPointer);
		}

		[DispId(573)]
		public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedDocument, FunctionPointer);
		}

		[DispId(574)]
		public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedDocument, DelphiObject, ADelegate);
		}

		[DispId(575)]
		public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedDocument, ADelegate);
		}
		#endregion IsKeyboardFocusWithinChangedEvent

		#region IsMouseCapturedChangedEvent
		/// <summary>
		/// IsMouseCapturedChanged group, DispIds 576 to 581, following the same Keep/Take and
		/// Register/UnRegister pairing.
		/// </summary>
		[DispId(576)]
		public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(577)]
		public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(578)]
		public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FixedDocument, DelphiObject, FunctionPointer);
		}

		[DispId(579)]
		public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FixedDocument, FunctionPointer);
		}

		[DispId(580)]
		public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FixedDocument, DelphiObject, ADelegate);
		}

		[DispId(581)]
		public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FixedDocument, ADelegate);
		}
		#endregion IsMouseCapturedChangedEvent

		#region IsMouseCaptureWithinChangedEvent
		/// <summary>
		/// IsMouseCaptureWithinChanged group, DispIds 582 to 587. The typed overloads touch the
		/// document's event directly, while the pointer and delegate overloads only touch
		/// ClrEventCallbacks.
		/// </summary>
		[DispId(582)]
		public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(583)]
		public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(584)]
		public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedDocument, DelphiObject, FunctionPointer);
		}

		[DispId(585)]
		public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedDocument, FunctionPointer);
		}

		[DispId(586)]
		public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedDocument, DelphiObject, ADelegate);
		}

		[DispId(587)]
		public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedDocument, ADelegate);
		}
		#endregion IsMouseCaptureWithinChangedEvent

		#region IsStylusDirectlyOverChangedEvent
		/// <summary>
		/// IsStylusDirectlyOverChanged group, DispIds 588 to 593, with the same null check on Event
		/// in both typed overloads.
		/// </summary>
		[DispId(588)]
		public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(589)]
		public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(590)]
		public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedDocument, DelphiObject, FunctionPointer);
		}

		[DispId(591)]
		public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedDocument, FunctionPointer);
		}

		[DispId(592)]
		public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedDocument, DelphiObject, ADelegate);
		}

		[DispId(593)]
		public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedDocument, ADelegate);
		}
		#endregion IsStylusDirectlyOverChangedEvent

		#region IsStylusCapturedChangedEvent
		/// <summary>
		/// IsStylusCapturedChanged group, DispIds 594 to 599.
		/// </summary>
		[DispId(594)]
		public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(595)]
		public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(596)]
		public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FixedDocument, DelphiObject, FunctionPointer);
		}

		[DispId(597)]
		public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FixedDocument, FunctionPointer);
		}

		[DispId(598)]
		public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FixedDocument, DelphiObject, ADelegate);
		}

		[DispId(599)]
		public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FixedDocument, ADelegate);
		}
		#endregion IsStylusCapturedChangedEvent

		#region IsStylusCaptureWithinChangedEvent
		/// <summary>
		/// IsStylusCaptureWithinChanged group, DispIds 600 to 605.
		/// </summary>
		[DispId(600)]
		public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(601)]
		public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(602)]
		public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedDocument, DelphiObject, FunctionPointer);
		}

		[DispId(603)]
		public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedDocument, FunctionPointer);
		}

		[DispId(604)]
		public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedDocument, DelphiObject, ADelegate);
		}

		[DispId(605)]
		public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedDocument, ADelegate);
		}
		#endregion IsStylusCaptureWithinChangedEvent

		#region IsKeyboardFocusedChangedEvent
		/// <summary>
		/// IsKeyboardFocusedChanged group, DispIds 606 to 611, the last event group before the
		/// plain forwarding methods.
		/// </summary>
		[DispId(606)]
		public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(607)]
		public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_FixedDocument.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FixedDocument, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(608)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FixedDocument, DelphiObject, FunctionPointer);
		}

		[DispId(609)]
		public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FixedDocument, FunctionPointer);
		}

		[DispId(610)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FixedDocument, DelphiObject, ADelegate);
		}

		[DispId(611)]
		public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FixedDocument, ADelegate);
		}
		#endregion IsKeyboardFocusedChangedEvent

		/// <summary>
		/// Forwards to the document's ShouldSerializeStyle, which XAML serialization consults to
		/// decide whether to write the Style property.
		/// </summary>
		[DispId(612)]
		public Boolean ShouldSerializeStyle()	
		{return _FixedDocument.ShouldSerializeStyle();}


		[DispId(613)]
		public Boolean ShouldSerializeResources()	
		{return _FixedDocument.ShouldSerializeResources();}


		/// <summary>
		/// Returns the raw resource. The key passes through ClrUtils.UnwrapObject first, so WPF
		/// sees what that call returns rather than the wrapper. WPF's FindResource throws when no
		/// resource matches; TryFindResource returns null instead.
		/// </summary>
		[DispId(614)]
		public object FindResource(object resourceKey)	
		{return _FixedDocument.FindResource(ClrUtils.UnwrapObject(resourceKey));}

		/// <summary>
		/// Same lookup, with the result wrapped by ClrUtils.AsClrObject. This overload differs by
		/// parameter type, so it needs no name suffix.
		/// </summary>
		[DispId(615)]
		public ClrObject FindResource(ClrObject resourceKey)	
		{return ClrUtils.AsClrObject( _FixedDocument.FindResource(ClrUtils.UnwrapObject(resourceKey)));}


		/// <summary>
		/// Returns null from WPF when the key is not found, instead of throwing.
		/// </summary>
		[DispId(616)]
		public object TryFindResource(object resourceKey)	
		{return _FixedDocument.TryFindResource(ClrUtils.UnwrapObject(resourceKey));}

		[DispId(617)]
		public ClrObject TryFindResource(ClrObject resourceKey)	
		{return ClrUtils.AsClrObject( _FixedDocument.TryFindResource(ClrUtils.UnwrapObject(resourceKey)));}


		/// <summary>
		/// Binds dp to the resource named by name, so the property follows later changes to that
		/// resource. dp is cast to the System.Windows type before the call.
		/// </summary>
		[DispId(618)]
		public void SetResourceReference(DependencyProperty dp, object name)	
		{_FixedDocument.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));}

		[DispId(619)]
		public void SetResourceReference(DependencyProperty dp, ClrObject name)	
		{_FixedDocument.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));}


		/// <summary>
		/// Starts storyboard on the document with WPF's default handoff, SnapshotAndReplace.
		/// </summary>
		[DispId(620)]
		public void BeginStoryboard(Media.Animation.Storyboard storyboard)	
		{_FixedDocument.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard);}


		[DispId(621)]
		public void BeginStoryboard(Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)	
		{_FixedDocument.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior);}


		/// <summary>
		/// With isControllable true, the storyboard can later be paused, resumed or stopped through
		/// the storyboard's own methods for this document.
		/// </summary>
		[DispId(622)]
		public void BeginStoryboard(Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, Boolean isControllable)	
		{_FixedDocument.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior, isControllable);}


		/// <summary>
		/// Returns whether focus moved; the TraversalRequest wrapper is cast to the WPF type first.
		/// </summary>
		[DispId(623)]
		public Boolean MoveFocus(Input.TraversalRequest request)	
		{return _FixedDocument.MoveFocus((System.Windows.Input.TraversalRequest)request);}


		/// <summary>
		/// Returns the element that would receive focus in direction without moving focus, cast to
		/// the library's DependencyObject type.
		/// </summary>
		[DispId(624)]
		public VallaRel.Windows.DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)	
		{return (VallaRel.Windows.DependencyObject)_FixedDocument.PredictFocus(direction);}


		[DispId(625)]
		public void BringIntoView()	
		{_FixedDocument.BringIntoView();}


		[DispId(626)]
		public Data.BindingExpression GetBindingExpression(DependencyProperty dp)	
		{return (VallaRel.Windows.Data.BindingExpression)_FixedDocument.GetBindingExpression((System.Windows.DependencyProperty)dp);}


		/// <summary>
		/// Attaches binding to dp and returns the resulting expression cast back to the library
		/// wrapper type.
		/// </summary>
		[DispId(627)]
		public Data.BindingExpressionBase SetBinding(DependencyProperty dp, Data.BindingBase binding)	
		{return (VallaRel.Windows.Data.BindingExpressionBase)_FixedDocument.SetBinding((System.Windows.DependencyProperty)dp, (System.Windows.Data.BindingBase)binding);}


		/// <summary>
		/// WPF builds a Binding whose Path is path, resolved against the document's data context.
		/// </summary>
		[DispId(628)]
		public Data.BindingExpression SetBinding(DependencyProperty dp, string path)	
		{return (VallaRel.Windows.Data.BindingExpression)_FixedDocument.SetBinding((System.Windows.DependencyProperty)dp, path);}


		/// <summary>
		/// BeginInit and EndInit bracket property setup; calls must pair up, with BeginInit first.
		/// </summary>
		[DispId(629)]
		public void BeginInit()	
		{_FixedDocument.BeginInit();}


		[DispId(630)]
		public void EndInit()	
		{_FixedDocument.EndInit();}


		/// <summary>
		/// Registers scopedElement under name in the name scope WPF finds for the document. The
		/// element is unwrapped first, so the scope stores the underlying object.
		/// </summary>
		[DispId(631)]
		public void RegisterName(string name, object scopedElement)	
		{_FixedDocument.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));}

		[DispId(632)]
		public void RegisterName(string name, ClrObject scopedElement)	
		{_FixedDocument.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));} 


		/// <summary>
		/// Removes name from the same name scope RegisterName used.
		/// </summary>
		[DispId(633)]
		public void UnregisterName(string name)	
		{_FixedDocument.UnregisterName(name);}


		[DispId(634)]
		public object FindName(string name)	
		{return _FixedDocument.FindName(name);}

		/// <summary>
		/// FindName returns object while FindName_ wraps the result with AsClrObject. C# cannot
		/// overload on return type alone, hence the trailing underscore here and on
		/// GetAnimationBaseValue_ and GetValue_.
		/// </summary>
		[DispId(635)]
		public ClrObject FindName_(string name)	
		{return ClrUtils.AsClrObject(_FixedDocument.FindName(name));}


		[DispId(636)]
		public void UpdateDefaultStyle()	
		{_FixedDocument.UpdateDefaultStyle();}


		/// <summary>
		/// Returns false when capture could not be taken; ReleaseMouseCapture gives it up.
		/// </summary>
		[DispId(637)]
		public Boolean CaptureMouse()	
		{return _FixedDocument.CaptureMouse();}


		[DispId(638)]
		public void ReleaseMouseCapture()	
		{_FixedDocument.ReleaseMouseCapture();}


		/// <summary>
		/// Stylus counterpart of CaptureMouse, returning whether capture was taken.
		/// </summary>
		[DispId(639)]
		public Boolean CaptureStylus()	
		{return _FixedDocument.CaptureStylus();}


		[DispId(640)]
		public void ReleaseStylusCapture()	
		{_FixedDocument.ReleaseStylusCapture();}


		/// <summary>
		/// Returns whether the document received keyboard focus.
		/// </summary>
		[DispId(641)]
		public Boolean Focus()	
		{return _FixedDocument.Focus();}


		/// <summary>
		/// Captures one touch device. ReleaseTouchCapture releases that device, and
		/// ReleaseAllTouchCaptures releases every device captured to the document.
		/// </summary>
		[DispId(642)]
		public Boolean CaptureTouch(Input.TouchDevice touchDevice)	
		{return _FixedDocument.CaptureTouch((System.Windows.Input.TouchDevice)touchDevice);}


		[DispId(643)]
		public Boolean ReleaseTouchCapture(Input.TouchDevice touchDevice)	
		{return _FixedDocument.ReleaseTouchCapture((System.Windows.Input.TouchDevice)touchDevice);}


		[DispId(644)]
		public void ReleaseAllTouchCaptures()	
		{_FixedDocument.ReleaseAllTouchCaptures();}


		/// <summary>
		/// Applies clock's animation to dp. The three-argument overload lets the caller choose how
		/// it combines with animations already running on dp.
		/// </summary>
		[DispId(645)]
		public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock)	
		{_FixedDocument.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);}


		[DispId(646)]
		public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)	
		{_FixedDocument.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);}


		/// <summary>
		/// BeginAnimation creates its own clock from animation, unlike ApplyAnimationClock, which
		/// takes an existing clock.
		/// </summary>
		[DispId(647)]
		public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation)	
		{_FixedDocument.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);}


		[DispId(648)]
		public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)	
		{_FixedDocument.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);}


		/// <summary>
		/// Returns dp's value as it would be without animation, as a raw object;
		/// GetAnimationBaseValue_ returns the same value wrapped.
		/// </summary>
		[DispId(649)]
		public object GetAnimationBaseValue(DependencyProperty dp)	
		{return _FixedDocument.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);}

		[DispId(650)]
		public ClrObject GetAnimationBaseValue_(DependencyProperty dp)	
		{return ClrUtils.AsClrObject(_FixedDocument.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));}


		/// <summary>
		/// XAML serialization hooks for the document's InputBindings and, below, CommandBindings
		/// collections.
		/// </summary>
		[DispId(651)]
		public Boolean ShouldSerializeInputBindings()	
		{return _FixedDocument.ShouldSerializeInputBindings();}


		[DispId(652)]
		public Boolean ShouldSerializeCommandBindings()	
		{return _FixedDocument.ShouldSerializeCommandBindings();}


		/// <summary>
		/// Raises the routed event described by e from the document, with e cast to the WPF
		/// RoutedEventArgs.
		/// </summary>
		[DispId(653)]
		public void RaiseEvent(RoutedEventArgs e)	
		{_FixedDocument.RaiseEvent((System.Windows.RoutedEventArgs)e);}


		[DispId(654)]
		public void AddHandler(RoutedEvent routedEvent, Delegate handler)	
		{_FixedDocument.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);}


		/// <summary>
		/// With handledEventsToo true, handler is still invoked for events already marked handled
		/// along the route.
		/// </summary>
		[DispId(655)]
		public void AddHandler(RoutedEvent routedEvent, Delegate handler, Boolean handledEventsToo)	
		{_FixedDocument.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler, handledEventsToo);}


		[DispId(656)]
		public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)	
		{_FixedDocument.RemoveHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);}


		/// <summary>
		/// Adds the document's handlers for e's routed event to route.
		/// </summary>
		[DispId(657)]
		public void AddToEventRoute(EventRoute route, RoutedEventArgs e)	
		{_FixedDocument.AddToEventRoute((System.Windows.EventRoute)route, (System.Windows.RoutedEventArgs)e);}


		/// <summary>
		/// Compares against what ClrUtils.UnwrapObject returns for obj, so equality is decided by
		/// the wrapped document, not by this wrapper. WPF's DependencyObject compares by reference.
		/// </summary>
		[DispId(658)]
		public override Boolean Equals(object obj)	
		{return _FixedDocument.Equals(ClrUtils.UnwrapObject(obj));}

		[DispId(659)]
		public Boolean Equals(ClrObject obj)	
		{return _FixedDocument.Equals(ClrUtils.UnwrapObject(obj));}


		/// <summary>
		/// Hashes the wrapped document, keeping GetHashCode consistent with Equals above.
		/// </summary>
		[DispId(660)]
		public override int GetHashCode()	
		{return _FixedDocument.GetHashCode();}


		/// <summary>
		/// Returns the effective value of dp, after bindings, styles and animation, as a raw
		/// object; GetValue_ wraps it.
		/// </summary>
		[DispId(661)]
		public object GetValue(DependencyProperty dp)	
		{return _FixedDocument.GetValue((System.Windows.DependencyProperty)dp);}

		[DispId(662)]
		public ClrObject GetValue_(DependencyProperty dp)	
		{return ClrUtils.AsClrObject(_FixedDocument.GetValue((System.Windows.DependencyProperty)dp));}


		/// <summary>
		/// SetValue sets a local value, which replaces any binding on dp. The value is unwrapped
		/// first.
		/// </summary>
		[DispId(663)]
		public void SetValue(DependencyProperty dp, object value)	
		{_FixedDocument.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));}

		[DispId(664)]
		public void SetValue(DependencyProperty dp, ClrObject value)	
		{_FixedDocument.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));}


		/// <summary>
		/// SetCurrentValue changes the effective value without changing its source, so a binding or
		/// style on dp stays in place.
		/// </summary>
		[DispId(665)]
		public void SetCurrentValue(DependencyProperty dp, object value)	
		{_FixedDocument.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));}

	}
}
