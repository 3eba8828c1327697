/*
 * Wraps a System.Windows.Forms.BindingsCollection in a VallaRel type that implements IClrObject,
 * forwarding each member to the wrapped instance and converting values between framework types and
 * VallaRel types through ClrUtils. Implicit operators move between the wrapper, the framework
 * object and ClrObject, mapping null to null in every direction. The CollectionChanging and
 * CollectionChanged events are exposed as paired Add_ and Remove_ methods in three forms: typed
 * handler, raw function pointer and delegate. All three forms go through the ClrEventCallbacks
 * singleton, keyed by the event name and the wrapped collection.
 */
using System;
using System.Collections.Generic;

namespace VallaRel.Windows.Forms
{
    public class BindingsCollection : IClrObject
    {
        /// <summary>
        /// The single wrapped instance that every member reads through; it is set once by the
        /// constructor and never reassigned.
        /// </summary>
        private System.Windows.Forms.BindingsCollection _BindingsCollection;

        public BindingsCollection(System.Windows.Forms.BindingsCollection bindingsCollection)
        {
            _BindingsCollection = bindingsCollection;
        }

        /// <summary>
        /// Chains to the first constructor after ClrUtils.UnWrap extracts the framework
        /// BindingsCollection held by the given BaseCollection wrapper.
        /// </summary>
        public BindingsCollection(BaseCollection basecollection) : this(Common.ClrUtils.UnWrap<System.Windows.Forms.BindingsCollection>(basecollection))
        {
        }

        /// <summary>
        /// Builds a new wrapper on every conversion, so two conversions of one collection give
        /// distinct wrapper references; comparison goes through the forwarding Equals and
        /// GetHashCode below.
        /// </summary>
        public static implicit operator global::VallaRel.Windows.Forms.BindingsCollection(System.Windows.Forms.BindingsCollection bindingsCollection)
        {
            if(bindingsCollection != null)
                return new global::VallaRel.Windows.Forms.BindingsCollection(bindingsCollection);
            return null;
        }

        /// <summary>
        /// Hands back the exact instance held in the private field, so a round trip from the
        /// framework object to the wrapper and back yields the same reference.
        /// </summary>
        public static implicit operator System.Windows.Forms.BindingsCollection(global::VallaRel.Windows.Forms.BindingsCollection bindingsCollection)
        {
            if(bindingsCollection != null)
                return bindingsCollection._BindingsCollection;
            return null;
        }

        /// <summary>
        /// Casts the result of UnwrapObject to the framework type; anything else wrapped in the
        /// ClrObject makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator global::VallaRel.Windows.Forms.BindingsCollection(ClrObject rObject)
        {
            if(rObject != null)
                return new global::VallaRel.Windows.Forms.BindingsCollection((System.Windows.Forms.BindingsCollection) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(global::VallaRel.Windows.Forms.BindingsCollection bindingsCollection)
        {
            if(bindingsCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(bindingsCollection._BindingsCollection);
            return null;
        }

        
        /// <summary>
        /// Dispatch ids run 0 to 36 in declaration order, one per member; a new member needs an
        /// unused id, and existing ids should stay fixed for callers that bind by number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Int32 Count 
        {
            get {
                return _BindingsCollection.Count;
            } 
        }
 

        /// <summary>
        /// Reads the framework Binding at index and turns it into the VallaRel Binding through the
        /// cast; index checking is left to the wrapped collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public global::VallaRel.Windows.Forms.Binding this[System.Int32 index] 
        {
            get {
                return (global::VallaRel.Windows.Forms.Binding)  _BindingsCollection[index];
        }        }
  


        [System.Runtime.InteropServices.DispId(2)]
        public bool IsReadOnly 
        {
            get {
                return _BindingsCollection.IsReadOnly;
            } 
        }
 

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSynchronized 
        {
            get {
                return _BindingsCollection.IsSynchronized;
            } 
        }
 

        /// <summary>
        /// Returns the raw synchronization object; SyncRoot_ below gives the same object as a
        /// ClrObject for callers that need the wrapped form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object SyncRoot 
        {
            get {
                return _BindingsCollection.SyncRoot;
            } 
        }
 

        [System.Runtime.InteropServices.DispId(5)]
        public global::VallaRel.ClrObject SyncRoot_ 
        {
            get {
                return (VallaRel.Common.ClrUtils.AsClrObject(_BindingsCollection.SyncRoot));
            } 
        }
  


        /// <summary>
        /// Wraps Event in a lambda that casts the framework event args to the VallaRel
        /// CollectionChangeEventArgs, and attaches the delegate returned by KeepHandler, keyed by
        /// event name, collection and Event; a null Event is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_CollectionChanging(global::VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            if(Event != null)
                _BindingsCollection.CollectionChanging += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanging", _BindingsCollection, Event, (sender, e) => Event(sender, (global::VallaRel.ComponentModel.CollectionChangeEventArgs)e));
     
        }

        /// <summary>
        /// Rebuilds the same kind of lambda and passes the same name, collection and Event to
        /// TakeHandler, detaching whatever delegate it returns; a null Event is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_CollectionChanging(global::VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            if(Event != null)
                _BindingsCollection.CollectionChanging -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanging", _BindingsCollection, Event, (sender, e) => Event(sender, (global::VallaRel.ComponentModel.CollectionChangeEventArgs)e));
     
        }

        /// <summary>
        /// Registers a raw callback for CollectionChanging under the event name string, which has
        /// to match the framework event name exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_CollectionChanging(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanging",_BindingsCollection, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes only the function pointer, so the DelphiObject given at registration plays no part
        /// in removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_CollectionChanging(System.IntPtr FunctionPointer)
        {
           global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanging",   _BindingsCollection, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer overload, with a managed delegate as the callback.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_CollectionChanging(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanging",   _BindingsCollection, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_CollectionChanging(System.Delegate ADelegate)
        {
             global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanging",   _BindingsCollection, ADelegate);
        }

        /// <summary>
        /// Same pattern as Add_CollectionChanging, with CollectionChanged as both the event and the
        /// key string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_CollectionChanged(global::VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            if(Event != null)
                _BindingsCollection.CollectionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _BindingsCollection, Event, (sender, e) => Event(sender, (global::VallaRel.ComponentModel.CollectionChangeEventArgs)e));
     
        }

        /// <summary>
        /// Mirror of Add_CollectionChanged; detaches the delegate that TakeHandler returns for this
        /// event name, collection and Event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_CollectionChanged(global::VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            if(Event != null)
                _BindingsCollection.CollectionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _BindingsCollection, Event, (sender, e) => Event(sender, (global::VallaRel.ComponentModel.CollectionChangeEventArgs)e));
     
        }

        /// <summary>
        /// Raw-pointer registration for CollectionChanged, keyed by the event name string and the
        /// wrapped collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Add_CollectionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged",_BindingsCollection, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by function pointer alone, as for CollectionChanging.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_CollectionChanged(System.IntPtr FunctionPointer)
        {
            global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged",   _BindingsCollection, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Add_CollectionChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            global::VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged",   _BindingsCollection, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_CollectionChanged(System.Delegate ADelegate)
        {
             global::VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged",   _BindingsCollection, ADelegate);
        }

        /// <summary>
        /// Copies the bindings into ar starting at index; bounds and element-type checks are left
        /// to the wrapped collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void CopyTo(global::System.Array ar, System.Int32 index)
        {
             _BindingsCollection.CopyTo((System.Array)ar, index);
        }

        /// <summary>
        /// Wraps the framework enumerator so the caller iterates through a VallaRel IEnumerator,
        /// not the raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public global::VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return (global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerator>(_BindingsCollection.GetEnumerator()));
        }

        /// <summary>
        /// The plain and underscore-suffixed pairs here and below return the same value, raw as
        /// object or wrapped as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object GetLifetimeService()
        {
            return _BindingsCollection.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public global::VallaRel.ClrObject GetLifetimeService_()
        {
            return (VallaRel.Common.ClrUtils.AsClrObject(_BindingsCollection.GetLifetimeService()));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object InitializeLifetimeService()
        {
            return _BindingsCollection.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public global::VallaRel.ClrObject InitializeLifetimeService_()
        {
            return (VallaRel.Common.ClrUtils.AsClrObject(_BindingsCollection.InitializeLifetimeService()));
        }

        /// <summary>
        /// Forwards requestedType unchanged and converts the framework ObjRef result to the
        /// VallaRel ObjRef through the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public global::VallaRel.Runtime.Remoting.ObjRef CreateObjRef(global::System.Type requestedType)
        {
            return (global::VallaRel.Runtime.Remoting.ObjRef) _BindingsCollection.CreateObjRef((System.Type)requestedType);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public override System.String ToString()
        {
            return _BindingsCollection.ToString();
        }

        /// <summary>
        /// Passes obj through UnwrapObject first, so the wrapped collection is compared with
        /// whatever that returns rather than with the wrapper passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public override bool Equals(object obj)
        {
            return _BindingsCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return _BindingsCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the wrapped collection, matching Equals, which also forwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public override System.Int32 GetHashCode()
        {
            return _BindingsCollection.GetHashCode();
        }

        /// <summary>
        /// The As methods wrap the same framework instance as one of its base or interface views,
        /// so no conversion or copy of the bindings happens here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public global::VallaRel.Windows.Forms.BaseCollection AsBaseCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Windows.Forms.BaseCollection>(_BindingsCollection);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public global::VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(_BindingsCollection);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public global::VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerable>(_BindingsCollection);
        }

        /// <summary>
        /// Hides object.GetType with new and reports the wrapped collection's runtime type,
        /// converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public new VallaRel.Type GetType()
        {
            return (global::System.Type)_BindingsCollection.GetType();
        }

        
        /// <summary>
        /// Calls base.GetType because GetType is hidden above, so this returns the runtime type of
        /// the wrapper object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public global::System.Type GetWrappedType()
        {
            return base.GetType();
        }
			
			
        /// <summary>
        /// Returns the wrapped framework instance as object, the same reference the implicit
        /// operator to the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object Unwrap()
        {
            return _BindingsCollection;
        }

        /// <summary>
        /// Hands the wrapped instance, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public IntPtr AsPointer()
        {
           return VallaRel.Common.ClrUtils.AsPointer(_BindingsCollection);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BindingsCollection);
        }
    }
}
