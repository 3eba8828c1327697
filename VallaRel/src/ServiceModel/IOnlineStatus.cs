/*
 * Exposes a WCF IOnlineStatus object to late-bound callers by keeping it in a private field and
 * forwarding the IsOnline property and the Online and Offline events to it. Implicit conversions
 * move the object in and out of the ClrObject form, going through ClrUtils in both directions.
 * Each event can be subscribed in three ways. One uses a managed EventHandler, passed through the
 * shared ClrEventCallbacks.Instance with KeepHandler and TakeHandler. The other two use a raw
 * function pointer or a Delegate paired with a DelphiObject handle, registered with that same
 * instance. Each remove overload mirrors one add overload and passes the same event name string
 * and wrapped object.
 */
using System;
using System.ServiceModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel {
    public class IOnlineStatus : IClrObject {

        /// <summary>
        /// The wrapped object, set only by the constructor and never null-checked, so a wrapper
        /// built around null makes IsOnline and the EventHandler overloads throw
        /// NullReferenceException.
        /// </summary>
        private System.ServiceModel.IOnlineStatus _IOnlineStatus;

        public IOnlineStatus(System.ServiceModel.IOnlineStatus iOnlineStatus)
        {
            this._IOnlineStatus = iOnlineStatus;
        }

        /// <summary>
        /// Null maps to null. Otherwise ClrUtils.UnwrapObject yields the underlying object, and the
        /// cast throws InvalidCastException if it does not implement
        /// System.ServiceModel.IOnlineStatus. Writing the test as !(rObject == null) makes it use
        /// any == operator that ClrObject defines.
        /// </summary>
        public static implicit operator IOnlineStatus(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new IOnlineStatus((System.ServiceModel.IOnlineStatus)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Reverse of the conversion above: the inner object, not this wrapper, is handed to
        /// ClrUtils.AsClrObject, and a null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(IOnlineStatus iOnlineStatus)
        {
            if (iOnlineStatus != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(iOnlineStatus._IOnlineStatus);
            }
            return null;
        }

        internal System.ServiceModel.IOnlineStatus AsObject
        {
            get { return this._IOnlineStatus; }
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch number for late-bound callers, numbered 0 to
        /// 17 in declaration order. Overloads such as the three Add_Offline forms each get their
        /// own, so reordering or renumbering changes what callers bound by number invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsOnline
        {
            get {
                return this._IOnlineStatus.IsOnline;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public void Add_Offline(EventHandler Event) {
            // A null Event subscribes nothing. The adapter delegate forwards sender and args to
            // Event. KeepHandler receives it together with the event name, source object and
            // Event, and whatever it returns is what gets attached to Offline.
            if (Event!=null) this._IOnlineStatus.Offline += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Offline", this._IOnlineStatus, Event, (System.EventHandler)delegate(object sender,System.EventArgs e){
				Event((object)sender,(EventArgs)e);
			});
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void Remove_Offline(EventHandler Event) {
            // A fresh adapter is built here, and separately created anonymous delegates never
            // compare equal. The -= therefore detaches the earlier subscription only if
            // TakeHandler returns the delegate stored for the same name, object and Event.
            if (Event!=null) this._IOnlineStatus.Offline -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Offline", this._IOnlineStatus, Event, (System.EventHandler)delegate(object sender,System.EventArgs e){
				Event((object)sender,(EventArgs)e);
			});
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Add_Offline(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // Registers a native callback by DelphiObject handle and function pointer without
            // attaching anything to the event directly. The matching remove overload needs only
            // the pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Offline",this._IOnlineStatus,DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Remove_Offline(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Offline",this._IOnlineStatus,FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Add_Offline(IntPtr DelphiObject, Delegate ADelegate) {
            // Same registration keyed by a Delegate instead of a pointer, undone by
            // Remove_Offline(Delegate).
            ClrEventCallbacks.Instance.RegisterEventCallBack("Offline",this._IOnlineStatus,DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_Offline(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Offline",this._IOnlineStatus,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Add_Online(EventHandler Event) {
            // The Online methods repeat the Offline pattern exactly, passing "Online" as the event
            // name in every registry call.
            if (Event!=null) this._IOnlineStatus.Online += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Online", this._IOnlineStatus, Event, (System.EventHandler)delegate(object sender,System.EventArgs e){
				Event((object)sender,(EventArgs)e);
			});
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_Online(EventHandler Event) {
            if (Event!=null) this._IOnlineStatus.Online -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Online", this._IOnlineStatus, Event, (System.EventHandler)delegate(object sender,System.EventArgs e){
				Event((object)sender,(EventArgs)e);
			});
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Add_Online(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Online",this._IOnlineStatus,DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_Online(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Online",this._IOnlineStatus,FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Add_Online(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Online",this._IOnlineStatus,DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_Online(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Online",this._IOnlineStatus,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType(){
			return (Type)((object)this._IOnlineStatus).GetType();
		}

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() {
			return (Type)base.GetType();
		}

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all act on the inner object rather than on this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()  {
			return this._IOnlineStatus;
		}

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()  {
			return VallaRel.Common.ClrUtils.AsPointer(this._IOnlineStatus);
		}

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._IOnlineStatus);
		}
    }
}
