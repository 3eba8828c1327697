/*
 * Wraps a framework DesignerVerb, a named menu command, so it can be created, configured, fired
 * and observed through ClrObject handles and COM dispatch IDs. The constructors either wrap an
 * existing verb or build one whose framework handler forwards to a handler supplied here.
 * CommandChanged subscriptions come in two kinds. Handler objects are kept in
 * _CommandChangedHandlers beside the framework delegate made for each one, while pointer or
 * delegate callbacks are registered with ClrEventCallbacks.Instance under the event name.
 * Properties forward reads and writes to the inner verb, and AsMenuCommand exposes it as its base
 * menu command.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design { 
    public class DesignerVerb : IClrObject {
        private System.ComponentModel.Design.DesignerVerb _DesignerVerb;
        /// <summary>
        /// Pairs each handler given to Add_CommandChanged with the framework delegate created for
        /// it. A framework event can only be unsubscribed with the delegate that was added, and a
        /// new lambda would not match it, so Remove_CommandChanged looks the delegate up here. The
        /// list belongs to this wrapper, so a second wrapper around the same verb cannot remove
        /// handlers added through the first.
        /// </summary>
        private readonly List<KeyValuePair<VallaRel.EventHandler, System.EventHandler>> _CommandChangedHandlers = new List<KeyValuePair<VallaRel.EventHandler, System.EventHandler>>();

        public DesignerVerb(System.ComponentModel.Design.DesignerVerb designerVerb) {
            _DesignerVerb = designerVerb;
        }
        public DesignerVerb(string text, EventHandler handler) {
            // The lambda captures handler and calls it with the sender and event args the
            // framework passes when the verb runs. handler is not checked for null here, so a null
            // handler is only touched at that point.
            _DesignerVerb = new System.ComponentModel.Design.DesignerVerb(text, new System.EventHandler((sender, e) => { handler.Invoke(sender, e); }));
        }

        public DesignerVerb(string text, EventHandler handler, CommandID startCommandID) {
            // Forwards the handler in the same way as above and passes startCommandID on to the
            // framework constructor, which gives the verb that command ID.
            _DesignerVerb = new System.ComponentModel.Design.DesignerVerb(text, new System.EventHandler((sender, e) => { handler.Invoke(sender, e); }), startCommandID);
        }

        /// <summary>
        /// Recovers the framework verb from a menu-command wrapper through ClrUtils.UnWrap, then
        /// wraps it as the first constructor does.
        /// </summary>
        public DesignerVerb(MenuCommand menucommand):this(ClrUtils.UnWrap<System.ComponentModel.Design.DesignerVerb>(menucommand)) {
        }

        public static implicit operator VallaRel.ComponentModel.Design.DesignerVerb(System.ComponentModel.Design.DesignerVerb designerVerb)
        {
            if (designerVerb != null)
            {
                return new VallaRel.ComponentModel.Design.DesignerVerb(designerVerb);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Design.DesignerVerb(VallaRel.ComponentModel.Design.DesignerVerb designerVerb)
        {
            if (designerVerb != null)
            {
                return designerVerb._DesignerVerb;
            }
            return null;
        }

        public static implicit operator VallaRel.ComponentModel.Design.DesignerVerb(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.ComponentModel.Design.DesignerVerb((System.ComponentModel.Design.DesignerVerb)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(VallaRel.ComponentModel.Design.DesignerVerb designerVerb)
        {
            if (designerVerb != null)
            {
                return ClrUtils.AsClrObject(designerVerb._DesignerVerb);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Description {
            get {
            // Description and Text come from the framework verb. Text is fixed at construction, so
            // it has only a getter here.
            return _DesignerVerb.Description;
            }
            set {
            _DesignerVerb.Description = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Text {
            get {
            return _DesignerVerb.Text;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Checked {
            get {
            return _DesignerVerb.Checked;
            }
            set {
            _DesignerVerb.Checked = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Enabled {
            get {
            return _DesignerVerb.Enabled;
            }
            set {
            _DesignerVerb.Enabled = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.IDictionary Properties {
            get {
            // A new dictionary wrapper is made on every read, around the verb's own property bag;
            // it is not cached.
            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DesignerVerb.Properties);
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Supported {
            get {
            return _DesignerVerb.Supported;
            }
            set {
            _DesignerVerb.Supported = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Visible {
            get {
            return _DesignerVerb.Visible;
            }
            set {
            _DesignerVerb.Visible = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ComponentModel.Design.CommandID CommandID {
            get {
            // Converted with the implicit operator of VallaRel.ComponentModel.Design.CommandID, so
            // a null command ID stays null.
            return (VallaRel.ComponentModel.Design.CommandID)_DesignerVerb.CommandID;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int OleStatus {
            get {
            // The framework derives OleStatus from Enabled, Checked, Supported and Visible, so its
            // value changes when those setters run.
            return _DesignerVerb.OleStatus;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Add_CommandChanged(VallaRel.EventHandler Event) {
            if(Event != null){
                // Each call creates a new wrapper delegate. Adding the same handler twice
                // therefore subscribes twice and records two pairs.
                System.EventHandler wrapper = new System.EventHandler((sender, e) => { Event.Invoke(sender, e); });
                _CommandChangedHandlers.Add(new KeyValuePair<VallaRel.EventHandler, System.EventHandler>(Event, wrapper));
                _DesignerVerb.CommandChanged += wrapper;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_CommandChanged(VallaRel.EventHandler Event) {
            if(Event != null){
                // FindLastIndex removes the most recent matching pair first. For example, after A
                // is added twice, one removal takes index 1 and leaves the subscription from index
                // 0. A handler that was never added gives -1 and nothing changes. Pairs are
                // matched with the handler's Equals.
                int index = _CommandChangedHandlers.FindLastIndex(pair => pair.Key.Equals(Event));
                if (index >= 0) {
                    // Unsubscribes with the stored delegate before removing the pair, because the
                    // framework only recognises the delegate instance that was added.
                    _DesignerVerb.CommandChanged -= _CommandChangedHandlers[index].Value;
                    _CommandChangedHandlers.RemoveAt(index);
                }
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Add_CommandChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // These registrations are kept by ClrEventCallbacks under the event name and the inner
            // verb, not in _CommandChangedHandlers. They must be removed with the matching pointer
            // or delegate overload below, not with the handler overload above.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CommandChanged", (object)_DesignerVerb, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_CommandChanged(IntPtr FunctionPointer) {
            // The event name string must match the one used at registration, because
            // ClrEventCallbacks receives it on both sides.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommandChanged", (object)_DesignerVerb, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Add_CommandChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CommandChanged", (object)_DesignerVerb, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_CommandChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommandChanged", (object)_DesignerVerb, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString() {
            return _DesignerVerb.ToString();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Invoke() {
            // Runs the verb through the framework, which calls the handler given at construction;
            // the overloads below also pass an argument on.
            _DesignerVerb.Invoke();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Invoke(object arg) {
            // Passes arg through ClrUtils.UnwrapObject before the framework sees it; the ClrObject
            // overload below does the same.
            _DesignerVerb.Invoke(ClrUtils.UnwrapObject(arg));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Invoke(ClrObject arg) {
            _DesignerVerb.Invoke(ClrUtils.UnwrapObject(arg));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public override bool Equals(object obj) {
            return _DesignerVerb.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool Equals(ClrObject obj) {
            return _DesignerVerb.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(21)]
        public override int GetHashCode() {
            return _DesignerVerb.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public MenuCommand AsMenuCommand() {
            // Built from the inner verb, so the menu-command view and this wrapper act on one
            // framework object.
            return ClrUtils.Wrap<MenuCommand>(_DesignerVerb);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetType() {
            return (System.Type)_DesignerVerb.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Type GetWrappedType() {
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap() {
            return (_DesignerVerb);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DesignerVerb);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DesignerVerb);
        }


    }
}
