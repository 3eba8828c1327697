/*
 * Exposes text-input, drag-and-drop and touch events of the wrapped WPF object held in
 * _FixedDocumentSequence to COM callers, with each method tagged by a DispId. Most events can be
 * hooked in three ways. A managed handler is wrapped in an adapting lambda, passed through
 * ClrEventCallbacks.Instance.KeepHandler, and attached directly to the WPF event. A DelphiObject
 * pointer can be given with either a FunctionPointer or a Delegate, and both of these go to
 * RegisterEventCallBack under the event's name. Every Add has a matching Remove that must use the
 * same name string and the same kind of handle, because that name, the wrapped object and the
 * handle are what ClrEventCallbacks is given to find the entry again.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace VallaRel.Windows.Documents
{
    public partial class FixedDocumentSequence : IClrObject
    {
        /// <summary>
        /// Removes a Delegate registered for PreviewTextInput. The DelphiObject is not passed on
        /// removal, so the name string, the wrapped object and the delegate are all that identify
        /// the entry. DispIds run consecutively through the file, and COM callers bind by these
        /// numbers, so inserting or renumbering a member changes which method an existing caller
        /// reaches.
        /// </summary>
        [DispId(445)]
        public void Remove_PreviewTextInput(Delegate ADelegate)
        {
            // The name must match the string used when the delegate was registered. A different
            // spelling targets a different entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Attaches a managed handler directly to the WPF TextInput event. The delegate actually
        /// attached is whatever KeepHandler returns. It is given the same name, object and caller
        /// handler that Remove_TextInput later passes to TakeHandler.
        /// </summary>
        [DispId(446)]
        public void Add_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            // A null handler is ignored: nothing is kept or attached and no exception is raised.
            if (Event != null)
            {
                // The lambda adapts the VallaRel handler type to the WPF event's delegate type by
                // casting the event arguments on each call.
                _FixedDocumentSequence.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches a handler added with Add_TextInput(TextCompositionEventHandler). The lambda
        /// built here is a new closure and is never equal to the one attached earlier. So -=
        /// detaches something only when TakeHandler returns the delegate kept at add time for this
        /// name, object and handler. Removing a delegate that is not attached leaves the event as
        /// it was.
        /// </summary>
        [DispId(447)]
        public void Remove_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            // Null is skipped here just as in Add_TextInput, so a null add followed by a null
            // remove does nothing at all.
            if (Event != null)
            {
                _FixedDocumentSequence.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
            }
        }

        /// <summary>
        /// Registers a TextInput callback given as a DelphiObject pointer plus a FunctionPointer.
        /// Unlike the managed overload, there is no null check, so zero pointers are passed to
        /// RegisterEventCallBack unchanged.
        /// </summary>
        [DispId(448)]
        public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the FunctionPointer is passed for removal. It must be the same pointer given to
        /// Add_TextInput(IntPtr, IntPtr), and the object pointer plays no part in finding the
        /// entry.
        /// </summary>
        [DispId(449)]
        public void Remove_TextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the pointer registration above. It pairs with
        /// Remove_TextInput(Delegate), not with the FunctionPointer remove.
        /// </summary>
        [DispId(450)]
        public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters by delegate under the name "TextInput". A delegate registered through the
        /// pointer overload is not matched by this call.
        /// </summary>
        [DispId(451)]
        public void Remove_TextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Attaches a managed handler to the tunneling PreviewQueryContinueDrag event. WPF raises
        /// it before the bubbling QueryContinueDrag for the same drag step, and a handler here is
        /// independent of one added through Add_QueryContinueDrag. The cast inside the lambda runs
        /// each time the event is raised, so a cast problem would appear then and not when the
        /// handler is added.
        /// </summary>
        [DispId(452)]
        public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            // A null handler is dropped silently.
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs)e));
            }
        }

        /// <summary>
        /// Detaching depends on TakeHandler returning the delegate that KeepHandler produced for
        /// "PreviewQueryContinueDrag", this object and the same handler. The fresh lambda cannot
        /// match the attached one on its own.
        /// </summary>
        [DispId(453)]
        public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs)e));
            }
        }

        /// <summary>
        /// Each event block takes six consecutive DispIds in a fixed order: managed add, managed
        /// remove, pointer add, pointer remove, delegate add, delegate remove. For
        /// PreviewQueryContinueDrag this gives 452 through 457, so this pointer add is 452 + 2 =
        /// 454.
        /// </summary>
        [DispId(454)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal needs only the FunctionPointer that was registered under
        /// "PreviewQueryContinueDrag".
        /// </summary>
        [DispId(455)]
        public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// The Delegate is passed through unchecked, together with the DelphiObject pointer.
        /// </summary>
        [DispId(456)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the Delegate overload of Add_PreviewQueryContinueDrag.
        /// </summary>
        [DispId(457)]
        public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed registration for the bubbling QueryContinueDrag event. It follows the same
        /// wrap-keep-attach path as the Preview form, under its own name string.
        /// </summary>
        [DispId(458)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            // Null handlers are ignored rather than attached.
            if (Event != null)
            {
                _FixedDocumentSequence.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs)e));
            }
        }

        /// <summary>
        /// The handler is found by the "QueryContinueDrag" name, the wrapped object and the
        /// caller's handler. Passing a handler that was added under the Preview name does not
        /// detach it here.
        /// </summary>
        [DispId(459)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for QueryContinueDrag. In the six-slot pattern it takes base 458 +
        /// 2 = 460.
        /// </summary>
        [DispId(460)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the FunctionPointer previously given for "QueryContinueDrag".
        /// </summary>
        [DispId(461)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for QueryContinueDrag under the same name key as the pointer form.
        /// </summary>
        [DispId(462)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes the Delegate registration above.
        /// </summary>
        [DispId(463)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed handler for the tunneling PreviewGiveFeedback event. The lambda casts the WPF
        /// arguments to GiveFeedbackEventArgs on every raise before calling the caller's handler.
        /// </summary>
        [DispId(464)]
        public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            // A null handler does nothing here.
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs)e));
            }
        }

        /// <summary>
        /// Uses TakeHandler with the same three keys as the add. If no kept delegate matches, the
        /// event's handler list is not changed by the -= of an unattached delegate.
        /// </summary>
        [DispId(465)]
        public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewGiveFeedback. The DispId block for this event runs from
        /// 464 to 469.
        /// </summary>
        [DispId(466)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Needs the same FunctionPointer that was passed to the add.
        /// </summary>
        [DispId(467)]
        public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Registers a Delegate, together with the DelphiObject pointer, for "PreviewGiveFeedback".
        /// </summary>
        [DispId(468)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by Delegate under "PreviewGiveFeedback".
        /// </summary>
        [DispId(469)]
        public void Remove_PreviewGiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed handler for the bubbling GiveFeedback event. It is kept under its own name,
        /// separate from PreviewGiveFeedback.
        /// </summary>
        [DispId(470)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            // Null is ignored.
            if (Event != null)
            {
                _FixedDocumentSequence.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches the kept wrapper for "GiveFeedback". The locally built lambda serves only as an
        /// argument to TakeHandler and cannot be removed by itself.
        /// </summary>
        [DispId(471)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for GiveFeedback, at DispId 470 + 2.
        /// </summary>
        [DispId(472)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the GiveFeedback FunctionPointer.
        /// </summary>
        [DispId(473)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for GiveFeedback.
        /// </summary>
        [DispId(474)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for GiveFeedback.
        /// </summary>
        [DispId(475)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed handler for PreviewDragEnter. All four enter, over, leave and drop pairs below
        /// share DragEventHandler and cast to DragEventArgs. Only the name string and the WPF event
        /// differ, so copying a block for another event means changing both the event member and
        /// every name literal together.
        /// </summary>
        [DispId(476)]
        public void Add_PreviewDragEnter(DragEventHandler Event)
        {
            // Null handlers are dropped.
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// The name passed to TakeHandler must be the same "PreviewDragEnter" literal used in the
        /// add, or the lookup uses a different key.
        /// </summary>
        [DispId(477)]
        public void Remove_PreviewDragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewDragEnter, whose DispId block is 476 to 481.
        /// </summary>
        [DispId(478)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by FunctionPointer.
        /// </summary>
        [DispId(479)]
        public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewDragEnter.
        /// </summary>
        [DispId(480)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewDragEnter.
        /// </summary>
        [DispId(481)]
        public void Remove_PreviewDragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Worked example of the numbering: the DragEnter block starts at 482, so the managed
        /// remove is 483, the pointer pair is 484/485 and the delegate pair is 486/487.
        /// </summary>
        [DispId(482)]
        public void Add_DragEnter(DragEventHandler Event)
        {
            // Null is ignored.
            if (Event != null)
            {
                _FixedDocumentSequence.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches the wrapper kept for "DragEnter" on this object.
        /// </summary>
        [DispId(483)]
        public void Remove_DragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for DragEnter.
        /// </summary>
        [DispId(484)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the DragEnter FunctionPointer.
        /// </summary>
        [DispId(485)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for DragEnter.
        /// </summary>
        [DispId(486)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for DragEnter.
        /// </summary>
        [DispId(487)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed handler for PreviewDragOver, the tunneling event raised as the drag moves over
        /// the element.
        /// </summary>
        [DispId(488)]
        public void Add_PreviewDragOver(DragEventHandler Event)
        {
            // Null handlers are skipped.
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches through TakeHandler with the "PreviewDragOver" key.
        /// </summary>
        [DispId(489)]
        public void Remove_PreviewDragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewDragOver, DispId block 488 to 493.
        /// </summary>
        [DispId(490)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by FunctionPointer.
        /// </summary>
        [DispId(491)]
        public void Remove_PreviewDragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewDragOver.
        /// </summary>
        [DispId(492)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewDragOver.
        /// </summary>
        [DispId(493)]
        public void Remove_PreviewDragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed handler for the bubbling DragOver event.
        /// </summary>
        [DispId(494)]
        public void Add_DragOver(DragEventHandler Event)
        {
            // Null handlers are skipped.
            if (Event != null)
            {
                _FixedDocumentSequence.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches the kept "DragOver" wrapper.
        /// </summary>
        [DispId(495)]
        public void Remove_DragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for DragOver.
        /// </summary>
        [DispId(496)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the DragOver FunctionPointer.
        /// </summary>
        [DispId(497)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for DragOver.
        /// </summary>
        [DispId(498)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for DragOver.
        /// </summary>
        [DispId(499)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed handler for PreviewDragLeave. The DispIds pass 500 here, and the pattern
        /// continues without a gap.
        /// </summary>
        [DispId(500)]
        public void Add_PreviewDragLeave(DragEventHandler Event)
        {
            // Null is ignored.
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches the kept "PreviewDragLeave" wrapper.
        /// </summary>
        [DispId(501)]
        public void Remove_PreviewDragLeave(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewDragLeave.
        /// </summary>
        [DispId(502)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by FunctionPointer.
        /// </summary>
        [DispId(503)]
        public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewDragLeave.
        /// </summary>
        [DispId(504)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewDragLeave.
        /// </summary>
        [DispId(505)]
        public void Remove_PreviewDragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed handler for the bubbling DragLeave event.
        /// </summary>
        [DispId(506)]
        public void Add_DragLeave(DragEventHandler Event)
        {
            // Null is ignored.
            if (Event != null)
            {
                _FixedDocumentSequence.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches the kept "DragLeave" wrapper.
        /// </summary>
        [DispId(507)]
        public void Remove_DragLeave(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for DragLeave.
        /// </summary>
        [DispId(508)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the DragLeave FunctionPointer.
        /// </summary>
        [DispId(509)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for DragLeave.
        /// </summary>
        [DispId(510)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for DragLeave.
        /// </summary>
        [DispId(511)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed handler for PreviewDrop. This is the last event in the file that offers the
        /// managed overload; the DispId block is 512 to 517.
        /// </summary>
        [DispId(512)]
        public void Add_PreviewDrop(DragEventHandler Event)
        {
            // Null is ignored.
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches the kept "PreviewDrop" wrapper.
        /// </summary>
        [DispId(513)]
        public void Remove_PreviewDrop(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewDrop.
        /// </summary>
        [DispId(514)]
        public void Add_PreviewDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the PreviewDrop FunctionPointer.
        /// </summary>
        [DispId(515)]
        public void Remove_PreviewDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewDrop.
        /// </summary>
        [DispId(516)]
        public void Add_PreviewDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewDrop.
        /// </summary>
        [DispId(517)]
        public void Remove_PreviewDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Managed handler for the bubbling Drop event, DispId block 518 to 523.
        /// </summary>
        [DispId(518)]
        public void Add_Drop(DragEventHandler Event)
        {
            // Null is ignored.
            if (Event != null)
            {
                _FixedDocumentSequence.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches the kept "Drop" wrapper.
        /// </summary>
        [DispId(519)]
        public void Remove_Drop(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedDocumentSequence.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _FixedDocumentSequence, Event, (sender, e) => Event(sender, (DragEventArgs)e));
            }
        }

        /// <summary>
        /// Pointer registration for Drop.
        /// </summary>
        [DispId(520)]
        public void Add_Drop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the Drop FunctionPointer.
        /// </summary>
        [DispId(521)]
        public void Remove_Drop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for Drop.
        /// </summary>
        [DispId(522)]
        public void Add_Drop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for Drop.
        /// </summary>
        [DispId(523)]
        public void Remove_Drop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// The touch events have no managed overload, so each block holds only four DispIds:
        /// pointer add, pointer remove, delegate add, delegate remove. PreviewTouchDown therefore
        /// spans 524 to 527.
        /// </summary>
        [DispId(524)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the PreviewTouchDown FunctionPointer.
        /// </summary>
        [DispId(525)]
        public void Remove_PreviewTouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewTouchDown.
        /// </summary>
        [DispId(526)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewTouchDown.
        /// </summary>
        [DispId(527)]
        public void Remove_PreviewTouchDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// With four slots per touch event, TouchDown starts at 524 + 4 = 528.
        /// </summary>
        [DispId(528)]
        public void Add_TouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the TouchDown FunctionPointer.
        /// </summary>
        [DispId(529)]
        public void Remove_TouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for TouchDown.
        /// </summary>
        [DispId(530)]
        public void Add_TouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for TouchDown.
        /// </summary>
        [DispId(531)]
        public void Remove_TouchDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Pointer registration for PreviewTouchMove, block 532 to 535.
        /// </summary>
        [DispId(532)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the PreviewTouchMove FunctionPointer.
        /// </summary>
        [DispId(533)]
        public void Remove_PreviewTouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewTouchMove.
        /// </summary>
        [DispId(534)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for PreviewTouchMove.
        /// </summary>
        [DispId(535)]
        public void Remove_PreviewTouchMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// Pointer registration for TouchMove, block 536 to 539.
        /// </summary>
        [DispId(536)]
        public void Add_TouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the TouchMove FunctionPointer.
        /// </summary>
        [DispId(537)]
        public void Remove_TouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for TouchMove.
        /// </summary>
        [DispId(538)]
        public void Add_TouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for TouchMove.
        /// </summary>
        [DispId(539)]
        public void Remove_TouchMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// PreviewTouchUp offers only the pointer pair, at 540 and 541.
        /// </summary>
        [DispId(540)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the PreviewTouchUp FunctionPointer given to Add_PreviewTouchUp.
        /// </summary>
        [DispId(541)]
        public void Remove_PreviewTouchUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _FixedDocumentSequence, FunctionPointer);
        }

    }
}
