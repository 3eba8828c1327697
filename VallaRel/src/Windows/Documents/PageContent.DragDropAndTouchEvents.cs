/*
 * Exposes the drag-and-drop, drag-feedback, text-input and touch events of the _PageContent object
 * to a Delphi host through COM-callable Add_ and Remove_ methods. An event can be reached in up to
 * three ways. A typed .NET handler is wrapped in a lambda, passed through
 * ClrEventCallbacks.Instance.KeepHandler and attached with += directly on _PageContent. A Delphi
 * object handle paired with either a raw function pointer or a Delegate is instead handed to the
 * shared ClrEventCallbacks.Instance registry, with the event named as a string. Each Remove_ sends
 * the same event name, target and pointer, delegate or handler, so it should be called with the
 * value given to the matching Add_.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows.Documents
{


	public partial class PageContent : IClrObject
	{
		 /// <summary>
		 /// Registers a Delphi object handle together with a managed delegate for TextInput on
		 /// _PageContent. DispIdAttribute gives every member here its own dispatch id, so COM
		 /// late-bound callers can reach each same-named overload by id rather than by name.
		 /// </summary>
		 [DispIdAttribute(476)]
		 public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
          {
            // The event is identified only by this string literal, which the compiler does not
            // check against the members of _PageContent, so a misspelt name would still compile.
            // Nothing in this method touches the event itself.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput",_PageContent, DelphiObject, ADelegate);
		 }

		 /// <summary>
		 /// Removal passes the delegate but not the Delphi object handle, so the delegate is the
		 /// only caller-supplied key and should be the same instance given to Add_TextInput.
		 /// </summary>
		 [DispIdAttribute(477)]
 		 public void Remove_TextInput(Delegate ADelegate)
              {
                   // Uses the same literal "TextInput" as the Add_ method; if the two strings ever
                   // differed, registration and removal would be sent under different names.
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// Typed overload for managed callers. PreviewQueryContinueDrag is the tunneling form of
		 /// the WPF event raised on the drag source while a drag is in progress, letting handlers
		 /// choose whether the drag continues, is cancelled or drops.
		 /// </summary>
		 [DispIdAttribute(478)]
		 public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
		 {
            // A null handler is skipped, so nothing reaches the registry or the event. The lambda
            // captures Event and casts its second argument to QueryContinueDragEventArgs; if it is
            // invoked with any other args type, the cast throws InvalidCastException. Whatever
            // KeepHandler returns must be a QueryContinueDragEventHandler, since that is the type
            // the += on this event requires.
            if (Event != null) _PageContent.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _PageContent, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs)e));
		 }
		 [DispIdAttribute(479)]
		 public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
		 {
            // Each call builds a new lambda with its own closure, and such delegates never compare
            // equal to the one built in Add_. The -= can therefore detach the earlier wrapper only
            // through the value TakeHandler returns, which is why the name, target and Event are
            // passed as the same keys used when adding.
            if (Event != null) _PageContent.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _PageContent, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs)e));
		 }

		 /// <summary>
		 /// Pointer overload for the Delphi host: a raw function pointer stands in for a managed
		 /// delegate and is sent, with the Delphi object handle, under the name
		 /// "PreviewQueryContinueDrag" for _PageContent.
		 /// </summary>
		 [DispIdAttribute(480)]
		 public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag",_PageContent, DelphiObject, FunctionPointer);
		 }

		 /// <summary>
		 /// Removal is keyed by the function pointer, the event name and _PageContent; the Delphi
		 /// object handle supplied at registration is not passed back.
		 /// </summary>
		 [DispIdAttribute(481)]
 		 public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _PageContent, FunctionPointer);
		 }

		 /// <summary>
		 /// Delegate overload: the Delphi handle is paired with an untyped Delegate, so no
		 /// QueryContinueDragEventArgs cast is made at this point.
		 /// </summary>
		 [DispIdAttribute(482)]
		 public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag",_PageContent, DelphiObject, ADelegate);
		 }

		 /// <summary>
		 /// Mirrors the pointer removal above but is keyed by the delegate instance, which should
		 /// be the one passed to the matching Add_ overload.
		 /// </summary>
		 [DispIdAttribute(483)]
 		 public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// QueryContinueDrag is the bubbling counterpart of the preview event. WPF raises the
		 /// tunneling form first on the same route, so handlers attached here run after any
		 /// PreviewQueryContinueDrag handlers.
		 /// </summary>
		 [DispIdAttribute(484)]
		 public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)
		 {
            // Uses the same null guard, capture and cast as the preview form. Only the event
            // attached to and the name string given to KeepHandler differ, and those two must name
            // the same event.
            if (Event != null) _PageContent.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _PageContent, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs)e));
		 }
		 [DispIdAttribute(485)]
		 public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)
		 {
            // Worked case: calling Add_QueryContinueDrag(h) and then Remove_QueryContinueDrag(h)
            // hands "QueryContinueDrag", _PageContent and h to both KeepHandler and TakeHandler.
            // Calling Remove with a different handler h2 keys the lookup on h2, not h, and
            // removing with null does nothing.
            if (Event != null) _PageContent.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _PageContent, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs)e));
		 }

		 /// <summary>
		 /// Registration by raw function pointer for the bubbling event; the handle and pointer are
		 /// passed on without being inspected here.
		 /// </summary>
		 [DispIdAttribute(486)]
		 public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_PageContent, DelphiObject, FunctionPointer);
		 }

		 /// <summary>
		 /// Only the pointer identifies what to unregister, matching every pointer-based Remove_
		 /// method in this class.
		 /// </summary>
		 [DispIdAttribute(487)]
 		 public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PageContent, FunctionPointer);
		 }

		 /// <summary>
		 /// Delegate registration for QueryContinueDrag uses the same name string as the pointer
		 /// overload, so both kinds of callback reach the registry under one event name.
		 /// </summary>
		 [DispIdAttribute(488)]
		 public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(489)]
 		 public void Remove_QueryContinueDrag(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// GiveFeedback events are raised on the drag source so it can adjust the feedback shown
		 /// during a drag. PreviewGiveFeedback is the tunneling form and takes a
		 /// GiveFeedbackEventHandler.
		 /// </summary>
		 [DispIdAttribute(490)]
		 public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
		 {
            // KeepHandler is instantiated with GiveFeedbackEventHandler because the value it
            // returns is added with += to an event of that delegate type. The lambda's cast to
            // GiveFeedbackEventArgs throws if a different args type reaches it.
            if (Event != null) _PageContent.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _PageContent, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs)e));
		 }
		 [DispIdAttribute(491)]
		 public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
		 {
            // As with the drag-query events, the fresh lambda here cannot itself match the
            // attached wrapper, so detaching depends on TakeHandler returning the wrapper that was
            // attached for this name, target and handler.
            if (Event != null) _PageContent.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _PageContent, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs)e));
		 }

		 /// <summary>
		 /// Pointer registration for PreviewGiveFeedback; the name literal must equal the one used
		 /// by Remove_PreviewGiveFeedback below.
		 /// </summary>
		 [DispIdAttribute(492)]
		 public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(493)]
 		 public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _PageContent, FunctionPointer);
		 }

		 /// <summary>
		 /// The Delegate parameter is untyped, so a mismatch with the GiveFeedback handler shape is
		 /// not detected at this point.
		 /// </summary>
		 [DispIdAttribute(494)]
		 public void Add_PreviewGiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(495)]
 		 public void Remove_PreviewGiveFeedback(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// Bubbling GiveFeedback, raised after PreviewGiveFeedback on the same route.
		 /// </summary>
		 [DispIdAttribute(496)]
		 public void Add_GiveFeedback(GiveFeedbackEventHandler Event)
		 {
            // Attaches only when a handler is given; the cast and key set are the same as for the
            // preview form.
            if (Event != null) _PageContent.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _PageContent, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs)e));
		 }
		 [DispIdAttribute(497)]
		 public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)
		 {
            // Pass the exact handler instance given to Add_GiveFeedback so that TakeHandler
            // receives the same key.
            if (Event != null) _PageContent.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _PageContent, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs)e));
		 }

		 [DispIdAttribute(498)]
		 public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(499)]
 		 public void Remove_GiveFeedback(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(500)]
		 public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(501)]
 		 public void Remove_GiveFeedback(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// Drop-target events begin here. PreviewDragEnter, DragEnter, PreviewDragOver, DragOver,
		 /// PreviewDragLeave, DragLeave, PreviewDrop and Drop all use DragEventHandler, and each
		 /// has the same six overloads: typed, pointer and delegate add and remove.
		 /// </summary>
		 [DispIdAttribute(502)]
		 public void Add_PreviewDragEnter(DragEventHandler Event)
		 {
            // The wrapper casts to DragEventArgs. Because all eight drop-target events share that
            // args type, the same lambda shape appears in each, differing only in the event and
            // the name string.
            if (Event != null) _PageContent.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }
		 [DispIdAttribute(503)]
		 public void Remove_PreviewDragEnter(DragEventHandler Event)
		 {
            // Passing null returns without calling TakeHandler, so a null removal leaves any
            // existing wrappers attached.
            if (Event != null) _PageContent.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }

		 /// <summary>
		 /// Pointer registration for the tunneling enter event, which WPF raises on the drop target
		 /// as a drag first enters it.
		 /// </summary>
		 [DispIdAttribute(504)]
		 public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(505)]
 		 public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(506)]
		 public void Add_PreviewDragEnter(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(507)]
 		 public void Remove_PreviewDragEnter(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// DragEnter is the bubbling form, raised after PreviewDragEnter for the same entry.
		 /// </summary>
		 [DispIdAttribute(508)]
		 public void Add_DragEnter(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }
		 [DispIdAttribute(509)]
		 public void Remove_DragEnter(DragEventHandler Event)
		 {
            // Detaches through TakeHandler with the "DragEnter" key. A handler added under
            // "PreviewDragEnter" is not reached by this call because the name differs.
            if (Event != null) _PageContent.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }

		 [DispIdAttribute(510)]
		 public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(511)]
 		 public void Remove_DragEnter(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(512)]
		 public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(513)]
 		 public void Remove_DragEnter(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// PreviewDragOver is raised repeatedly while a drag moves across _PageContent, so
		 /// handlers attached here run many times per drag, not once.
		 /// </summary>
		 [DispIdAttribute(514)]
		 public void Add_PreviewDragOver(DragEventHandler Event)
		 {
            // Each raise runs the wrapper, which does only a cast and a call to Event.
            if (Event != null) _PageContent.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }
		 [DispIdAttribute(515)]
		 public void Remove_PreviewDragOver(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }

		 [DispIdAttribute(516)]
		 public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(517)]
 		 public void Remove_PreviewDragOver(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(518)]
		 public void Add_PreviewDragOver(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(519)]
 		 public void Remove_PreviewDragOver(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// Bubbling DragOver, which follows PreviewDragOver on each raise.
		 /// </summary>
		 [DispIdAttribute(520)]
		 public void Add_DragOver(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }
		 [DispIdAttribute(521)]
		 public void Remove_DragOver(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }

		 [DispIdAttribute(522)]
		 public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(523)]
 		 public void Remove_DragOver(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(524)]
		 public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(525)]
 		 public void Remove_DragOver(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// PreviewDragLeave is raised when a drag leaves the drop target; this typed overload
		 /// keeps the same guard and cast.
		 /// </summary>
		 [DispIdAttribute(526)]
		 public void Add_PreviewDragLeave(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }
		 [DispIdAttribute(527)]
		 public void Remove_PreviewDragLeave(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }

		 [DispIdAttribute(528)]
		 public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(529)]
 		 public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(530)]
		 public void Add_PreviewDragLeave(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(531)]
 		 public void Remove_PreviewDragLeave(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// DragLeave is the bubbling counterpart, raised after PreviewDragLeave.
		 /// </summary>
		 [DispIdAttribute(532)]
		 public void Add_DragLeave(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }
		 [DispIdAttribute(533)]
		 public void Remove_DragLeave(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }

		 [DispIdAttribute(534)]
		 public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(535)]
 		 public void Remove_DragLeave(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(536)]
		 public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(537)]
 		 public void Remove_DragLeave(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// PreviewDrop is raised when the dragged data is dropped on the target; it is the last
		 /// drop-target event pair here.
		 /// </summary>
		 [DispIdAttribute(538)]
		 public void Add_PreviewDrop(DragEventHandler Event)
		 {
            // Handlers on PreviewDrop run before Drop handlers for the same drop, since WPF raises
            // the tunneling form first.
            if (Event != null) _PageContent.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }
		 [DispIdAttribute(539)]
		 public void Remove_PreviewDrop(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }

		 [DispIdAttribute(540)]
		 public void Add_PreviewDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(541)]
 		 public void Remove_PreviewDrop(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(542)]
		 public void Add_PreviewDrop(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(543)]
 		 public void Remove_PreviewDrop(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// Drop is the bubbling form of the drop itself, followed by its typed, pointer and
		 /// delegate overloads.
		 /// </summary>
		 [DispIdAttribute(544)]
		 public void Add_Drop(DragEventHandler Event)
		 {
            if (Event != null) _PageContent.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }
		 [DispIdAttribute(545)]
		 public void Remove_Drop(DragEventHandler Event)
		 {
            // The TakeHandler call must use the same generic type, DragEventHandler, as the -=
            // target; another handler type would not compile against this event.
            if (Event != null) _PageContent.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _PageContent, Event, (sender, e) => Event(sender, (DragEventArgs)e));
		 }

		 [DispIdAttribute(546)]
		 public void Add_Drop(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(547)]
 		 public void Remove_Drop(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _PageContent, FunctionPointer);
		 }

		 /// <summary>
		 /// Delegate registration for Drop, sent under the same name as the pointer overload above.
		 /// </summary>
		 [DispIdAttribute(548)]
		 public void Add_Drop(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(549)]
 		 public void Remove_Drop(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// From here on, every event is touch-related and takes only the Delphi object with a
		 /// function pointer or delegate. All of these registrations go through
		 /// RegisterEventCallBack and UnRegisterEventCallBack, with no typed wrapper or cast in
		 /// this class.
		 /// </summary>
		 [DispIdAttribute(550)]
		 public void Add_PreviewTouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            // The name literal "PreviewTouchDown" is the only link between this call and the event
            // on _PageContent.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(551)]
 		 public void Remove_PreviewTouchDown(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(552)]
		 public void Add_PreviewTouchDown(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(553)]
 		 public void Remove_PreviewTouchDown(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// TouchDown is the bubbling counterpart, raised after PreviewTouchDown for the same
		 /// touch.
		 /// </summary>
		 [DispIdAttribute(554)]
		 public void Add_TouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(555)]
 		 public void Remove_TouchDown(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(556)]
		 public void Add_TouchDown(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(557)]
 		 public void Remove_TouchDown(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// PreviewTouchMove is raised repeatedly as a touch point moves, so a registered callback
		 /// may run many times per touch.
		 /// </summary>
		 [DispIdAttribute(558)]
		 public void Add_PreviewTouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(559)]
 		 public void Remove_PreviewTouchMove(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(560)]
		 public void Add_PreviewTouchMove(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(561)]
 		 public void Remove_PreviewTouchMove(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// TouchMove is the bubbling form of the move event, raised after PreviewTouchMove.
		 /// </summary>
		 [DispIdAttribute(562)]
		 public void Add_TouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(563)]
 		 public void Remove_TouchMove(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(564)]
		 public void Add_TouchMove(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(565)]
 		 public void Remove_TouchMove(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// PreviewTouchUp is raised when a touch point lifts off, before TouchUp.
		 /// </summary>
		 [DispIdAttribute(566)]
		 public void Add_PreviewTouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(567)]
 		 public void Remove_PreviewTouchUp(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(568)]
		 public void Add_PreviewTouchUp(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(569)]
 		 public void Remove_PreviewTouchUp(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// TouchUp is the bubbling counterpart, raised after PreviewTouchUp.
		 /// </summary>
		 [DispIdAttribute(570)]
		 public void Add_TouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(571)]
 		 public void Remove_TouchUp(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(572)]
		 public void Add_TouchUp(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(573)]
 		 public void Remove_TouchUp(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// GotTouchCapture is raised when _PageContent captures a touch device; it is registered
		 /// by pointer or delegate like the other touch events.
		 /// </summary>
		 [DispIdAttribute(574)]
		 public void Add_GotTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(575)]
 		 public void Remove_GotTouchCapture(IntPtr FunctionPointer)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _PageContent, FunctionPointer);
		 }

		 [DispIdAttribute(576)]
		 public void Add_GotTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture",_PageContent, DelphiObject, ADelegate);
		 }

		 [DispIdAttribute(577)]
 		 public void Remove_GotTouchCapture(Delegate ADelegate)
              {
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _PageContent, ADelegate);
		 }


		 /// <summary>
		 /// LostTouchCapture is raised when that capture ends; it is registered and removed here by
		 /// function pointer.
		 /// </summary>
		 [DispIdAttribute(578)]
		 public void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture",_PageContent, DelphiObject, FunctionPointer);
		 }

		 [DispIdAttribute(579)]
 		 public void Remove_LostTouchCapture(IntPtr FunctionPointer)
              {
                   // Keyed on the pointer alone, like every pointer-based removal above.
                   ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _PageContent, FunctionPointer);
		 }
}
}
