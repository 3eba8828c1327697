/*
 * Wraps a System.Data.Objects.DataClasses.StructuralObject, the library base of the complex and
 * entity data classes, and forwards each member to the held instance. It offers the same event
 * surface as ComplexObject. PropertyChanged and PropertyChanging can be attached through a
 * VallaRel handler that ClrEventCallbacks adapts and tracks. They can also be registered with
 * ClrEventCallbacks as a DelphiObject plus either a function pointer or a Delegate. Unlike
 * ComplexObject, it has no constructor taking another wrapper.
 */
namespace VallaRel.Data.Objects.DataClasses
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Data.Objects.DataClasses;
    using System.Data.Services.Common;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Transactions;
    using VallaRel.Common;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.InteropServices;

    public class StructuralObject : IClrObject
    {
        /// <summary>
        /// The held library object; each forwarded call and each ClrEventCallbacks registration
        /// uses it as the target.
        /// </summary>
        private System.Data.Objects.DataClasses.StructuralObject _StructuralObject;
        public StructuralObject(System.Data.Objects.DataClasses.StructuralObject structuralObject)
             => _StructuralObject = structuralObject;

        public static implicit operator StructuralObject(System.Data.Objects.DataClasses.StructuralObject structuralObject)
            => structuralObject != null ? new StructuralObject(structuralObject) : null;

        public static implicit operator System.Data.Objects.DataClasses.StructuralObject(StructuralObject structuralObject)
            => structuralObject?._StructuralObject;

        /// <summary>
        /// Any StructuralObject subtype unwrapped from the ClrObject passes the cast, such as a
        /// library ComplexObject. Other types throw InvalidCastException.
        /// </summary>
        public static implicit operator StructuralObject(ClrObject rObject)
            => rObject != null ? new StructuralObject((System.Data.Objects.DataClasses.StructuralObject)rObject.UnwrapObject()) : null;

        public static implicit operator ClrObject(StructuralObject structuralObject)
            => structuralObject?._StructuralObject.AsClrObject();


        /// <summary>
        /// A null handler is skipped. Event args reach the host as the VallaRel wrapper type.
        /// </summary>
        [DispId(0)]
        public void Add_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event)
        {
            // The adapter lambda captures Event and turns the library args into the wrapper type.
            // Whatever KeepHandler returns for this event name, source and handler is what gets
            // attached.
            if (Event != null)
                _StructuralObject.PropertyChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.PropertyChangedEventHandler>("PropertyChanged", _StructuralObject, Event, new System.ComponentModel.PropertyChangedEventHandler((sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.PropertyChangedEventArgs)e)));
        }

        [DispId(1)]
        public void Remove_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event)
        {
            // The new closure built here cannot equal the one attached on add. Detaching therefore
            // depends on TakeHandler returning a delegate equal to that attached one.
            if (Event != null)
                _StructuralObject.PropertyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.PropertyChangedEventHandler>("PropertyChanged", _StructuralObject, Event, new System.ComponentModel.PropertyChangedEventHandler((sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.PropertyChangedEventArgs)e)));
        }

        /// <summary>
        /// No event is touched directly: the event name and source go to ClrEventCallbacks together
        /// with DelphiObject and the function pointer.
        /// </summary>
        [DispId(2)]
        public void Add_PropertyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            => ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _StructuralObject, DelphiObject, FunctionPointer);

        /// <summary>
        /// The matching removal identifies the callback by event name, source and function pointer;
        /// DelphiObject is not passed.
        /// </summary>
        [DispId(3)]
        public void Remove_PropertyChanged(IntPtr FunctionPointer)
            => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _StructuralObject, FunctionPointer);

        [DispId(4)]
        public void Add_PropertyChanged(IntPtr DelphiObject, Delegate ADelegate)
            => ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _StructuralObject, DelphiObject, ADelegate);

        [DispId(5)]
        public void Remove_PropertyChanged(Delegate ADelegate)
            => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _StructuralObject, ADelegate);

        [DispId(6)]
        public void Add_PropertyChanging(VallaRel.ComponentModel.PropertyChangingEventHandler Event)
        {
            // e goes through the implicit operator on the VallaRel PropertyChangingEventArgs. Null
            // args reach the handler as null, and any other args arrive as a new wrapper on each
            // raise.
            if (Event != null)
                _StructuralObject.PropertyChanging += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.PropertyChangingEventHandler>("PropertyChanging", _StructuralObject, Event, new System.ComponentModel.PropertyChangingEventHandler((sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.PropertyChangingEventArgs)e)));
        }

        [DispId(7)]
        public void Remove_PropertyChanging(VallaRel.ComponentModel.PropertyChangingEventHandler Event)
        {
            // Detaching follows the same rule as for PropertyChanged: it only takes effect if
            // TakeHandler hands back a delegate equal to the attached one.
            if (Event != null)
                _StructuralObject.PropertyChanging -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.PropertyChangingEventHandler>("PropertyChanging", _StructuralObject, Event, new System.ComponentModel.PropertyChangingEventHandler((sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.PropertyChangingEventArgs)e)));
        }

        [DispId(8)]
        public void Add_PropertyChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
            => ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanging", _StructuralObject, DelphiObject, FunctionPointer);

        [DispId(9)]
        public void Remove_PropertyChanging(IntPtr FunctionPointer)
            => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanging", _StructuralObject, FunctionPointer);

        [DispId(10)]
        public void Add_PropertyChanging(IntPtr DelphiObject, Delegate ADelegate)
            => ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanging", _StructuralObject, DelphiObject, ADelegate);

        [DispId(11)]
        public void Remove_PropertyChanging(Delegate ADelegate)
            => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanging", _StructuralObject, ADelegate);

        [DispId(12)]
        public override string ToString()
            => _StructuralObject.ToString();

        /// <summary>
        /// Both Equals overloads and GetHashCode defer to the held object, with the argument
        /// unwrapped first. Equality therefore follows the library object rather than wrapper
        /// identity.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
            => _StructuralObject.Equals(obj.UnwrapObject());

        [DispId(14)]
        public bool Equals(ClrObject obj)
            => _StructuralObject.Equals(obj.UnwrapObject());

        [DispId(15)]
        public override int GetHashCode()
            => _StructuralObject.GetHashCode();

        /// <summary>
        /// Returns the held object wrapped as the VallaRel INotifyPropertyChanging wrapper; the
        /// library StructuralObject implements that event interface.
        /// </summary>
        [DispId(16)]
        public VallaRel.ComponentModel.INotifyPropertyChanging AsINotifyPropertyChanging()
            => _StructuralObject.Wrap<VallaRel.ComponentModel.INotifyPropertyChanging>();

        [DispId(17)]
        public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged()
            => _StructuralObject.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>();

        /// <summary>
        /// Hides object.GetType, so the result depends on the static type used at the call. Through
        /// a StructuralObject reference, it reports the held object's runtime type, such as the
        /// concrete data class rather than StructuralObject.
        /// </summary>
        [DispId(18)]
        public VallaRel.Type GetType()
            => (Type)_StructuralObject.GetType();

        /// <summary>
        /// Reports this wrapper's runtime type instead of the held object's.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType()
            => (Type)base.GetType();

        /// <summary>
        /// Gives back the held reference, the same object the wrapper forwards to.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
            => _StructuralObject;

        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
            => _StructuralObject.AsPointer();

        [DispId(22)]
        public ClrObject AsClrObject()
            => _StructuralObject.AsClrObject();
    }
}
