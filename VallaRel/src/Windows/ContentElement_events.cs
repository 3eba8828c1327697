/*
 * Lets a COM host subscribe to and unsubscribe from routed events of the wrapped _ContentElement,
 * covering text input, drag query and feedback, drag and drop, and touch events. The typed-handler
 * forms wrap the host handler in a lambda with the framework's (sender, args) signature. They then
 * attach or detach the value that KeepHandler or TakeHandler returns, using += or -= on the
 * element's event. The function-pointer and delegate forms pass the event name, the element and
 * the callback to RegisterEventCallBack or UnRegisterEventCallBack. This partial class holds no
 * fields of its own here; subscriptions live on _ContentElement or in ClrEventCallbacks.Instance,
 * and the event name string links an Add to its Remove.
 */
using VallaRel.Windows.Input;
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows
{
    public partial class ContentElement
    {
        /// <summary>
        /// The host calls these members through COM dispatch by number, so each DispId must stay
        /// fixed once the host is built against it. The numbers run in one unbroken sequence
        /// through this file, so a new member takes the next free number rather than reusing or
        /// shifting an existing one.
        /// </summary>
        [DispId(360)]
        public void Remove_PreviewTextInput(TextCompositionEventHandler Event)
        {
            // A null handler is ignored without error, so the host may pass nil without checking
            // first.
            if (Event != null)
            {
                // The lambda adapts the framework's (sender, args) signature to the handler type
                // this class exposes.
                _ContentElement.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _ContentElement, Event, (System.Object sender, System.Windows.Input.TextCompositionEventArgs e) => { Event((object)sender, (TextCompositionEventArgs)e);});
            }
        }

        /// <summary>
        /// The overloads share a name and differ only in DispId and parameter types, so the host
        /// chooses the overload by number, not by name. This form stores a host object pointer
        /// together with a native function pointer, to be called when the event fires.
        /// </summary>
        [DispId(361)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string is the key used to register the callback and must be spelled
            // exactly like the framework event. Add and Remove for the same event must pass the
            // same string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer is passed, not the host object, so the callback is looked up
        /// by the pointer alone for this event and this element.
        /// </summary>
        [DispId(362)]
        public void Remove_PreviewTextInput(IntPtr FunctionPointer)
        {
            // The event name must match the one given to Add_PreviewTextInput(IntPtr, IntPtr).
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// This form takes a managed delegate instead of a raw function pointer, but still carries
        /// the host object pointer alongside it.
        /// </summary>
        [DispId(363)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Nothing here checks DelphiObject for IntPtr.Zero or ADelegate for null, unlike the
            // typed forms. Whatever the host passes reaches RegisterEventCallBack unchanged, so
            // that method decides how such values are handled.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate passed here is the key for removal, so the host should pass the same
        /// delegate instance it gave to the matching Add.
        /// </summary>
        [DispId(364)]
        public void Remove_PreviewTextInput(Delegate ADelegate)
        {
            // No host object pointer is passed, so only the event name, the element and the
            // delegate reach UnRegisterEventCallBack.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Handlers added through this form are attached directly to the wrapped element. Every
        /// other form goes through ClrEventCallbacks.Instance.
        /// </summary>
        [DispId(365)]
        public void Add_TextInput(TextCompositionEventHandler Event)
        {
            // With a null handler nothing is attached, so the element's event sees no change.
            if (Event != null)
            {
                // The sender is passed on as a plain object, and the event args are cast to the
                // type the handler declares.
                _ContentElement.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _ContentElement, Event, (System.Object sender, System.Windows.Input.TextCompositionEventArgs e) => { Event((object)sender, (TextCompositionEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaches a typed TextInput handler. DispId 366 sits right after Add_TextInput at 365, so
        /// the typed add and remove of one event use adjacent numbers.
        /// </summary>
        [DispId(366)]
        public void Remove_TextInput(TextCompositionEventHandler Event)
        {
            // A null handler returns without touching the element's TextInput event, matching the
            // null check in Add_TextInput.
            if (Event != null)
            {
                // A fresh lambda is built on every call, so what -= removes is the value
                // TakeHandler returns, not this lambda. C# removes a delegate from an event only
                // when an equal delegate is in its invocation list. Removal therefore takes effect
                // only if TakeHandler returns a delegate equal to the one KeepHandler returned in
                // Add_TextInput.
                _ContentElement.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _ContentElement, Event, (System.Object sender, System.Windows.Input.TextCompositionEventArgs e) => { Event((object)sender, (TextCompositionEventArgs)e); });
            }
        }

        /// <summary>
        /// This is the pointer-based form of TextInput. It keeps the same argument order as the
        /// other Add methods: host object first, then callback.
        /// </summary>
        [DispId(367)]
        public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // TextInput uses DispIds 365 to 370 in this order: typed add and remove, pointer add
            // and remove, then delegate add and remove. The later drag events follow the same
            // six-number layout.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This overload only calls UnRegisterEventCallBack and uses no -= on the element, so it
        /// pairs with Add_TextInput(IntPtr, IntPtr) rather than with the typed Add.
        /// </summary>
        [DispId(368)]
        public void Remove_TextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of TextInput, DispId 369. The host object pointer travels with the
        /// delegate, as it does in the pointer form.
        /// </summary>
        [DispId(369)]
        public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            // ADelegate is declared as the base Delegate type, so the compiler does not check its
            // signature against the TextInput args.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last of the six TextInput members at 370. PreviewQueryContinueDrag continues at 371 with
        /// no gap.
        /// </summary>
        [DispId(370)]
        public void Remove_TextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _ContentElement, ADelegate);
        }

        /// <summary>
        /// The parameter type is qualified with VallaRel.Windows because the same type name also
        /// exists in System.Windows, which is imported too.
        /// </summary>
        [DispId(371)]
        public void Add_PreviewQueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            // With a null handler no wrapper is built, and the element's PreviewQueryContinueDrag
            // event is left as it was.
            if (Event != null)
            {
                // The framework args are cast to the QueryContinueDragEventArgs type this class
                // exposes before the host handler is called.
                _ContentElement.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _ContentElement, Event, (System.Object sender, System.Windows.QueryContinueDragEventArgs e) => { Event((object)sender, (QueryContinueDragEventArgs)e); });
            }
        }

        /// <summary>
        /// Removes a typed PreviewQueryContinueDrag handler, DispId 372, one above the matching Add
        /// at 371.
        /// </summary>
        [DispId(372)]
        public void Remove_PreviewQueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            // A null handler makes this method do nothing, as in the typed Add.
            if (Event != null)
            {
                // The type argument is the framework's own
                // System.Windows.QueryContinueDragEventHandler, which is what the element's event
                // accepts. The lambda's e is the framework args type, and only inside the lambda
                // is it cast to the exposed type.
                _ContentElement.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _ContentElement, Event, (System.Object sender, System.Windows.QueryContinueDragEventArgs e) => { Event((object)sender, (QueryContinueDragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for the tunneling PreviewQueryContinueDrag. In WPF it is raised on the drag
        /// source before the bubbling QueryContinueDrag for the same drag step.
        /// </summary>
        [DispId(373)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The element passed is _ContentElement, the same object the typed forms attach to, so
            // both paths concern one wrapped element.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes no host object pointer; it has the same shape as Remove_PreviewTextInput(IntPtr).
        /// </summary>
        [DispId(374)]
        public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, DispId 375. ADelegate and DelphiObject are handed on together without any
        /// check here.
        /// </summary>
        [DispId(375)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Closes the PreviewQueryContinueDrag block at 376. QueryContinueDrag begins at 377.
        /// </summary>
        [DispId(376)]
        public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _ContentElement, ADelegate);
        }

        /// <summary>
        /// This is the bubbling counterpart of PreviewQueryContinueDrag. It is registered under its
        /// own event name, so the two events are subscribed independently.
        /// </summary>
        [DispId(377)]
        public void Add_QueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            // A null handler leaves the element's QueryContinueDrag event untouched.
            if (Event != null)
            {
                // The lambda holds a reference to Event. Once the returned wrapper is attached to
                // the element, the host handler stays reachable for as long as that wrapper
                // remains attached.
                _ContentElement.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _ContentElement, Event, (System.Object sender, System.Windows.QueryContinueDragEventArgs e) => { Event((object)sender, (QueryContinueDragEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for QueryContinueDrag, DispId 378. It applies -= to QueryContinueDrag
        /// only, so a wrapper attached to PreviewQueryContinueDrag is not affected.
        /// </summary>
        [DispId(378)]
        public void Remove_QueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            // Null is skipped before any lambda or TakeHandler call is made.
            if (Event != null)
            {
                _ContentElement.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _ContentElement, Event, (System.Object sender, System.Windows.QueryContinueDragEventArgs e) => { Event((object)sender, (QueryContinueDragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for QueryContinueDrag. DispId 379 is 377 + 2, the same offset the pointer
        /// Add has in the TextInput block, where 365 + 2 = 367.
        /// </summary>
        [DispId(379)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal, DispId 380. The function pointer, event name and element are the only
        /// values passed.
        /// </summary>
        [DispId(380)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, DispId 381, passing DelphiObject and ADelegate through unchanged.
        /// </summary>
        [DispId(381)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last QueryContinueDrag member at 382. The feedback events follow from 383.
        /// </summary>
        [DispId(382)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ContentElement, ADelegate);
        }

        /// <summary>
        /// GiveFeedback has the same three subscription forms as the drag query events: handler,
        /// function pointer and delegate.
        /// </summary>
        [DispId(383)]
        public void Add_PreviewGiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            // A null handler adds nothing to PreviewGiveFeedback.
            if (Event != null)
            {
                // The framework args are cast to the GiveFeedbackEventArgs type this class exposes
                // before the host handler is called.
                _ContentElement.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _ContentElement, Event, (System.Object sender, System.Windows.GiveFeedbackEventArgs e) => { Event((object)sender, (GiveFeedbackEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for PreviewGiveFeedback at DispId 384.
        /// </summary>
        [DispId(384)]
        public void Remove_PreviewGiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            // Null makes this method do nothing.
            if (Event != null)
            {
                // As in the other typed removals, a new lambda is created. What -= detaches is the
                // value TakeHandler returns for "PreviewGiveFeedback" on this element.
                _ContentElement.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _ContentElement, Event, (System.Object sender, System.Windows.GiveFeedbackEventArgs e) => { Event((object)sender, (GiveFeedbackEventArgs)e); });
            }
        }

        /// <summary>
        /// In WPF, GiveFeedback events are raised on the drag source, so callbacks registered here
        /// fire while a drag started from this element is in progress.
        /// </summary>
        [DispId(385)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Counterpart of DispId 385; it removes by function pointer alone.
        /// </summary>
        [DispId(386)]
        public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of PreviewGiveFeedback, DispId 387.
        /// </summary>
        [DispId(387)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Ends the PreviewGiveFeedback block, which owns the six numbers 383 to 388.
        /// </summary>
        [DispId(388)]
        public void Remove_PreviewGiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Typed Add for the bubbling GiveFeedback event, DispId 389, six above PreviewGiveFeedback
        /// at 383.
        /// </summary>
        [DispId(389)]
        public void Add_GiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            // This null check matches the one in the other typed Add methods.
            if (Event != null)
            {
                // The name string and the event used here are both GiveFeedback. They must stay in
                // step, because Remove_GiveFeedback passes the same string to TakeHandler.
                _ContentElement.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _ContentElement, Event, (System.Object sender, System.Windows.GiveFeedbackEventArgs e) => { Event((object)sender, (GiveFeedbackEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for GiveFeedback at DispId 390.
        /// </summary>
        [DispId(390)]
        public void Remove_GiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches from GiveFeedback whatever TakeHandler returns for this name and
                // element.
                _ContentElement.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _ContentElement, Event, (System.Object sender, System.Windows.GiveFeedbackEventArgs e) => { Event((object)sender, (GiveFeedbackEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for GiveFeedback, DispId 391.
        /// </summary>
        [DispId(391)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the GiveFeedback pointer registration at 392.
        /// </summary>
        [DispId(392)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for GiveFeedback at 393.
        /// </summary>
        [DispId(393)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Closes GiveFeedback at 394. The drag-and-drop target events start at 395.
        /// </summary>
        [DispId(394)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ContentElement, ADelegate);
        }

        /// <summary>
        /// All drag and drop events from here through Drop share the DragEventHandler type
        /// qualified with VallaRel.Windows, to avoid the matching name in System.Windows.
        /// </summary>
        [DispId(395)]
        public void Add_PreviewDragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            // A null DragEventHandler adds nothing to PreviewDragEnter.
            if (Event != null)
            {
                // The framework DragEventArgs are cast to the exposed DragEventArgs type before
                // the host handler is called.
                _ContentElement.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for PreviewDragEnter, DispId 396.
        /// </summary>
        [DispId(396)]
        public void Remove_PreviewDragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches from PreviewDragEnter the value TakeHandler returns for this element
                // and name.
                _ContentElement.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for PreviewDragEnter. In WPF, DragEnter, DragOver, DragLeave and Drop are
        /// raised on the drop target, unlike the query and feedback events above, which are raised
        /// on the source.
        /// </summary>
        [DispId(397)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the PreviewDragEnter pointer registration at 398.
        /// </summary>
        [DispId(398)]
        public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for PreviewDragEnter at 399.
        /// </summary>
        [DispId(399)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Ends PreviewDragEnter at 400.
        /// </summary>
        [DispId(400)]
        public void Remove_PreviewDragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Typed Add for the bubbling DragEnter, DispId 401, six above PreviewDragEnter at 395.
        /// </summary>
        [DispId(401)]
        public void Add_DragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper goes on DragEnter, not PreviewDragEnter, so the two events keep
                // separate subscriptions even for the same host handler.
                _ContentElement.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for DragEnter at 402.
        /// </summary>
        [DispId(402)]
        public void Remove_DragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // Removes from DragEnter the value TakeHandler returns under the name "DragEnter".
                _ContentElement.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for DragEnter, DispId 403.
        /// </summary>
        [DispId(403)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the DragEnter pointer registration at 404.
        /// </summary>
        [DispId(404)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for DragEnter at 405.
        /// </summary>
        [DispId(405)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last DragEnter member at 406.
        /// </summary>
        [DispId(406)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Typed Add for PreviewDragOver, DispId 407. In WPF, DragOver events repeat while the
        /// pointer moves over the target, so handlers here may run many times per drag.
        /// </summary>
        [DispId(407)]
        public void Add_PreviewDragOver(VallaRel.Windows.DragEventHandler Event)
        {
            // A null handler leaves PreviewDragOver unchanged.
            if (Event != null)
            {
                _ContentElement.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for PreviewDragOver at 408.
        /// </summary>
        [DispId(408)]
        public void Remove_PreviewDragOver(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches from PreviewDragOver the value returned by TakeHandler for this name.
                _ContentElement.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for PreviewDragOver at 409.
        /// </summary>
        [DispId(409)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the PreviewDragOver pointer registration at 410.
        /// </summary>
        [DispId(410)]
        public void Remove_PreviewDragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for PreviewDragOver at 411.
        /// </summary>
        [DispId(411)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Ends PreviewDragOver at 412.
        /// </summary>
        [DispId(412)]
        public void Remove_PreviewDragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Typed Add for the bubbling DragOver, DispId 413.
        /// </summary>
        [DispId(413)]
        public void Add_DragOver(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda forwards the sender and the cast args, and nothing more, to the host
                // handler.
                _ContentElement.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for DragOver at 414.
        /// </summary>
        [DispId(414)]
        public void Remove_DragOver(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // Removes from DragOver the value TakeHandler returns under "DragOver".
                _ContentElement.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for DragOver at 415.
        /// </summary>
        [DispId(415)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the DragOver pointer registration at 416.
        /// </summary>
        [DispId(416)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for DragOver at 417.
        /// </summary>
        [DispId(417)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last DragOver member at 418.
        /// </summary>
        [DispId(418)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Typed Add for PreviewDragLeave, DispId 419.
        /// </summary>
        [DispId(419)]
        public void Add_PreviewDragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            // A null handler adds nothing to PreviewDragLeave.
            if (Event != null)
            {
                _ContentElement.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for PreviewDragLeave at 420.
        /// </summary>
        [DispId(420)]
        public void Remove_PreviewDragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches from PreviewDragLeave the value TakeHandler returns for this element.
                _ContentElement.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for PreviewDragLeave at 421.
        /// </summary>
        [DispId(421)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the PreviewDragLeave pointer registration at 422.
        /// </summary>
        [DispId(422)]
        public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for PreviewDragLeave at 423.
        /// </summary>
        [DispId(423)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Ends PreviewDragLeave at 424.
        /// </summary>
        [DispId(424)]
        public void Remove_PreviewDragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Typed Add for the bubbling DragLeave, DispId 425.
        /// </summary>
        [DispId(425)]
        public void Add_DragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper is added to DragLeave under the name "DragLeave", which
                // Remove_DragLeave must pass unchanged.
                _ContentElement.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for DragLeave at 426.
        /// </summary>
        [DispId(426)]
        public void Remove_DragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // Removes from DragLeave the value TakeHandler returns.
                _ContentElement.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for DragLeave at 427.
        /// </summary>
        [DispId(427)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the DragLeave pointer registration at 428.
        /// </summary>
        [DispId(428)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for DragLeave at 429.
        /// </summary>
        [DispId(429)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last DragLeave member at 430.
        /// </summary>
        [DispId(430)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Typed Add for PreviewDrop, DispId 431. In WPF it tunnels to the target before the
        /// bubbling Drop when data is released.
        /// </summary>
        [DispId(431)]
        public void Add_PreviewDrop(VallaRel.Windows.DragEventHandler Event)
        {
            // A null handler leaves PreviewDrop unchanged.
            if (Event != null)
            {
                _ContentElement.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for PreviewDrop at 432.
        /// </summary>
        [DispId(432)]
        public void Remove_PreviewDrop(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches from PreviewDrop the value TakeHandler returns.
                _ContentElement.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for PreviewDrop at 433.
        /// </summary>
        [DispId(433)]
        public void Add_PreviewDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the PreviewDrop pointer registration at 434.
        /// </summary>
        [DispId(434)]
        public void Remove_PreviewDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for PreviewDrop at 435.
        /// </summary>
        [DispId(435)]
        public void Add_PreviewDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Ends PreviewDrop at 436.
        /// </summary>
        [DispId(436)]
        public void Remove_PreviewDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Drop is the last event in this file that also accepts a typed managed handler.
        /// </summary>
        [DispId(437)]
        public void Add_Drop(VallaRel.Windows.DragEventHandler Event)
        {
            // A null handler adds nothing to Drop.
            if (Event != null)
            {
                // Drop occupies DispIds 437 to 442, and this typed Add is the first of them.
                _ContentElement.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Typed removal for Drop at 438.
        /// </summary>
        [DispId(438)]
        public void Remove_Drop(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // Removes from Drop the value TakeHandler returns under "Drop".
                _ContentElement.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _ContentElement, Event, (System.Object sender, System.Windows.DragEventArgs e) => { Event((object)sender, (DragEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer form for Drop at 439.
        /// </summary>
        [DispId(439)]
        public void Add_Drop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the Drop pointer registration at 440.
        /// </summary>
        [DispId(440)]
        public void Remove_Drop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for Drop at 441.
        /// </summary>
        [DispId(441)]
        public void Add_Drop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Closes the drag-and-drop range at 442. The touch events start at 443, which is 442 + 1.
        /// </summary>
        [DispId(442)]
        public void Remove_Drop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Touch events offer only the function pointer and delegate forms. There is no overload
        /// that takes a typed handler for them.
        /// </summary>
        [DispId(443)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name must match a touch event on the wrapped element, because registration
            // is keyed by this string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the PreviewTouchDown pointer registration, DispId 444. Touch events use four
        /// numbers each, so PreviewTouchDown spans 443 to 446.
        /// </summary>
        [DispId(444)]
        public void Remove_PreviewTouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for PreviewTouchDown at 445.
        /// </summary>
        [DispId(445)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last PreviewTouchDown member at 446.
        /// </summary>
        [DispId(446)]
        public void Remove_PreviewTouchDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// This is the bubbling TouchDown, registered separately from PreviewTouchDown under its
        /// own name.
        /// </summary>
        [DispId(447)]
        public void Add_TouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // TouchDown starts at 447, which is 443 + 4, following the four-number touch layout.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the TouchDown pointer registration at 448.
        /// </summary>
        [DispId(448)]
        public void Remove_TouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for TouchDown at 449.
        /// </summary>
        [DispId(449)]
        public void Add_TouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last TouchDown member at 450.
        /// </summary>
        [DispId(450)]
        public void Remove_TouchDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// PreviewTouchMove spans 451 to 454. In WPF, touch move events repeat while a touch point
        /// moves, so these callbacks can fire many times per contact.
        /// </summary>
        [DispId(451)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the PreviewTouchMove pointer registration at 452.
        /// </summary>
        [DispId(452)]
        public void Remove_PreviewTouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for PreviewTouchMove at 453.
        /// </summary>
        [DispId(453)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last PreviewTouchMove member at 454.
        /// </summary>
        [DispId(454)]
        public void Remove_PreviewTouchMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Pointer form for the bubbling TouchMove, which spans 455 to 458.
        /// </summary>
        [DispId(455)]
        public void Add_TouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the TouchMove pointer registration at 456.
        /// </summary>
        [DispId(456)]
        public void Remove_TouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for TouchMove at 457.
        /// </summary>
        [DispId(457)]
        public void Add_TouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last TouchMove member at 458.
        /// </summary>
        [DispId(458)]
        public void Remove_TouchMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _ContentElement, ADelegate);
        }

        /// <summary>
        /// This is the pointer-based form of PreviewTouchUp. Its removal counterpart takes only the
        /// function pointer, as with the other events.
        /// </summary>
        [DispId(459)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // PreviewTouchUp starts at 459, which is 455 + 4.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the PreviewTouchUp pointer registration at DispId 460. The pointer passed must
        /// be the one given to Add_PreviewTouchUp.
        /// </summary>
        [DispId(460)]
        public void Remove_PreviewTouchUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _ContentElement, FunctionPointer);
        }
    }
}
