/*
 * Exposes the stylus input events of the wrapped _ContentElement to a host outside the CLR, with
 * six methods per event on consecutive DispId values from 185 to 274, covering fifteen events. A
 * host can subscribe in one of three ways. A VallaRel-typed handler is wrapped in a lambda,
 * recorded through KeepHandler and attached straight to the WPF event, and later detached through
 * TakeHandler. A DelphiObject with a raw function pointer, or a DelphiObject with a managed
 * Delegate, is handed to RegisterEventCallBack and removed with UnRegisterEventCallBack. All
 * bookkeeping goes through the shared ClrEventCallbacks.Instance, keyed by the event name string,
 * the element and the handler, pointer or delegate. Every Add method returns nothing, so the
 * caller keeps what it passed and gives the same value to the matching Remove method of the same
 * overload family.
 */
using System;
using System.Runtime.InteropServices;
using System.Xaml;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using VallaRel;
using VallaRel.Windows.Input;

namespace VallaRel.Windows
{
public partial class ContentElement: IClrObject
{

/// <summary>
/// Attaches a VallaRel-typed handler to StylusDown. DispIds 185 to 190 belong to this event, and
/// each later event continues the sequence six at a time, so PreviewStylusUp starts at 191 and
/// StylusSystemGesture ends at 274.
/// </summary>
[DispIdAttribute(185)]
public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
{
// A null handler is ignored and nothing is attached. The lambda adapts the WPF handler signature
// to the host's delegate type: sender is passed on as object, and the arguments are converted with
// an explicit cast to the VallaRel StylusDownEventArgs type.
if ((Object)Event != (Object)null)
_ContentElement.StylusDown   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusDownEventArgs)e); });
}

[DispIdAttribute(186)]
public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
{
// A null handler is skipped, as in Add. The -= only detaches a delegate equal to one already
// attached, and the lambda written here is a new closure that never equals the one built in Add.
// Removal therefore depends on TakeHandler returning the wrapper that KeepHandler recorded for the
// name "StylusDown", this element and this same Event instance.
if ((Object)Event != (Object)null)
_ContentElement.StylusDown   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusDownEventArgs)e); });
}

[DispIdAttribute(187)]
public void Add_StylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	// The DelphiObject and FunctionPointer are passed through unchanged, with no check for
	// IntPtr.Zero here. Only the event name and the element are added, and the same "StylusDown"
	// string goes to the matching unregister call.
	ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(188)]
public void Remove_StylusDown(IntPtr FunctionPointer)
{
	  // Only the function pointer, the name and the element identify the subscription to remove.
	  // The DelphiObject given at registration is not passed again.
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown",_ContentElement, FunctionPointer);
}

[DispIdAttribute(189)]
public void Add_StylusDown(IntPtr DelphiObject, Delegate ADelegate)
{
  // Uses the same registration path as the pointer overload, but the callback is a managed
  // Delegate. The caller must keep this delegate and pass it to Remove_StylusDown(Delegate) to
  // undo the registration.
  ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 190)]
public void Remove_StylusDown(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration. A subscription made through the function-pointer
  // overload has to be removed with Remove_StylusDown(IntPtr).
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _ContentElement, ADelegate);
}

/// <summary>
/// PreviewStylusUp is the tunneling counterpart of StylusUp and uses DispIds 191 to 196. Every
/// event from here through StylusOutOfRange uses the plain StylusEventHandler and StylusEventArgs
/// types. The two system gesture events at the end use a different handler type.
/// </summary>
[DispIdAttribute(191)]
public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
{
// A null handler is ignored. The arguments are cast to the VallaRel StylusEventArgs type.
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusUp   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(192)]
public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is skipped. Otherwise TakeHandler receives the same name, element and Event as in
// Add_PreviewStylusUp, and whatever it returns is removed from the WPF event.
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusUp   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(193)]
public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	// Pointer registration goes to the shared callback registry, and this method itself attaches
	// nothing to _ContentElement.
	ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(194)]
public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
{
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp",_ContentElement, FunctionPointer);
}

[DispIdAttribute(195)]
public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 196)]
public void Remove_PreviewStylusUp(Delegate ADelegate)
{
  // Passes the element and name first and the delegate last, in the same order as the pointer
  // overload.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 197 to 202. The wrapper lambda captures Event, so the host handler stays reachable
/// for as long as the wrapper remains attached to _ContentElement.
/// </summary>
[DispIdAttribute(197)]
public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.StylusUp   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(198)]
public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
{
// The name "StylusUp" must match the one used in Add_StylusUp. A near name such as
// "PreviewStylusUp" would refer to a different subscription.
if ((Object)Event != (Object)null)
_ContentElement.StylusUp   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(199)]
public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(200)]
public void Remove_StylusUp(IntPtr FunctionPointer)
{
	  // Nothing is checked or converted here; the pointer goes straight to
	  // UnRegisterEventCallBack.
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp",_ContentElement, FunctionPointer);
}

[DispIdAttribute(201)]
public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
{
  // This overload and the IntPtr overload take the DelphiObject in the same first position, so
  // only the second argument type picks the overload.
  ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 202)]
public void Remove_StylusUp(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 203 to 208. The wrapper runs on every PreviewStylusMove raised on the element, and
/// it casts the event arguments on each call before invoking the host handler.
/// </summary>
[DispIdAttribute(203)]
public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusMove   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(204)]
public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is ignored. A handler added through the Delegate or pointer overloads cannot be removed
// here, because this method goes only through TakeHandler.
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusMove   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(205)]
public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	// The literal "PreviewStylusMove" is the key shared with Remove_PreviewStylusMove(IntPtr).
	ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(206)]
public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
{
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove",_ContentElement, FunctionPointer);
}

[DispIdAttribute(207)]
public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
{
  // The Delegate is stored as given; its signature is not checked against StylusEventHandler in
  // this method.
  ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 208)]
public void Remove_PreviewStylusMove(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 209 to 214. The sender reaches the host unchanged, so a handler receives the same
/// object WPF reports, not this wrapper.
/// </summary>
[DispIdAttribute(209)]
public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.StylusMove   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(210)]
public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Mirrors Add_StylusMove. The generic argument StylusEventHandler must match the one used in
// KeepHandler for the lookup to refer to the same wrapper type.
if ((Object)Event != (Object)null)
_ContentElement.StylusMove   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(211)]
public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(212)]
public void Remove_StylusMove(IntPtr FunctionPointer)
{
	  // Removal by pointer alone. Two registrations with the same pointer on this element and
	  // event cannot be told apart by this call.
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove",_ContentElement, FunctionPointer);
}

[DispIdAttribute(213)]
public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 214)]
public void Remove_StylusMove(Delegate ADelegate)
{
  // Undoes only a registration made with Add_StylusMove(IntPtr, Delegate).
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 215 to 220 and tunnels ahead of StylusInAirMove, which covers stylus movement above
/// the surface without contact.
/// </summary>
[DispIdAttribute(215)]
public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusInAirMove   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(216)]
public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is skipped; the name, element and Event must be the same as in Add_PreviewStylusInAirMove.
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusInAirMove   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(217)]
public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(218)]
public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
{
	  // Removes by pointer under the key "PreviewStylusInAirMove" and this element.
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove",_ContentElement, FunctionPointer);
}

[DispIdAttribute(219)]
public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 220)]
public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 221 to 226. As with every typed Add here, the lambda forwards the arguments only
/// after the explicit cast to the VallaRel StylusEventArgs type.
/// </summary>
[DispIdAttribute(221)]
public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.StylusInAirMove   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(222)]
public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is ignored. The name "StylusInAirMove" and the handler type must match Add_StylusInAirMove.
if ((Object)Event != (Object)null)
_ContentElement.StylusInAirMove   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(223)]
public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	// Registers under "StylusInAirMove" for this element, with the pointer and object passed as
	// given.
	ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(224)]
public void Remove_StylusInAirMove(IntPtr FunctionPointer)
{
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove",_ContentElement, FunctionPointer);
}

[DispIdAttribute(225)]
public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
{
  // The caller keeps this delegate and later passes it to Remove_StylusInAirMove(Delegate).
  ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 226)]
public void Remove_StylusInAirMove(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 227 to 232. StylusEnter has no preview partner in this set, so there is one typed
/// pair for it, not two.
/// </summary>
[DispIdAttribute(227)]
public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.StylusEnter   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(228)]
public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is skipped; otherwise the wrapper from TakeHandler is detached from StylusEnter.
if ((Object)Event != (Object)null)
_ContentElement.StylusEnter   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(229)]
public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(230)]
public void Remove_StylusEnter(IntPtr FunctionPointer)
{
	  // Removes by pointer under "StylusEnter".
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter",_ContentElement, FunctionPointer);
}

[DispIdAttribute(231)]
public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 232)]
public void Remove_StylusEnter(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration for StylusEnter.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 233 to 238. StylusLeave is the counterpart of StylusEnter and uses the same handler
/// and argument types.
/// </summary>
[DispIdAttribute(233)]
public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.StylusLeave   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(234)]
public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is ignored. The name, element and Event must match the earlier Add_StylusLeave call.
if ((Object)Event != (Object)null)
_ContentElement.StylusLeave   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(235)]
public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(236)]
public void Remove_StylusLeave(IntPtr FunctionPointer)
{
	  // Removes by pointer under "StylusLeave" for this element.
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave",_ContentElement, FunctionPointer);
}

[DispIdAttribute(237)]
public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 238)]
public void Remove_StylusLeave(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration for StylusLeave.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 239 to 244 and tunnels ahead of StylusInRange.
/// </summary>
[DispIdAttribute(239)]
public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusInRange   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(240)]
public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is skipped; TakeHandler receives the same three key values as KeepHandler did in
// Add_PreviewStylusInRange.
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusInRange   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(241)]
public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(242)]
public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
{
	  // Removes by pointer under "PreviewStylusInRange".
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange",_ContentElement, FunctionPointer);
}

[DispIdAttribute(243)]
public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 244)]
public void Remove_PreviewStylusInRange(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 245 to 250.
/// </summary>
[DispIdAttribute(245)]
public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.StylusInRange   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(246)]
public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is ignored; the removal key is "StylusInRange", this element and Event.
if ((Object)Event != (Object)null)
_ContentElement.StylusInRange   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(247)]
public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(248)]
public void Remove_StylusInRange(IntPtr FunctionPointer)
{
	  // Removes by pointer under "StylusInRange".
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange",_ContentElement, FunctionPointer);
}

[DispIdAttribute(249)]
public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 250)]
public void Remove_StylusInRange(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration for StylusInRange.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 251 to 256 and tunnels ahead of StylusOutOfRange.
/// </summary>
[DispIdAttribute(251)]
public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusOutOfRange   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(252)]
public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is skipped; name, element and Event must match Add_PreviewStylusOutOfRange.
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusOutOfRange   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(253)]
public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(254)]
public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
{
	  // Removes by pointer under "PreviewStylusOutOfRange".
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange",_ContentElement, FunctionPointer);
}

[DispIdAttribute(255)]
public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 256)]
public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 257 to 262; this is the last event using plain StylusEventArgs.
/// </summary>
[DispIdAttribute(257)]
public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
{
if ((Object)Event != (Object)null)
_ContentElement.StylusOutOfRange   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(258)]
public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
{
// Null is ignored; the key is "StylusOutOfRange", this element and Event.
if ((Object)Event != (Object)null)
_ContentElement.StylusOutOfRange   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusEventArgs)e); });
}

[DispIdAttribute(259)]
public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(260)]
public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
{
	  // Removes by pointer under "StylusOutOfRange".
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange",_ContentElement, FunctionPointer);
}

[DispIdAttribute(261)]
public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 262)]
public void Remove_StylusOutOfRange(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration for StylusOutOfRange.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 263 to 268, the first of the two events whose typed overloads take
/// StylusSystemGestureEventHandler instead of StylusEventHandler.
/// </summary>
[DispIdAttribute(263)]
public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
{
// A null handler is ignored. The arguments are cast to the VallaRel StylusSystemGestureEventArgs
// type, so the host's handler must accept that type rather than plain StylusEventArgs.
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusSystemGesture   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
}

[DispIdAttribute(264)]
public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
{
// Null is skipped. The generic argument here is StylusSystemGestureEventHandler, matching the one
// given to KeepHandler in Add_PreviewStylusSystemGesture.
if ((Object)Event != (Object)null)
_ContentElement.PreviewStylusSystemGesture   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
}

[DispIdAttribute(265)]
public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(266)]
public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
{
	  // Removes by pointer under "PreviewStylusSystemGesture". The pointer overloads look the same
	  // for every event here, whatever the argument type.
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture",_ContentElement, FunctionPointer);
}

[DispIdAttribute(267)]
public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 268)]
public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _ContentElement, ADelegate);
}

/// <summary>
/// Uses DispIds 269 to 274, the last six in this sequence.
/// </summary>
[DispIdAttribute(269)]
public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
{
// A null handler is ignored. The arguments are cast to the VallaRel StylusSystemGestureEventArgs
// type.
if ((Object)Event != (Object)null)
_ContentElement.StylusSystemGesture   += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
}

[DispIdAttribute(270)]
public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
{
// Null is ignored. The name, the StylusSystemGestureEventHandler type and Event must all match
// those used in Add_StylusSystemGesture.
if ((Object)Event != (Object)null)
_ContentElement.StylusSystemGesture   -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _ContentElement, Event, (sender,e) => {Event((System.Object)sender,( VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
}

[DispIdAttribute(271)]
public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
{
	// Registers under "StylusSystemGesture" for this element, with the pointer and object passed
	// through unchanged.
	ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture",_ContentElement,DelphiObject,FunctionPointer);
}

[DispIdAttribute(272)]
public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
{
	  // Removes by pointer under "StylusSystemGesture".
	  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture",_ContentElement, FunctionPointer);
}

[DispIdAttribute(273)]
public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
{
  // The caller keeps this delegate and later passes it to Remove_StylusSystemGesture(Delegate).
  ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture",_ContentElement,DelphiObject,ADelegate);
}

[DispIdAttribute( 274)]
public void Remove_StylusSystemGesture(Delegate ADelegate)
{
  // Undoes only the Delegate-based registration for StylusSystemGesture.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _ContentElement, ADelegate);
}
}
}
