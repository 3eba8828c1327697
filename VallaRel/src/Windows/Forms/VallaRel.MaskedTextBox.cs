/*
 * Exposes events of a wrapped Windows Forms masked text box to native and COM callers as pairs of
 * Add_ and Remove_ methods, each pinned to a DispId from 124 to 223. Three subscription forms
 * recur. A managed handler is wrapped in a lambda, recorded through KeepHandler and attached
 * straight to the control's event. A native object with a function pointer, or with a delegate, is
 * handed to the ClrEventCallbacks singleton with the event name and the control. All methods share
 * the _MaskedTextBox field and that one registry. Each Remove_ needs the same event name and
 * handler, pointer or delegate its Add_ got, since only those values reach the removal.
 */
using System;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Data.OracleClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ServiceModel.Web;
using System.Speech.Synthesis;
using System.Windows;
using System.IO.Ports;
using System.Net.Http;
using System.Net.Security;

namespace VallaRel.Windows.Forms
{
	public partial class MaskedTextBox: IClrObject
	{
		#region IsOverwriteModeChanged
		/// <summary>
		/// The DispId values in this class run as one unbroken sequence, and COM clients that bind
		/// by dispatch ID call through these numbers. Renumbering, reordering or inserting a member
		/// shifts every later ID and breaks native callers compiled against the old ones. Add new
		/// members at the end with the next free ID.
		/// </summary>
		[DispId(124)]
		public void Add_IsOverwriteModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The event name is passed as a string, so it must match the control's event name
			// exactly and be the same literal in the Add and Remove pair. A typo here is not
			// caught at compile time.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsOverwriteModeChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// IsOverwriteModeChanged has only this delegate pair, with no EventHandler or function
		/// pointer overloads, so IDs 124 and 125 make up its whole block and MaskChanged begins at
		/// 126.
		/// </summary>
		[DispId(125)]
		public void Remove_IsOverwriteModeChanged(Delegate ADelegate)
		{
			// Removal gets only the delegate, not the native object. The delegate and the event
			// name together pick the registration to drop.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsOverwriteModeChanged", _MaskedTextBox, ADelegate);
		}

		#endregion IsOverwriteModeChanged
		#region MaskChanged
		/// <summary>
		/// The managed overloads wire the handler straight onto the control's event instead of
		/// going through ClrEventCallbacks. The lambda forwards the sender and casts the event args
		/// to the handler's own type.
		/// </summary>
		[DispId(126)]
		public void Add_MaskChanged(EventHandler Event)
		{
			// A null handler is ignored instead of being wrapped, so passing null adds nothing and
			// does not throw.
			if (Event != null)
				_MaskedTextBox.MaskChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaskChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// The wrapper built here captures the same Event but is a new closure, so it never equals
		/// the delegate attached by ID 126; what the -= detaches is whatever TakeHandler returns
		/// for this name, control and Event.
		/// </summary>
		[DispId(127)]
		public void Remove_MaskChanged(EventHandler Event)
		{
			// A null handler is ignored here too, so removing with null is a no-op.
			if (Event != null)
				_MaskedTextBox.MaskChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaskChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// This overload is for native callers. DelphiObject is the native instance that the
		/// callback belongs to, and FunctionPointer is the native routine. Both are handed to the
		/// shared registry under the name "MaskChanged".
		/// </summary>
		[DispId(128)]
		public void Add_MaskChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Neither argument is checked here, so a zero DelphiObject or FunctionPointer is
			// passed on to the registry unchanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaskChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Only the function pointer and the event name identify the registration to remove. The
		/// native object is not passed, so an entry is dropped by pointer alone for this control.
		/// </summary>
		[DispId(129)]
		public void Remove_MaskChanged(IntPtr FunctionPointer)
		{
			// This undoes ID 128 only; a registration made with a delegate at ID 130 is undone by
			// ID 131, not by this method.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaskChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// This overload pairs a native object with a managed delegate and goes through the same
		/// registry as the pointer form. Its removal counterpart likewise takes only the delegate.
		/// </summary>
		[DispId(130)]
		public void Add_MaskChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// DelphiObject plays the same role as at ID 128, but the registry receives a managed
			// callable in place of a raw address.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaskChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// The overload is picked by the argument's static type, so passing an IntPtr lands on ID
		/// 129 and passing a delegate lands here.
		/// </summary>
		[DispId(131)]
		public void Remove_MaskChanged(Delegate ADelegate)
		{
			// The literal must match the one in Add_MaskChanged(IntPtr, Delegate) character for
			// character; a different spelling names a different event.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaskChanged", _MaskedTextBox, ADelegate);
		}

		#endregion MaskChanged
		#region MaskInputRejected
		/// <summary>
		/// MaskInputRejected uses its own handler type, so the wrapper casts e to
		/// MaskInputRejectedEventArgs. The cast holds because the control raises this event with
		/// that args type.
		/// </summary>
		[DispId(132)]
		public void Add_MaskInputRejected(MaskInputRejectedEventHandler Event)
		{
			// A null Event would make the lambda throw on its first call, when the control raises
			// MaskInputRejected, so null is skipped before any wrapper is built or kept.
			if (Event != null)
				_MaskedTextBox.MaskInputRejected += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MaskInputRejectedEventHandler>("MaskInputRejected", _MaskedTextBox, Event, new System.Windows.Forms.MaskInputRejectedEventHandler((sender, e) => Event(sender, (MaskInputRejectedEventArgs)e)));
		}
		/// <summary>
		/// Pass the same handler that was given to ID 132, because Event is the only value
		/// identifying which kept wrapper TakeHandler should hand back.
		/// </summary>
		[DispId(133)]
		public void Remove_MaskInputRejected(MaskInputRejectedEventHandler Event)
		{
			// Removal with null is skipped just as adding with null is, so a null never reaches
			// TakeHandler.
			if (Event != null)
				_MaskedTextBox.MaskInputRejected -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MaskInputRejectedEventHandler>("MaskInputRejected", _MaskedTextBox, Event, new System.Windows.Forms.MaskInputRejectedEventHandler((sender, e) => Event(sender, (MaskInputRejectedEventArgs)e)));
		}
		/// <summary>
		/// The registry key is "MaskInputRejected". The native routine behind the pointer must
		/// accept that event's arguments, because nothing here checks its signature.
		/// </summary>
		[DispId(134)]
		public void Add_MaskInputRejected(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Unlike the managed overload, nothing is attached to _MaskedTextBox.MaskInputRejected
			// here; the registry is given the control and the name instead.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaskInputRejected", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Only the pointer is needed to remove; the DelphiObject given at ID 134 is not passed
		/// again.
		/// </summary>
		[DispId(135)]
		public void Remove_MaskInputRejected(IntPtr FunctionPointer)
		{
			// The MaskInputRejected block runs 132 and 133 managed, 134 and 135 pointer, 136 and
			// 137 delegate, and this layout of six repeats for every later event up to Paint.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaskInputRejected", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// ADelegate is passed on without a null check, so a null delegate reaches the registry as
		/// it is.
		/// </summary>
		[DispId(136)]
		public void Add_MaskInputRejected(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MaskInputRejected", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Undoes ID 136 by the delegate alone; the pointer registration at ID 134 is not touched
		/// by this call.
		/// </summary>
		[DispId(137)]
		public void Remove_MaskInputRejected(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaskInputRejected", _MaskedTextBox, ADelegate);
		}

		#endregion MaskInputRejected
		#region MultilineChanged
		/// <summary>
		/// The MultilineChanged block takes IDs 138 to 143, six past MaskInputRejected's 132. Its
		/// handler type is plain EventHandler, so the cast inside the wrapper targets the type e
		/// already has and cannot fail.
		/// </summary>
		[DispId(138)]
		public void Add_MultilineChanged(EventHandler Event)
		{
			// Skipping null here means no wrapper is kept for a handler that could not be called.
			if (Event != null)
				_MaskedTextBox.MultilineChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MultilineChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pairs with ID 138 and needs the same EventHandler instance for its lookup.
		/// </summary>
		[DispId(139)]
		public void Remove_MultilineChanged(EventHandler Event)
		{
			// A fresh closure is built on every removal call, so the result of TakeHandler, not
			// this new wrapper, decides what the -= detaches.
			if (Event != null)
				_MaskedTextBox.MultilineChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MultilineChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		[DispId(140)]
		public void Add_MultilineChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Stored under the literal "MultilineChanged", the same literal the managed pair gives
			// to KeepHandler and TakeHandler.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal for ID 140; no DelphiObject is passed.
		/// </summary>
		[DispId(141)]
		public void Remove_MultilineChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate form, IDs 142 and 143, paired with a native object as in the earlier blocks.
		/// </summary>
		[DispId(142)]
		public void Add_MultilineChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// ID 143 closes the MultilineChanged block; TextAlignChanged follows at 144.
		/// </summary>
		[DispId(143)]
		public void Remove_MultilineChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged", _MaskedTextBox, ADelegate);
		}

		#endregion MultilineChanged
		#region TextAlignChanged
		/// <summary>
		/// TextAlignChanged takes IDs 144 to 149: 144 and 145 managed, 146 and 147 pointer, 148 and
		/// 149 delegate.
		/// </summary>
		[DispId(144)]
		public void Add_TextAlignChanged(EventHandler Event)
		{
			// The null check keeps a wrapper that would throw on the first TextAlignChanged from
			// being kept or attached.
			if (Event != null)
				_MaskedTextBox.TextAlignChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextAlignChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Same rule as the other managed removals: Event must be the handler passed to ID 144.
		/// </summary>
		[DispId(145)]
		public void Remove_TextAlignChanged(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.TextAlignChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextAlignChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Nothing here adapts the event's arguments for the native routine; the registry is given
		/// only the name, the control, the object and the address.
		/// </summary>
		[DispId(146)]
		public void Add_TextAlignChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Removes by pointer; the pair is IDs 146 and 147.
		/// </summary>
		[DispId(147)]
		public void Remove_TextAlignChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// A caller that registered both a pointer and a delegate for this event must remove each
		/// through its own overload, 147 for the pointer and 149 for the delegate.
		/// </summary>
		[DispId(148)]
		public void Add_TextAlignChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Closes the TextAlignChanged block at ID 149.
		/// </summary>
		[DispId(149)]
		public void Remove_TextAlignChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged", _MaskedTextBox, ADelegate);
		}

		#endregion TextAlignChanged
		#region TypeValidationCompleted
		/// <summary>
		/// TypeValidationCompleted forwards TypeValidationEventArgs, so the wrapper casts to that
		/// type. A handler written for plain EventArgs cannot be passed to this overload.
		/// </summary>
		[DispId(150)]
		public void Add_TypeValidationCompleted(TypeValidationEventHandler Event)
		{
			// A null handler is skipped so that the wrapper, which calls Event directly, is never
			// kept in a form that would throw.
			if (Event != null)
				_MaskedTextBox.TypeValidationCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TypeValidationEventHandler>("TypeValidationCompleted", _MaskedTextBox, Event, new System.Windows.Forms.TypeValidationEventHandler((sender, e) => Event(sender, (TypeValidationEventArgs)e)));
		}
		/// <summary>
		/// Removal must pass the same TypeValidationEventHandler given to ID 150, since that
		/// handler is what TakeHandler is asked to match.
		/// </summary>
		[DispId(151)]
		public void Remove_TypeValidationCompleted(TypeValidationEventHandler Event)
		{
			// A null Event is skipped here as at ID 150, so calling with null neither looks
			// anything up nor changes the event.
			if (Event != null)
				_MaskedTextBox.TypeValidationCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TypeValidationEventHandler>("TypeValidationCompleted", _MaskedTextBox, Event, new System.Windows.Forms.TypeValidationEventHandler((sender, e) => Event(sender, (TypeValidationEventArgs)e)));
		}
		/// <summary>
		/// The string key must be "TypeValidationCompleted" in both the register and the unregister
		/// call. If the two differ, the entry is never removed.
		/// </summary>
		[DispId(152)]
		public void Add_TypeValidationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TypeValidationCompleted", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer counterpart of ID 152; the function pointer alone picks the entry.
		/// </summary>
		[DispId(153)]
		public void Remove_TypeValidationCompleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TypeValidationCompleted", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate form for TypeValidationCompleted, IDs 154 and 155, using the same string key.
		/// </summary>
		[DispId(154)]
		public void Add_TypeValidationCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TypeValidationCompleted", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// ID 155 ends the TypeValidationCompleted block; AutoSizeChanged starts at 156.
		/// </summary>
		[DispId(155)]
		public void Remove_TypeValidationCompleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TypeValidationCompleted", _MaskedTextBox, ADelegate);
		}

		#endregion TypeValidationCompleted
		#region AutoSizeChanged
		/// <summary>
		/// AutoSizeChanged starts at 156, that is 150 plus 6, and keeps the managed, pointer,
		/// delegate order of the earlier blocks.
		/// </summary>
		[DispId(156)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// The null guard is required because the lambda calls Event with no check of its own.
			if (Event != null)
				_MaskedTextBox.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Undoes ID 156; passing a handler that was never added still builds a wrapper and asks
		/// TakeHandler.
		/// </summary>
		[DispId(157)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pointer registration for AutoSizeChanged, ID 158, which is the block start plus 2.
		/// </summary>
		[DispId(158)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Removes the pointer registered at ID 158.
		/// </summary>
		[DispId(159)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 160, the block start plus 4.
		/// </summary>
		[DispId(160)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Last member of the AutoSizeChanged block at ID 161.
		/// </summary>
		[DispId(161)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _MaskedTextBox, ADelegate);
		}

		#endregion AutoSizeChanged
		#region BackgroundImageChanged
		/// <summary>
		/// BackgroundImageChanged takes IDs 162 to 167. In each six-member block the pointer add
		/// sits two above the first ID, so here it is 162 plus 2, which is 164.
		/// </summary>
		[DispId(162)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			// Null is skipped before KeepHandler is called, so nothing is stored for it.
			if (Event != null)
				_MaskedTextBox.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Undoes ID 162 through the handler returned by TakeHandler.
		/// </summary>
		[DispId(163)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// ID 164, as worked out above; the native routine must suit BackgroundImageChanged's plain
		/// EventArgs.
		/// </summary>
		[DispId(164)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal, ID 165.
		/// </summary>
		[DispId(165)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate form, ID 166, which is the block start plus 4.
		/// </summary>
		[DispId(166)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Closes the block at ID 167.
		/// </summary>
		[DispId(167)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _MaskedTextBox, ADelegate);
		}

		#endregion BackgroundImageChanged
		#region BackgroundImageLayoutChanged
		/// <summary>
		/// This literal differs from the previous block's only by "Layout", so a copy that drops
		/// that word would register on BackgroundImageChanged instead. IDs run from 168 to 173.
		/// </summary>
		[DispId(168)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			// Same null guard as every managed add in this class.
			if (Event != null)
				_MaskedTextBox.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Must receive the same handler given to ID 168.
		/// </summary>
		[DispId(169)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pointer registration under "BackgroundImageLayoutChanged", ID 170.
		/// </summary>
		[DispId(170)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal, ID 171.
		/// </summary>
		[DispId(171)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 172.
		/// </summary>
		[DispId(172)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Closes the block at ID 173; BorderStyleChanged follows at 174.
		/// </summary>
		[DispId(173)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _MaskedTextBox, ADelegate);
		}

		#endregion BackgroundImageLayoutChanged
		#region BorderStyleChanged
		/// <summary>
		/// BorderStyleChanged takes IDs 174 to 179, with a plain EventHandler for the managed pair.
		/// </summary>
		[DispId(174)]
		public void Add_BorderStyleChanged(EventHandler Event)
		{
			// Skips null so the kept wrapper always has a handler to call.
			if (Event != null)
				_MaskedTextBox.BorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BorderStyleChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Removal pair for ID 174.
		/// </summary>
		[DispId(175)]
		public void Remove_BorderStyleChanged(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.BorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BorderStyleChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pointer registration, ID 176.
		/// </summary>
		[DispId(176)]
		public void Add_BorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal, ID 177.
		/// </summary>
		[DispId(177)]
		public void Remove_BorderStyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 178.
		/// </summary>
		[DispId(178)]
		public void Add_BorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Delegate removal, ID 179, the last of this block.
		/// </summary>
		[DispId(179)]
		public void Remove_BorderStyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _MaskedTextBox, ADelegate);
		}

		#endregion BorderStyleChanged
		#region Click
		/// <summary>
		/// Click takes IDs 180 to 185 and is raised with plain EventArgs, so its wrapper's cast
		/// changes nothing.
		/// </summary>
		[DispId(180)]
		public void Add_Click(EventHandler Event)
		{
			// Null is skipped, as in every managed add.
			if (Event != null)
				_MaskedTextBox.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pass the handler given to ID 180 to remove it.
		/// </summary>
		[DispId(181)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pointer registration under "Click", ID 182.
		/// </summary>
		[DispId(182)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal, ID 183.
		/// </summary>
		[DispId(183)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 184.
		/// </summary>
		[DispId(184)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Delegate removal, ID 185; MouseClick starts at 186.
		/// </summary>
		[DispId(185)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _MaskedTextBox, ADelegate);
		}

		#endregion Click
		#region MouseClick
		/// <summary>
		/// MouseClick carries MouseEventArgs, unlike Click, which carries plain EventArgs. The two
		/// events are registered under separate names, so a handler on one never fires for the
		/// other.
		/// </summary>
		[DispId(186)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			// The null check comes before the wrapper is built, so a null handler never reaches
			// KeepHandler.
			if (Event != null)
				_MaskedTextBox.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _MaskedTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
		}
		/// <summary>
		/// The type argument given to TakeHandler must match the one given to KeepHandler at ID
		/// 186; changing only one of them changes the delegate type returned for the -=.
		/// </summary>
		[DispId(187)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			// Null is skipped, so removing with null changes nothing.
			if (Event != null)
				_MaskedTextBox.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _MaskedTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (MouseEventArgs)e)));
		}
		/// <summary>
		/// The native pointer registered here is called for mouse clicks with MouseEventArgs. Its
		/// native side must expect those arguments.
		/// </summary>
		[DispId(188)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal for MouseClick, ID 189.
		/// </summary>
		[DispId(189)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 190.
		/// </summary>
		[DispId(190)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Delegate removal, ID 191, the end of the MouseClick block.
		/// </summary>
		[DispId(191)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _MaskedTextBox, ADelegate);
		}

		#endregion MouseClick
		#region HideSelectionChanged
		/// <summary>
		/// HideSelectionChanged takes IDs 192 to 197, which is 186 plus 6, with plain EventHandler.
		/// </summary>
		[DispId(192)]
		public void Add_HideSelectionChanged(EventHandler Event)
		{
			// Null guard, as for the other managed adds.
			if (Event != null)
				_MaskedTextBox.HideSelectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HideSelectionChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Undoes ID 192 with the same handler.
		/// </summary>
		[DispId(193)]
		public void Remove_HideSelectionChanged(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.HideSelectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HideSelectionChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pointer registration, ID 194.
		/// </summary>
		[DispId(194)]
		public void Add_HideSelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal, ID 195.
		/// </summary>
		[DispId(195)]
		public void Remove_HideSelectionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 196.
		/// </summary>
		[DispId(196)]
		public void Add_HideSelectionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Delegate removal, ID 197.
		/// </summary>
		[DispId(197)]
		public void Remove_HideSelectionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged", _MaskedTextBox, ADelegate);
		}

		#endregion HideSelectionChanged
		#region ModifiedChanged
		/// <summary>
		/// ModifiedChanged takes IDs 198 to 203, with plain EventHandler for the managed pair.
		/// </summary>
		[DispId(198)]
		public void Add_ModifiedChanged(EventHandler Event)
		{
			// Null is skipped before any wrapper is kept.
			if (Event != null)
				_MaskedTextBox.ModifiedChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ModifiedChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Removal pair for ID 198.
		/// </summary>
		[DispId(199)]
		public void Remove_ModifiedChanged(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.ModifiedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ModifiedChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pointer registration, ID 200.
		/// </summary>
		[DispId(200)]
		public void Add_ModifiedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal, ID 201.
		/// </summary>
		[DispId(201)]
		public void Remove_ModifiedChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 202.
		/// </summary>
		[DispId(202)]
		public void Add_ModifiedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Delegate removal, ID 203.
		/// </summary>
		[DispId(203)]
		public void Remove_ModifiedChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged", _MaskedTextBox, ADelegate);
		}

		#endregion ModifiedChanged
		#region PaddingChanged
		/// <summary>
		/// PaddingChanged takes IDs 204 to 209, with plain EventHandler.
		/// </summary>
		[DispId(204)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			// Same null guard as the other managed adds.
			if (Event != null)
				_MaskedTextBox.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Removal pair for ID 204.
		/// </summary>
		[DispId(205)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pointer registration, ID 206.
		/// </summary>
		[DispId(206)]
		public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal, ID 207.
		/// </summary>
		[DispId(207)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 208.
		/// </summary>
		[DispId(208)]
		public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Delegate removal, ID 209.
		/// </summary>
		[DispId(209)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _MaskedTextBox, ADelegate);
		}

		#endregion PaddingChanged
		#region ReadOnlyChanged
		/// <summary>
		/// ReadOnlyChanged takes IDs 210 to 215, the last plain EventHandler block before Paint.
		/// </summary>
		[DispId(210)]
		public void Add_ReadOnlyChanged(EventHandler Event)
		{
			// Null is skipped, so no wrapper is attached for it.
			if (Event != null)
				_MaskedTextBox.ReadOnlyChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Removal pair for ID 210.
		/// </summary>
		[DispId(211)]
		public void Remove_ReadOnlyChanged(EventHandler Event)
		{
			if (Event != null)
				_MaskedTextBox.ReadOnlyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pointer registration, ID 212.
		/// </summary>
		[DispId(212)]
		public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal, ID 213.
		/// </summary>
		[DispId(213)]
		public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 214.
		/// </summary>
		[DispId(214)]
		public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Delegate removal, ID 215; Paint starts at 216.
		/// </summary>
		[DispId(215)]
		public void Remove_ReadOnlyChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _MaskedTextBox, ADelegate);
		}

		#endregion ReadOnlyChanged
		#region Paint
		/// <summary>
		/// Paint runs on every redraw of the control, so a handler attached here is called often.
		/// It receives PaintEventArgs, cast from e.
		/// </summary>
		[DispId(216)]
		public void Add_Paint(PaintEventHandler Event)
		{
			// Skipping null matters most here: a wrapper with no handler behind it would throw on
			// every repaint.
			if (Event != null)
				_MaskedTextBox.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _MaskedTextBox, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, (PaintEventArgs)e)));
		}
		/// <summary>
		/// Removal must pass the PaintEventHandler given to ID 216.
		/// </summary>
		[DispId(217)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			// The wrapper is built with the same PaintEventArgs cast as the add, so the delegate
			// type handed to TakeHandler matches the kept one.
			if (Event != null)
				_MaskedTextBox.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _MaskedTextBox, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, (PaintEventArgs)e)));
		}
		/// <summary>
		/// Native Paint callbacks share the registry with every other event on this control and are
		/// keyed by the name "Paint".
		/// </summary>
		[DispId(218)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Paint's block runs from 216 to 221, so this pointer form is ID 218, the block start
			// plus 2.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _MaskedTextBox, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Pointer removal for Paint, ID 219.
		/// </summary>
		[DispId(219)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _MaskedTextBox, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration, ID 220.
		/// </summary>
		[DispId(220)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _MaskedTextBox, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Delegate removal, ID 221, the last ID of the Paint block.
		/// </summary>
		[DispId(221)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _MaskedTextBox, ADelegate);
		}

		#endregion Paint
		#region BackColorChanged
		/// <summary>
		/// BackColorChanged ends the sequence at ID 223, and only the two managed overloads exist
		/// for it. The next member added should take ID 224.
		/// </summary>
		[DispId(222)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			// As with the other managed overloads, a null handler adds nothing.
			if (Event != null)
				_MaskedTextBox.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}
		/// <summary>
		/// Pairs with ID 222; BackColorChanged has no pointer or delegate form here, so it can only
		/// be subscribed with an EventHandler through these two methods.
		/// </summary>
		[DispId(223)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			// Null is skipped here too, so a Remove with null does nothing and no TakeHandler
			// lookup happens.
			if (Event != null)
				_MaskedTextBox.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _MaskedTextBox, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
		}

		#endregion BackColorChanged
	}
}
