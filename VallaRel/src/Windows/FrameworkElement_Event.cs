/*
 * Connects drag-and-drop, text-input and touch events of the wrapped WPF element, held in
 * _FrameworkElement, to callers outside the CLR through COM-visible methods whose DispId values
 * fix their dispatch numbers. For the drag events, a managed handler is wrapped in a forwarding
 * lambda and passed with the event name and element to ClrEventCallbacks.Instance.KeepHandler, and
 * the delegate it returns is attached to the element. The matching remove asks TakeHandler for the
 * delegate to detach. The other overloads pass a host object with either a raw function pointer or
 * a Delegate to RegisterEventCallBack and UnRegisterEventCallBack on the same shared instance.
 * Each add and remove pair uses one literal event name, so changing the literal on only one side
 * makes the two calls refer to different keys.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
    public partial class FrameworkElement : VallaRel.IClrObject
    {

        //监听文本输入事件(TextInput)
        [DispId(465)]
        public void Add_TextInput(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            //注册回调函数
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", this._FrameworkElement, DelphiObject, FunctionPointer);
        }  
       //取消监听文本输入事件(TextInput)
        [DispId(466)]
        public void Remove_TextInput(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", this._FrameworkElement, FunctionPointer);  
        }  
       //监听文本输入事件(TextInput)
        [DispId(467)]
        public void Add_TextInput(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听文本输入事件(TextInput)
        [DispId(468)]
        public void Remove_TextInput(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", this._FrameworkElement, ADelegate);  
        }  

        //监听PreviewQueryContinueDrag事件  
        [DispId(469)]
        public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)  
        {  
           // A null handler is ignored, so Add_PreviewQueryContinueDrag(null) attaches nothing and
           // raises no error; only a non-null Event reaches the registry.
           if (Event!= null)  
            {  
                // The element gets whatever delegate KeepHandler returns, not necessarily the
                // lambda built here. The event name, the element and the caller's Event are passed
                // along with the wrapper, so the registry can tie the attached delegate to that
                // combination.
                this._FrameworkElement.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", this._FrameworkElement, Event, new  System.Windows.QueryContinueDragEventHandler((sender, e) =>  
                {  
                    // The wrapper forwards sender and the same QueryContinueDragEventArgs instance
                    // unchanged, so setting e.Action or e.Handled inside Event affects the running
                    // drag. An exception thrown by Event propagates into WPF's event dispatch.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听PreviewQueryContinueDrag事件  
        [DispId(470)]  
        public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)  
        {  
           // Null is a no-op here too, matching the add side, so a null remove never reaches
           // TakeHandler and cannot detach anything.
           if (Event!= null)  
            {  
                // The new lambda is built only as an argument. Two lambdas with distinct closures
                // never compare equal, so -= detaches a handler only if TakeHandler returns the
                // same delegate instance that was attached for this name, element and Event.
                this._FrameworkElement.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", this._FrameworkElement, Event, new  System.Windows.QueryContinueDragEventHandler((sender, e) =>  
                {  
                    // This is the same forwarder as on the add side, but it closes over this
                    // call's Event rather than the one captured when the handler was attached.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听PreviewQueryContinueDrag事件  
        [DispId(471)]  
        public void Add_PreviewQueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听PreviewQueryContinueDrag事件  
        [DispId(472)]  
        public void Remove_PreviewQueryContinueDrag(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", this._FrameworkElement, FunctionPointer);  
        }  
       //监听PreviewQueryContinueDrag事件  
        [DispId(473)]  
        public void Add_PreviewQueryContinueDrag(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听PreviewQueryContinueDrag事件  
        [DispId(474)]  
        public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", this._FrameworkElement, ADelegate);  
        }  

        //监听QueryContinueDrag事件  
        [DispId(475)]  
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)  
        {  
           // A null Event leaves the bubbling QueryContinueDrag event untouched, so the call
           // returns silently.
           if (Event!= null)  
            {  
                // This is the bubbling counterpart of PreviewQueryContinueDrag. WPF raises the
                // tunnelling Preview event first, so a Preview handler that sets Handled can keep
                // this one from running unless it was registered to see handled events.
                this._FrameworkElement.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", this._FrameworkElement, Event, new  System.Windows.QueryContinueDragEventHandler((sender, e) =>  
                {  
                    // The forwarder passes the shared event args through, so a change to e.Action
                    // here, such as cancelling or dropping, is what WPF reads back after the
                    // handlers run.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听QueryContinueDrag事件  
        [DispId(476)]  
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)  
        {  
           // The null guard mirrors Add_QueryContinueDrag, so only a real handler is looked up for
           // removal.
           if (Event!= null)  
            {  
                // The handler passed to -= is TakeHandler's result for the QueryContinueDrag name,
                // this element and Event. If that is not the delegate attached earlier, the remove
                // leaves the event subscribed and does not fail.
                this._FrameworkElement.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", this._FrameworkElement, Event, new  System.Windows.QueryContinueDragEventHandler((sender, e) =>  
                {  
                    // This forwarder exists only so TakeHandler receives an argument of the same
                    // shape as the one given to KeepHandler.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听QueryContinueDrag事件  
        [DispId(477)]  
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听QueryContinueDrag事件  
        [DispId(478)]  
        public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._FrameworkElement, FunctionPointer);  
        }  
       //监听QueryContinueDrag事件  
        [DispId(479)]  
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听QueryContinueDrag事件  
        [DispId(480)]  
        public void Remove_QueryContinueDrag(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._FrameworkElement, ADelegate);  
        }  

        //监听PreviewGiveFeedback事件  
        [DispId(481)]  
        public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)  
        {  
           // Passing null for Event skips registration entirely, so no wrapper is created and
           // nothing is attached to PreviewGiveFeedback.
           if (Event!= null)  
            {  
                // PreviewGiveFeedback tunnels during a drag that this element started, letting the
                // host adjust cursor feedback. As with the drag events above, the delegate
                // actually attached comes from KeepHandler.
                this._FrameworkElement.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", this._FrameworkElement, Event, new  System.Windows.GiveFeedbackEventHandler((sender, e) =>  
                {  
                    // GiveFeedbackEventArgs reaches Event unchanged, so setting
                    // e.UseDefaultCursors or e.Handled there controls the cursor WPF shows for the
                    // current e.Effects.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听PreviewGiveFeedback事件  
        [DispId(482)]  
        public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)  
        {  
           // A null Event returns at once, so the remove side stays symmetric with the add side.
           if (Event!= null)  
            {  
                // Detaching works only if TakeHandler yields the instance attached for
                // PreviewGiveFeedback with this Event. A fresh lambda never equals the attached
                // one, so in that case -= changes nothing.
                this._FrameworkElement.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", this._FrameworkElement, Event, new  System.Windows.GiveFeedbackEventHandler((sender, e) =>  
                {  
                    // The body is only a pass-through matching the add side's wrapper shape.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听PreviewGiveFeedback事件  
        [DispId(483)]  
        public void Add_PreviewGiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听PreviewGiveFeedback事件  
        [DispId(484)]  
        public void Remove_PreviewGiveFeedback(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", this._FrameworkElement, FunctionPointer);  
        }  
       //监听PreviewGiveFeedback事件  
        [DispId(485)]  
        public void Add_PreviewGiveFeedback(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听PreviewGiveFeedback事件  
        [DispId(486)]  
        public void Remove_PreviewGiveFeedback(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", this._FrameworkElement, ADelegate);  
        }  

        //监听GiveFeedback事件  
        [DispId(487)]  
        public void Add_GiveFeedback(GiveFeedbackEventHandler Event)  
        {  
           // The null guard keeps the bubbling GiveFeedback event free of an empty forwarder.
           if (Event!= null)  
            {  
                // GiveFeedback bubbles after PreviewGiveFeedback for the same drag step.
                // KeepHandler's returned delegate, keyed by "GiveFeedback", this element and
                // Event, is what gets attached.
                this._FrameworkElement.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", this._FrameworkElement, Event, new  System.Windows.GiveFeedbackEventHandler((sender, e) =>  
                {  
                    // The sender and e seen by Event are the ones WPF raised, so Event can read
                    // e.Effects to choose feedback and mark e.Handled to stop further bubbling.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听GiveFeedback事件  
        [DispId(488)]  
        public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)  
        {  
           // A null Event makes Remove_GiveFeedback a silent no-op.
           if (Event!= null)  
            {  
                // The delegate given to -= must be the one attached at add time for "GiveFeedback"
                // and this Event. Otherwise the handler keeps firing after this call returns.
                this._FrameworkElement.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", this._FrameworkElement, Event, new  System.Windows.GiveFeedbackEventHandler((sender, e) =>  
                {  
                    // This forwarder captures the Event passed to this remove call, which is what
                    // ties it to the registry lookup above.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听GiveFeedback事件  
        [DispId(489)]  
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听GiveFeedback事件  
        [DispId(490)]  
        public void Remove_GiveFeedback(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._FrameworkElement, FunctionPointer);  
        }  
       //监听GiveFeedback事件  
        [DispId(491)]  
        public void Add_GiveFeedback(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听GiveFeedback事件  
        [DispId(492)]  
        public void Remove_GiveFeedback(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._FrameworkElement, ADelegate);  
        }  

        //监听PreviewDragEnter事件  
        [DispId(493)]  
        public void Add_PreviewDragEnter(DragEventHandler Event)  
        {  
           // No handler means nothing is attached, so Add_PreviewDragEnter(null) has no effect on
           // drag routing.
           if (Event!= null)  
            {  
                // PreviewDragEnter tunnels when a drag first moves over this element or a
                // descendant. The delegate attached is the one KeepHandler returns for
                // "PreviewDragEnter", this element and Event.
                this._FrameworkElement.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // The DragEventArgs reaching Event are live, so setting e.Effects tells the
                    // drag source which drop effects are offered, and setting e.Handled stops the
                    // bubbling DragEnter from reaching ordinary handlers.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听PreviewDragEnter事件  
        [DispId(494)]  
        public void Remove_PreviewDragEnter(DragEventHandler Event)  
        {  
           // A null Event is ignored on removal, consistent with the add side.
           if (Event!= null)  
            {  
                // -= succeeds only when TakeHandler returns the delegate attached for
                // "PreviewDragEnter" with this Event. A new lambda compares unequal to the
                // attached one, so the subscription would then remain.
                this._FrameworkElement.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // This is the same pass-through wrapper as on the add side, included so
                    // KeepHandler and TakeHandler receive arguments of one shape.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听PreviewDragEnter事件  
        [DispId(495)]  
        public void Add_PreviewDragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听PreviewDragEnter事件  
        [DispId(496)]  
        public void Remove_PreviewDragEnter(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", this._FrameworkElement, FunctionPointer);  
        }  
       //监听PreviewDragEnter事件  
        [DispId(497)]  
        public void Add_PreviewDragEnter(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听PreviewDragEnter事件  
        [DispId(498)]  
        public void Remove_PreviewDragEnter(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", this._FrameworkElement, ADelegate);  
        }  

        //监听DragEnter事件  
        [DispId(499)]  
        public void Add_DragEnter(DragEventHandler Event)  
        {  
           // Skipping null keeps the bubbling DragEnter free of a wrapper that would call a null
           // delegate.
           if (Event!= null)  
            {  
                // DragEnter bubbles after PreviewDragEnter. If a Preview handler marked the event
                // handled, this handler does not run unless it was added to see handled events.
                this._FrameworkElement.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // Event receives WPF's own sender and DragEventArgs, so e.Data can be
                    // inspected and e.Effects set to accept or refuse the drag over this element.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听DragEnter事件  
        [DispId(500)]  
        public void Remove_DragEnter(DragEventHandler Event)  
        {  
           // A null handler is never looked up, so a remove with null changes nothing.
           if (Event!= null)  
            {  
                // TakeHandler's result for "DragEnter", this element and Event is detached. If it
                // is not the same delegate instance that was attached earlier, -= leaves the event
                // subscribed.
                this._FrameworkElement.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // The forwarder is built fresh and closes over this call's Event.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听DragEnter事件  
        [DispId(501)]  
        public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听DragEnter事件  
        [DispId(502)]  
        public void Remove_DragEnter(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._FrameworkElement, FunctionPointer);  
        }  
       //监听DragEnter事件  
        [DispId(503)]  
        public void Add_DragEnter(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听DragEnter事件  
        [DispId(504)]  
        public void Remove_DragEnter(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._FrameworkElement, ADelegate);  
        }  

        //监听PreviewDragOver事件  
        [DispId(505)]  
        public void Add_PreviewDragOver(DragEventHandler Event)  
        {  
           // A null handler results in no subscription for PreviewDragOver.
           if (Event!= null)  
            {  
                // PreviewDragOver tunnels repeatedly while the drag moves within this element, so
                // the attached delegate, taken from KeepHandler, may run many times per drag.
                this._FrameworkElement.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // Because this runs on every move, Event can update e.Effects per position,
                    // for example from e.GetPosition; the shared args carry that value back to
                    // WPF.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听PreviewDragOver事件  
        [DispId(506)]  
        public void Remove_PreviewDragOver(DragEventHandler Event)  
        {  
           // Null is rejected before any lookup, so unbalanced null removes are harmless.
           if (Event!= null)  
            {  
                // Detaching needs TakeHandler to return the delegate attached for
                // "PreviewDragOver" with this Event. Two separately built lambdas are never equal,
                // so a fresh one here would leave the handler firing on each move.
                this._FrameworkElement.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // This pass-through only gives TakeHandler a wrapper of the same form as the
                    // add side.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听PreviewDragOver事件  
        [DispId(507)]  
        public void Add_PreviewDragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听PreviewDragOver事件  
        [DispId(508)]  
        public void Remove_PreviewDragOver(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", this._FrameworkElement, FunctionPointer);  
        }  
       //监听PreviewDragOver事件  
        [DispId(509)]  
        public void Add_PreviewDragOver(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听PreviewDragOver事件  
        [DispId(510)]  
        public void Remove_PreviewDragOver(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", this._FrameworkElement, ADelegate);  
        }  

        //监听DragOver事件  
        [DispId(511)]  
        public void Add_DragOver(DragEventHandler Event)  
        {  
           // A null Event leaves DragOver without a new subscriber.
           if (Event!= null)  
            {  
                // DragOver bubbles after PreviewDragOver on each move. The delegate attached comes
                // from KeepHandler under the "DragOver" name, this element and Event.
                this._FrameworkElement.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // The live DragEventArgs let Event refine e.Effects for the current position;
                    // marking e.Handled stops the event from bubbling to ancestor elements.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听DragOver事件  
        [DispId(512)]  
        public void Remove_DragOver(DragEventHandler Event)  
        {  
           // A null handler on removal returns without touching DragOver.
           if (Event!= null)  
            {  
                // The remove relies on TakeHandler producing the delegate attached for "DragOver"
                // and this Event. Otherwise -= silently leaves it attached.
                this._FrameworkElement.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // This forwarder mirrors the add side and captures this call's Event.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听DragOver事件  
        [DispId(513)]  
        public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听DragOver事件  
        [DispId(514)]  
        public void Remove_DragOver(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._FrameworkElement, FunctionPointer);  
        }  
       //监听DragOver事件  
        [DispId(515)]  
        public void Add_DragOver(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听DragOver事件  
        [DispId(516)]  
        public void Remove_DragOver(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._FrameworkElement, ADelegate);  
        }  

        //监听PreviewDragLeave事件  
        [DispId(517)]  
        public void Add_PreviewDragLeave(DragEventHandler Event)  
        {  
           // A null Event attaches nothing to PreviewDragLeave.
           if (Event!= null)  
            {  
                // PreviewDragLeave tunnels when the drag moves off this element. The delegate
                // attached is KeepHandler's return for "PreviewDragLeave", this element and Event.
                this._FrameworkElement.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // Event gets the original DragEventArgs, so any state set during DragEnter or
                    // DragOver, such as a highlight, can be cleared here for this sender.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听PreviewDragLeave事件  
        [DispId(518)]  
        public void Remove_PreviewDragLeave(DragEventHandler Event)  
        {  
           // The null guard mirrors the add side, so a null remove does nothing.
           if (Event!= null)  
            {  
                // -= detaches only TakeHandler's delegate. If that is not the instance attached
                // for "PreviewDragLeave" with this Event, the handler keeps receiving leave
                // notifications.
                this._FrameworkElement.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // This is the same pass-through shape as at add time, bound to this call's
                    // Event.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听PreviewDragLeave事件  
        [DispId(519)]  
        public void Add_PreviewDragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听PreviewDragLeave事件  
        [DispId(520)]  
        public void Remove_PreviewDragLeave(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", this._FrameworkElement, FunctionPointer);  
        }  
       //监听PreviewDragLeave事件  
        [DispId(521)]  
        public void Add_PreviewDragLeave(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听PreviewDragLeave事件  
        [DispId(522)]  
        public void Remove_PreviewDragLeave(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", this._FrameworkElement, ADelegate);  
        }  

        //监听DragLeave事件  
        [DispId(523)]  
        public void Add_DragLeave(DragEventHandler Event)  
        {  
           // Without a handler there is nothing to forward, so DragLeave is left as is.
           if (Event!= null)  
            {  
                // DragLeave bubbles after PreviewDragLeave. KeepHandler supplies the delegate
                // attached under "DragLeave", this element and Event.
                this._FrameworkElement.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // Sender and e pass straight through, so marking e.Handled here stops the
                    // leave notification from bubbling further up the tree.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听DragLeave事件  
        [DispId(524)]  
        public void Remove_DragLeave(DragEventHandler Event)  
        {  
           // A null Event is ignored, as in Add_DragLeave.
           if (Event!= null)  
            {  
                // The handler to detach is whatever TakeHandler returns for "DragLeave" and this
                // Event. It must equal the attached instance, or -= has no effect.
                this._FrameworkElement.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // This forwarder exists only to match the add side's wrapper signature.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听DragLeave事件  
        [DispId(525)]  
        public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听DragLeave事件  
        [DispId(526)]  
        public void Remove_DragLeave(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._FrameworkElement, FunctionPointer);  
        }  
       //监听DragLeave事件  
        [DispId(527)]  
        public void Add_DragLeave(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听DragLeave事件  
        [DispId(528)]  
        public void Remove_DragLeave(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._FrameworkElement, ADelegate);  
        }  

        //监听PreviewDrop事件  
        [DispId(529)]  
        public void Add_PreviewDrop(DragEventHandler Event)  
        {  
           // A null handler attaches nothing to PreviewDrop, so drops on this element are not
           // tunnelled to the host.
           if (Event!= null)  
            {  
                // PreviewDrop tunnels when the user releases over this element. The delegate
                // attached comes from KeepHandler for "PreviewDrop", this element and Event.
                this._FrameworkElement.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // Event sees the dropped content in e.Data on the same args WPF raised;
                    // setting e.Handled there prevents the bubbling Drop handlers from running.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听PreviewDrop事件  
        [DispId(530)]  
        public void Remove_PreviewDrop(DragEventHandler Event)  
        {  
           // The null guard matches the add side, so nothing is looked up for null.
           if (Event!= null)  
            {  
                // Detaching depends on TakeHandler returning the instance attached for
                // "PreviewDrop" with this Event. A new lambda never equals it, and in that case
                // the subscription would stay.
                this._FrameworkElement.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // The pass-through is rebuilt here only to give TakeHandler the same argument
                    // form as KeepHandler.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听PreviewDrop事件  
        [DispId(531)]  
        public void Add_PreviewDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听PreviewDrop事件  
        [DispId(532)]  
        public void Remove_PreviewDrop(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", this._FrameworkElement, FunctionPointer);  
        }  
       //监听PreviewDrop事件  
        [DispId(533)]  
        public void Add_PreviewDrop(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听PreviewDrop事件  
        [DispId(534)]  
        public void Remove_PreviewDrop(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", this._FrameworkElement, ADelegate);  
        }  

        //监听Drop事件  
        [DispId(535)]  
        public void Add_Drop(DragEventHandler Event)  
        {  
           // A null Event leaves Drop without a new subscriber and returns silently.
           if (Event!= null)  
            {  
                // Drop bubbles after PreviewDrop. The delegate KeepHandler returns for "Drop",
                // this element and Event is what WPF calls when the drop completes here.
                this._FrameworkElement.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // Event reads e.Data for the dropped content, and the e.Effects it sets is
                    // what the drag operation reports back to its source once the handlers return.
                    Event(sender, e);  
                }));  
            }  
        }  
       //取消监听Drop事件  
        [DispId(536)]  
        public void Remove_Drop(DragEventHandler Event)  
        {  
           // Removal with a null handler is a no-op, symmetric with Add_Drop.
           if (Event!= null)  
            {  
                // -= removes TakeHandler's delegate for "Drop" and this Event. Only the same
                // instance attached earlier is detached, and any other value leaves Drop
                // subscribed.
                this._FrameworkElement.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", this._FrameworkElement, Event, new  System.Windows.DragEventHandler((sender, e) =>  
                {  
                    // This is the last managed forwarder in the file and mirrors the add side's
                    // wrapper; it closes over this call's Event.
                    Event(sender, e);  
                }));  
            }  
        }  
        //监听Drop事件  
        [DispId(537)]  
        public void Add_Drop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听Drop事件  
        [DispId(538)]  
        public void Remove_Drop(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", this._FrameworkElement, FunctionPointer);  
        }  
       //监听Drop事件  
        [DispId(539)]  
        public void Add_Drop(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听Drop事件  
        [DispId(540)]  
        public void Remove_Drop(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", this._FrameworkElement, ADelegate);  
        }  

        //监听PreviewTouchDown事件  
        [DispId(541)]  
        public void Add_PreviewTouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听PreviewTouchDown事件  
        [DispId(542)]  
        public void Remove_PreviewTouchDown(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", this._FrameworkElement, FunctionPointer);  
        }  
       //监听PreviewTouchDown事件  
        [DispId(543)]  
        public void Add_PreviewTouchDown(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听PreviewTouchDown事件  
        [DispId(544)]  
        public void Remove_PreviewTouchDown(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", this._FrameworkElement, ADelegate);  
        }  

        //监听TouchDown事件  
        [DispId(545)]  
        public void Add_TouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听TouchDown事件  
        [DispId(546)]  
        public void Remove_TouchDown(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", this._FrameworkElement, FunctionPointer);  
        }  
       //监听TouchDown事件  
        [DispId(547)]  
        public void Add_TouchDown(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听TouchDown事件  
        [DispId(548)]  
        public void Remove_TouchDown(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", this._FrameworkElement, ADelegate);  
        }  

        //监听PreviewTouchMove事件  
        [DispId(549)]  
        public void Add_PreviewTouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听PreviewTouchMove事件  
        [DispId(550)]  
        public void Remove_PreviewTouchMove(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", this._FrameworkElement, FunctionPointer);  
        }  
       //监听PreviewTouchMove事件  
        [DispId(551)]  
        public void Add_PreviewTouchMove(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听PreviewTouchMove事件  
        [DispId(552)]  
        public void Remove_PreviewTouchMove(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", this._FrameworkElement, ADelegate);  
        }  

        //监听TouchMove事件  
        [DispId(553)]  
        public void Add_TouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听TouchMove事件  
        [DispId(554)]  
        public void Remove_TouchMove(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", this._FrameworkElement, FunctionPointer);  
        }  
       //监听TouchMove事件  
        [DispId(555)]  
        public void Add_TouchMove(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听TouchMove事件  
        [DispId(556)]  
        public void Remove_TouchMove(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", this._FrameworkElement, ADelegate);  
        }  

        //监听PreviewTouchUp事件  
        [DispId(557)]  
        public void Add_PreviewTouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听PreviewTouchUp事件  
        [DispId(558)]  
        public void Remove_PreviewTouchUp(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", this._FrameworkElement, FunctionPointer);  
        }  
       //监听PreviewTouchUp事件  
        [DispId(559)]  
        public void Add_PreviewTouchUp(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听PreviewTouchUp事件  
        [DispId(560)]  
        public void Remove_PreviewTouchUp(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", this._FrameworkElement, ADelegate);  
        }  

        //监听TouchUp事件  
        [DispId(561)]  
        public void Add_TouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
       //取消监听TouchUp事件  
        [DispId(562)]  
        public void Remove_TouchUp(System.IntPtr FunctionPointer)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", this._FrameworkElement, FunctionPointer);  
        }  
       //监听TouchUp事件  
        [DispId(563)]  
        public void Add_TouchUp(System.IntPtr DelphiObject, Delegate ADelegate)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", this._FrameworkElement, DelphiObject, ADelegate);  
        }  
       //取消监听TouchUp事件  
        [DispId(564)]  
        public void Remove_TouchUp(Delegate ADelegate)  
        {  
          //注销回调函数  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", this._FrameworkElement, ADelegate);  
        }  

        //监听GotTouchCapture事件  
        [DispId(565)]  
        public void Add_GotTouchCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)  
        {  
          //注册回调函数  
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", this._FrameworkElement, DelphiObject, FunctionPointer);  
        }  
    }  
}
