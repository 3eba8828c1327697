/*
 * Exposes a wrapped framework DataGridView, held in _DataGridView, to late-bound COM clients: its
 * events and two of its methods. Each member carries a DispId taken from the two enums at the end.
 * A client can subscribe to an event in up to three ways. A managed handler is wrapped in a
 * lambda, passed through the shared ClrEventCallbacks registry and added to the control. A
 * DelphiObject with a function pointer, or with a delegate, is handed to the registry under the
 * event name and the control. Each way of subscribing has a matching removal method, and the two
 * methods forward to _DataGridView, converting border-style objects in both directions.
 */
using System;
using System.Dynamic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
    public partial class DataGridView : IClrObject
    {
        #region Events
        #region MouseDown
        /// <summary>
        /// DispIdAttribute fixes the dispatch number a late-bound client uses to reach this member,
        /// and ClrObjectEvent.MouseDown_REMOVE is 1170, the first value of that enum. Three members
        /// here share the name Remove_MouseDown and differ only in their parameters. A dispatch
        /// caller picks one of them by its distinct DispId, not by the shared name.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseDown_REMOVE)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            // A null handler is ignored, so nothing is looked up or detached. The lambda is a new
            // closure on every call and never compares equal to a lambda built in an earlier call.
            // What -= removes is the delegate that TakeHandler returns for this event name,
            // control and handler, so that lookup decides whether anything is detached.
            if(Event != null)
                _DataGridView.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        /// <summary>
        /// DispId 1171. This is the subscription path for callers that supply a DelphiObject and a
        /// raw function pointer instead of a managed delegate. Nothing is attached to the control
        /// in this method; the registry receives the event name, _DataGridView and both pointers.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseDown_ADD_DelPhiObject_FunctionPointer)]
        public void Add_MouseDown(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // The literal "MouseDown" also appears in the matching Remove_MouseDown(IntPtr) and
            // Remove_MouseDown(Delegate), so renaming it in one place and not the others changes
            // what the registry is asked for.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// DispId 1172, the counterpart of the function-pointer Add above.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseDown_REMOVE_FunctionPointer)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            // Only the name, the control and the function pointer are passed here, not the
            // DelphiObject, so these three values are all the registry gets to find the
            // registration to drop. IntPtr.Zero is passed on without a check, unlike the null test
            // in the managed-handler overloads.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DataGridView, FunctionPointer);
        }

        /// <summary>
        /// DispId 1173. Works like the function-pointer overload but takes a delegate object as the
        /// callback, with the DelphiObject passed alongside it.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseDown_ADD_DelPhiObject_Delegate)]
        public void Add_MouseDown(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.MouseDown_REMOVE_Delegate)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            // Only the name, the control and the delegate reach the registry here, the same three
            // values the pointer form uses apart from the delegate taking the pointer's place.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DataGridView, ADelegate);
        }

        #endregion
        #region MouseEnter
        /// <summary>
        /// MouseEnter holds DispIds 1175 to 1180, in the order ADD, REMOVE, ADD_FP, REMOVE_FP,
        /// ADD_Delegate, REMOVE_Delegate, and the six methods below follow that same order. Every
        /// later event in this part of the class repeats this six-member layout.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseEnter_ADD)]
        public void Add_MouseEnter(EventHandler Event)
        {
            // KeepHandler receives the caller's handler together with a wrapper lambda typed as
            // System.EventHandler, and its return value is what gets attached to the control. The
            // original handler is the same value that Remove_MouseEnter later passes to
            // TakeHandler. MouseEnter carries plain EventArgs, so the wrapper only forwards sender
            // and e.
            if(Event != null)
                _DataGridView.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        /// <summary>
        /// DispId 1176.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseEnter_REMOVE)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            // Uses the same event name and type argument as Add_MouseEnter, so the TakeHandler
            // lookup lines up with the earlier KeepHandler call for the same handler.
            if(Event != null)
                _DataGridView.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        /// <summary>
        /// DispIds 1177 to 1180 cover the pointer and delegate forms for MouseEnter.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseEnter_ADD_DelPhiObject_FunctionPointer)]
        public void Add_MouseEnter(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseEnter_REMOVE_FunctionPointer)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseEnter_ADD_DelPhiObject_Delegate)]
        public void Add_MouseEnter(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.MouseEnter_REMOVE_Delegate)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DataGridView, ADelegate);
        }

        #endregion
        #region MouseLeave
        /// <summary>
        /// MouseLeave holds 1181 to 1186. For example, Remove_MouseLeave(EventHandler) is 1182 and
        /// Remove_MouseLeave(Delegate) is 1186.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseLeave_ADD)]
        public void Add_MouseLeave(EventHandler Event)
        {
            // Each call passes a new lambda to KeepHandler, so attaching the same handler twice
            // makes two KeepHandler calls and two += operations on the control's event.
            if(Event != null)
                _DataGridView.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.MouseLeave_REMOVE)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        /// <summary>
        /// DispId 1183. The event name string and _DataGridView form the context under which the
        /// registry stores the two pointers.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseLeave_ADD_DelPhiObject_FunctionPointer)]
        public void Add_MouseLeave(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseLeave_REMOVE_FunctionPointer)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseLeave_ADD_DelPhiObject_Delegate)]
        public void Add_MouseLeave(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.MouseLeave_REMOVE_Delegate)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DataGridView, ADelegate);
        }

        #endregion
        #region MouseHover
        /// <summary>
        /// MouseHover holds 1187 to 1192. The control raises MouseHover after the pointer rests
        /// over it, and the wrapper receives plain EventArgs with no position.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseHover_ADD)]
        public void Add_MouseHover(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.MouseHover_REMOVE)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        /// <summary>
        /// DispId 1189. Registering the same DelphiObject and pointer again is handed to the
        /// registry as another call, with no check made here.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseHover_ADD_DelPhiObject_FunctionPointer)]
        public void Add_MouseHover(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseHover_REMOVE_FunctionPointer)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseHover_ADD_DelPhiObject_Delegate)]
        public void Add_MouseHover(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.MouseHover_REMOVE_Delegate)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DataGridView, ADelegate);
        }

        #endregion
        #region MouseMove
        /// <summary>
        /// MouseMove holds 1193 to 1198 and is the first event here typed as MouseEventHandler, so
        /// e is a MouseEventArgs carrying the button, the click count and the X and Y position.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseMove_ADD)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            // MouseMove fires on every pointer move, so the wrapper and the caller's handler run
            // that often on the control's thread. The type argument names
            // System.Windows.Forms.MouseEventHandler explicitly, so the lambda is converted to the
            // delegate type that the control's event accepts.
            if(Event != null)
                _DataGridView.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.MouseMove_REMOVE)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            // A handler that was never attached still goes through TakeHandler, and the result of
            // -= depends only on what that call returns.
            if(Event != null)
                _DataGridView.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.MouseMove_ADD_DelPhiObject_FunctionPointer)]
        public void Add_MouseMove(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseMove_REMOVE_FunctionPointer)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseMove_ADD_DelPhiObject_Delegate)]
        public void Add_MouseMove(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.MouseMove_REMOVE_Delegate)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DataGridView, ADelegate);
        }

        #endregion
        #region MouseUp
        /// <summary>
        /// MouseUp holds 1199 to 1204 and shares the MouseEventHandler shape of MouseDown and
        /// MouseMove.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseUp_ADD)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if(Event != null)
                _DataGridView.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.MouseUp_REMOVE)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            // The generic argument here must match the one used in Add_MouseUp, because both take
            // System.Windows.Forms.MouseEventHandler for the same event name.
            if(Event != null)
                _DataGridView.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.MouseUp_ADD_DelPhiObject_FunctionPointer)]
        public void Add_MouseUp(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseUp_REMOVE_FunctionPointer)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseUp_ADD_DelPhiObject_Delegate)]
        public void Add_MouseUp(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.MouseUp_REMOVE_Delegate)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DataGridView, ADelegate);
        }

        #endregion
        #region MouseWheel
        /// <summary>
        /// MouseWheel holds 1205 to 1210. Its MouseEventArgs.Delta carries the wheel rotation,
        /// positive when the wheel turns away from the user.
        /// </summary>
        [DispId((int)ClrObjectEvent.MouseWheel_ADD)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if(Event != null)
                _DataGridView.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.MouseWheel_REMOVE)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            // This uses the same pattern as the other removals: a null handler is ignored, and
            // otherwise the delegate that TakeHandler returns is detached from MouseWheel.
            if(Event != null)
                _DataGridView.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.MouseWheel_ADD_DelPhiObject_FunctionPointer)]
        public void Add_MouseWheel(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseWheel_REMOVE_FunctionPointer)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.MouseWheel_ADD_DelPhiObject_Delegate)]
        public void Add_MouseWheel(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.MouseWheel_REMOVE_Delegate)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DataGridView, ADelegate);
        }

        #endregion
        #region Move
        /// <summary>
        /// Move holds 1211 to 1216. The control raises it when its Location changes, and it carries
        /// plain EventArgs.
        /// </summary>
        [DispId((int)ClrObjectEvent.Move_ADD)]
        public void Add_Move(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.Move_REMOVE)]
        public void Remove_Move(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        /// <summary>
        /// DispId 1213. The literal "Move" is the key shared by this method and the two Remove_Move
        /// overloads that take a pointer or a delegate.
        /// </summary>
        [DispId((int)ClrObjectEvent.Move_ADD_DelPhiObject_FunctionPointer)]
        public void Add_Move(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.Move_REMOVE_FunctionPointer)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.Move_ADD_DelPhiObject_Delegate)]
        public void Add_Move(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.Move_REMOVE_Delegate)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DataGridView, ADelegate);
        }

        #endregion
        #region PreviewKeyDown
        /// <summary>
        /// PreviewKeyDown holds 1217 to 1222 and is raised before KeyDown for the key that was
        /// pressed.
        /// </summary>
        [DispId((int)ClrObjectEvent.PreviewKeyDown_ADD)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            // The type argument is PreviewKeyDownEventHandler, whose event arguments include
            // IsInputKey. The control reads that flag after its handlers run to decide whether the
            // key is treated as input rather than as a navigation key.
            if(Event != null)
                _DataGridView.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.PreviewKeyDown_REMOVE)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if(Event != null)
                _DataGridView.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        /// <summary>
        /// DispId 1219. The pointer callback is stored under "PreviewKeyDown" for this grid alone,
        /// because _DataGridView is passed with the name.
        /// </summary>
        [DispId((int)ClrObjectEvent.PreviewKeyDown_ADD_DelPhiObject_FunctionPointer)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.PreviewKeyDown_REMOVE_FunctionPointer)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.PreviewKeyDown_ADD_DelPhiObject_Delegate)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.PreviewKeyDown_REMOVE_Delegate)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DataGridView, ADelegate);
        }

        #endregion
        #region Resize
        /// <summary>
        /// Resize holds 1223 to 1228. The control raises it whenever its size changes, which can be
        /// many times while a user drags an edge.
        /// </summary>
        [DispId((int)ClrObjectEvent.Resize_ADD)]
        public void Add_Resize(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.Resize_REMOVE)]
        public void Remove_Resize(EventHandler Event)
        {
            // Detaching uses the same name, control and handler that Add_Resize passed to
            // KeepHandler.
            if(Event != null)
                _DataGridView.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.Resize_ADD_DelPhiObject_FunctionPointer)]
        public void Add_Resize(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.Resize_REMOVE_FunctionPointer)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.Resize_ADD_DelPhiObject_Delegate)]
        public void Add_Resize(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.Resize_REMOVE_Delegate)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DataGridView, ADelegate);
        }

        #endregion
        #region ChangeUICues
        /// <summary>
        /// ChangeUICues holds 1229 to 1234. Its UICuesEventArgs report changes to focus-cue and
        /// keyboard-cue display.
        /// </summary>
        [DispId((int)ClrObjectEvent.ChangeUICues_ADD)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            // The type argument System.Windows.Forms.UICuesEventHandler fixes the delegate type of
            // the wrapper, so the lambda's e is a UICuesEventArgs.
            if(Event != null)
                _DataGridView.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.ChangeUICues_REMOVE)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if(Event != null)
                _DataGridView.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.ChangeUICues_ADD_DelPhiObject_FunctionPointer)]
        public void Add_ChangeUICues(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.ChangeUICues_REMOVE_FunctionPointer)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.ChangeUICues_ADD_DelPhiObject_Delegate)]
        public void Add_ChangeUICues(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.ChangeUICues_REMOVE_Delegate)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DataGridView, ADelegate);
        }

        #endregion
        #region SystemColorsChanged
        /// <summary>
        /// SystemColorsChanged holds 1235 to 1240. It is raised when system colours change, with
        /// plain EventArgs.
        /// </summary>
        [DispId((int)ClrObjectEvent.SystemColorsChanged_ADD)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.SystemColorsChanged_REMOVE)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        /// <summary>
        /// DispId 1237. Like the other pointer registrations, it does not touch the control's event
        /// directly; only the registry call is made.
        /// </summary>
        [DispId((int)ClrObjectEvent.SystemColorsChanged_ADD_DelPhiObject_FunctionPointer)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.SystemColorsChanged_REMOVE_FunctionPointer)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.SystemColorsChanged_ADD_DelPhiObject_Delegate)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.SystemColorsChanged_REMOVE_Delegate)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DataGridView, ADelegate);
        }

        #endregion
        #region Validating
        /// <summary>
        /// Validating holds 1241 to 1246 and is the only event in this part of the class that is
        /// typed as a cancel event.
        /// </summary>
        [DispId((int)ClrObjectEvent.Validating_ADD)]
        public void Add_Validating(CancelEventHandler Event)
        {
            // The type argument is System.ComponentModel.CancelEventHandler, written out in full
            // because only VallaRel.ComponentModel is imported. The control checks
            // CancelEventArgs.Cancel after the event, and a true value keeps focus from leaving
            // the control.
            if(Event != null)
                _DataGridView.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.Validating_REMOVE)]
        public void Remove_Validating(CancelEventHandler Event)
        {
            // This uses the same fully qualified type argument as Add_Validating, so both calls
            // concern the same delegate type under the name "Validating".
            if(Event != null)
                _DataGridView.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.Validating_ADD_DelPhiObject_FunctionPointer)]
        public void Add_Validating(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.Validating_REMOVE_FunctionPointer)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.Validating_ADD_DelPhiObject_Delegate)]
        public void Add_Validating(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.Validating_REMOVE_Delegate)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DataGridView, ADelegate);
        }

        #endregion
        #region Validated
        /// <summary>
        /// Validated holds 1247 to 1252. The control raises it after Validating completes without
        /// being cancelled.
        /// </summary>
        [DispId((int)ClrObjectEvent.Validated_ADD)]
        public void Add_Validated(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.Validated_REMOVE)]
        public void Remove_Validated(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.Validated_ADD_DelPhiObject_FunctionPointer)]
        public void Add_Validated(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.Validated_REMOVE_FunctionPointer)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.Validated_ADD_DelPhiObject_Delegate)]
        public void Add_Validated(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.Validated_REMOVE_Delegate)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DataGridView, ADelegate);
        }

        #endregion
        #region ParentChanged
        /// <summary>
        /// ParentChanged holds 1253 to 1258. It is raised when the control is placed in, or removed
        /// from, a container.
        /// </summary>
        [DispId((int)ClrObjectEvent.ParentChanged_ADD)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.ParentChanged_REMOVE)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            // A null handler is skipped. Otherwise the TakeHandler result for "ParentChanged" is
            // detached.
            if(Event != null)
                _DataGridView.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.ParentChanged_ADD_DelPhiObject_FunctionPointer)]
        public void Add_ParentChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.ParentChanged_REMOVE_FunctionPointer)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.ParentChanged_ADD_DelPhiObject_Delegate)]
        public void Add_ParentChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.ParentChanged_REMOVE_Delegate)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DataGridView, ADelegate);
        }

        #endregion
        #region ImeModeChanged
        /// <summary>
        /// ImeModeChanged holds 1259 to 1264 and carries plain EventArgs.
        /// </summary>
        [DispId((int)ClrObjectEvent.ImeModeChanged_ADD)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.ImeModeChanged_REMOVE)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        /// <summary>
        /// DispId 1261. The DelphiObject is passed with the pointer here but not to the matching
        /// removal.
        /// </summary>
        [DispId((int)ClrObjectEvent.ImeModeChanged_ADD_DelPhiObject_FunctionPointer)]
        public void Add_ImeModeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.ImeModeChanged_REMOVE_FunctionPointer)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DataGridView, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.ImeModeChanged_ADD_DelPhiObject_Delegate)]
        public void Add_ImeModeChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.ImeModeChanged_REMOVE_Delegate)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DataGridView, ADelegate);
        }

        #endregion
        #region Disposed
        /// <summary>
        /// Disposed holds 1265 to 1270, the last event values, and ClrObjectMethod continues at
        /// 1271.
        /// </summary>
        [DispId((int)ClrObjectEvent.Disposed_ADD)]
        public void Add_Disposed(EventHandler Event)
        {
            // Disposed is raised while the control is being disposed, so a handler attached here
            // runs as _DataGridView is torn down.
            if(Event != null)
                _DataGridView.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.Disposed_REMOVE)]
        public void Remove_Disposed(EventHandler Event)
        {
            if(Event != null)
                _DataGridView.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridView, Event, (sender, e) => Event(sender, e));

        }

        [DispId((int)ClrObjectEvent.Disposed_ADD_DelPhiObject_FunctionPointer)]
        public void Add_Disposed(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId((int)ClrObjectEvent.Disposed_REMOVE_FunctionPointer)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridView, FunctionPointer);
        }

        /// <summary>
        /// DispId 1269, the last delegate-based registration in this part of the class.
        /// </summary>
        [DispId((int)ClrObjectEvent.Disposed_ADD_DelPhiObject_Delegate)]
        public void Add_Disposed(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId((int)ClrObjectEvent.Disposed_REMOVE_Delegate)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            // DispId 1270 is the highest event value, and the method DispIds begin right after it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridView, ADelegate);
        }

        #endregion
        #endregion
        #region Methods
        /// <summary>
        /// DispId 1271, the value right after Disposed_REMOVE_Delegate (1270).
        /// </summary>
        [DispId((int)ClrObjectMethod.AdjustColumnHeaderBorderStyle)]
        public VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle AdjustColumnHeaderBorderStyle(VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool isFirstDisplayedColumn, bool isLastVisibleColumn)
        {
            // Both border-style arguments are converted to the framework type by explicit casts.
            // The control computes the header border from the two flags for the first displayed
            // and last visible column, and the result is cast back to the VallaRel type before it
            // is returned. Any error in those conversions surfaces here, before or after the
            // control call.
            return (DataGridViewAdvancedBorderStyle) _DataGridView.AdjustColumnHeaderBorderStyle((System.Windows.Forms.DataGridViewAdvancedBorderStyle) dataGridViewAdvancedBorderStyleInput, (System.Windows.Forms.DataGridViewAdvancedBorderStyle) dataGridViewAdvancedBorderStylePlaceholder, isFirstDisplayedColumn, isLastVisibleColumn);
        }

        /// <summary>
        /// DispId 1272, given by the implicit increment after 1271.
        /// </summary>
        [DispId((int)ClrObjectMethod.AreAllCellsSelected)]
        public bool AreAllCellsSelected(bool includeInvisibleCells)
        {
            // The call is forwarded unchanged. When includeInvisibleCells is false, cells in
            // hidden rows or columns are left out of the check.
            return _DataGridView.AreAllCellsSelected(includeInvisibleCells);
        }
        #endregion
    }

    /// <summary>
    /// DispIds of DataGridView's events in this piece, in file order; they continue the numbering of
    /// Windows.Forms.DataGridView.cs (last 1169) up to DataGridView.Methods.cs (first 1273).
    /// </summary>
    internal enum ClrObjectEvent
    {
        /// <summary>
        /// Each following member takes the previous value plus one. So MouseDown's five members run
        /// from 1170 to 1174, and MouseEnter_ADD is 1175. Inserting, removing or reordering a
        /// member shifts the DispId of every member after it and of every method that uses one of
        /// them.
        /// </summary>
        MouseDown_REMOVE = 1170,
        MouseDown_ADD_DelPhiObject_FunctionPointer,
        MouseDown_REMOVE_FunctionPointer,
        MouseDown_ADD_DelPhiObject_Delegate,
        MouseDown_REMOVE_Delegate,
        MouseEnter_ADD,
        MouseEnter_REMOVE,
        MouseEnter_ADD_DelPhiObject_FunctionPointer,
        MouseEnter_REMOVE_FunctionPointer,
        MouseEnter_ADD_DelPhiObject_Delegate,
        MouseEnter_REMOVE_Delegate,
        MouseLeave_ADD,
        MouseLeave_REMOVE,
        MouseLeave_ADD_DelPhiObject_FunctionPointer,
        MouseLeave_REMOVE_FunctionPointer,
        MouseLeave_ADD_DelPhiObject_Delegate,
        MouseLeave_REMOVE_Delegate,
        MouseHover_ADD,
        MouseHover_REMOVE,
        MouseHover_ADD_DelPhiObject_FunctionPointer,
        MouseHover_REMOVE_FunctionPointer,
        MouseHover_ADD_DelPhiObject_Delegate,
        MouseHover_REMOVE_Delegate,
        MouseMove_ADD,
        MouseMove_REMOVE,
        MouseMove_ADD_DelPhiObject_FunctionPointer,
        MouseMove_REMOVE_FunctionPointer,
        MouseMove_ADD_DelPhiObject_Delegate,
        MouseMove_REMOVE_Delegate,
        MouseUp_ADD,
        MouseUp_REMOVE,
        MouseUp_ADD_DelPhiObject_FunctionPointer,
        MouseUp_REMOVE_FunctionPointer,
        MouseUp_ADD_DelPhiObject_Delegate,
        MouseUp_REMOVE_Delegate,
        MouseWheel_ADD,
        MouseWheel_REMOVE,
        MouseWheel_ADD_DelPhiObject_FunctionPointer,
        MouseWheel_REMOVE_FunctionPointer,
        MouseWheel_ADD_DelPhiObject_Delegate,
        MouseWheel_REMOVE_Delegate,
        /// <summary>
        /// Move_ADD works out to 1175 + 6 × 6 = 1211, because six events of six members each come
        /// before it.
        /// </summary>
        Move_ADD,
        Move_REMOVE,
        Move_ADD_DelPhiObject_FunctionPointer,
        Move_REMOVE_FunctionPointer,
        Move_ADD_DelPhiObject_Delegate,
        Move_REMOVE_Delegate,
        PreviewKeyDown_ADD,
        PreviewKeyDown_REMOVE,
        PreviewKeyDown_ADD_DelPhiObject_FunctionPointer,
        PreviewKeyDown_REMOVE_FunctionPointer,
        PreviewKeyDown_ADD_DelPhiObject_Delegate,
        PreviewKeyDown_REMOVE_Delegate,
        Resize_ADD,
        Resize_REMOVE,
        Resize_ADD_DelPhiObject_FunctionPointer,
        Resize_REMOVE_FunctionPointer,
        Resize_ADD_DelPhiObject_Delegate,
        Resize_REMOVE_Delegate,
        ChangeUICues_ADD,
        ChangeUICues_REMOVE,
        ChangeUICues_ADD_DelPhiObject_FunctionPointer,
        ChangeUICues_REMOVE_FunctionPointer,
        ChangeUICues_ADD_DelPhiObject_Delegate,
        ChangeUICues_REMOVE_Delegate,
        SystemColorsChanged_ADD,
        SystemColorsChanged_REMOVE,
        SystemColorsChanged_ADD_DelPhiObject_FunctionPointer,
        SystemColorsChanged_REMOVE_FunctionPointer,
        SystemColorsChanged_ADD_DelPhiObject_Delegate,
        SystemColorsChanged_REMOVE_Delegate,
        Validating_ADD,
        Validating_REMOVE,
        Validating_ADD_DelPhiObject_FunctionPointer,
        Validating_REMOVE_FunctionPointer,
        Validating_ADD_DelPhiObject_Delegate,
        Validating_REMOVE_Delegate,
        Validated_ADD,
        Validated_REMOVE,
        Validated_ADD_DelPhiObject_FunctionPointer,
        Validated_REMOVE_FunctionPointer,
        Validated_ADD_DelPhiObject_Delegate,
        Validated_REMOVE_Delegate,
        ParentChanged_ADD,
        ParentChanged_REMOVE,
        ParentChanged_ADD_DelPhiObject_FunctionPointer,
        ParentChanged_REMOVE_FunctionPointer,
        ParentChanged_ADD_DelPhiObject_Delegate,
        ParentChanged_REMOVE_Delegate,
        ImeModeChanged_ADD,
        ImeModeChanged_REMOVE,
        ImeModeChanged_ADD_DelPhiObject_FunctionPointer,
        ImeModeChanged_REMOVE_FunctionPointer,
        ImeModeChanged_ADD_DelPhiObject_Delegate,
        ImeModeChanged_REMOVE_Delegate,
        /// <summary>
        /// Disposed_ADD is 1265, and Disposed_REMOVE_Delegate, the last member, is 1270. Sixteen
        /// events of six members each start at 1175, which gives 1175 + 96 − 1 = 1270.
        /// </summary>
        Disposed_ADD,
        Disposed_REMOVE,
        Disposed_ADD_DelPhiObject_FunctionPointer,
        Disposed_REMOVE_FunctionPointer,
        Disposed_ADD_DelPhiObject_Delegate,
        Disposed_REMOVE_Delegate,
    }

    /// <summary>
    /// The method DispIds start at 1271, so they follow the last event value, 1270, without
    /// overlap; the two enums must be kept from colliding because both are cast to int for DispId.
    /// </summary>
    internal enum ClrObjectMethod
    {
        AdjustColumnHeaderBorderStyle = 1271,
        /// <summary>
        /// Implicitly 1272.
        /// </summary>
        AreAllCellsSelected,
    }
}
