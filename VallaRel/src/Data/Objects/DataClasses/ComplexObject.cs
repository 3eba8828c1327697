/*
 * Exposes a System.Data.Objects.DataClasses.ComplexObject through a wrapper whose members forward
 * to the held instance. Its PropertyChanged and PropertyChanging events can be subscribed in three
 * ways. The first takes a VallaRel handler, which is adapted to a System delegate and tracked by
 * ClrEventCallbacks. The other two take a DelphiObject with either a function pointer or a
 * Delegate, and register it with ClrEventCallbacks under the event name and the wrapped object.
 * Implicit conversions and the As methods move between this wrapper, the System type,
 * StructuralObject and ClrObject.
 */
namespace VallaRel.Data.Objects.DataClasses
{
    using System;
    using System.ComponentModel.Composition;
    using System.Data.Objects.DataClasses;
    using System.Data.Services.Common;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Transactions;
    using System.Xml.Serialization;
    using VallaRel.Common;

    public class ComplexObject : IClrObject
    {
        /// <summary>
        /// The wrapped library object. Every forwarded member acts on it, and it is passed to
        /// ClrEventCallbacks as the source of every registration.
        /// </summary>
        private System.Data.Objects.DataClasses.ComplexObject _ComplexObject;

        public ComplexObject(System.Data.Objects.DataClasses.ComplexObject complexObject)
             => _ComplexObject = complexObject;

        /// <summary>
        /// Keeps what UnWrap yields for the ComplexObject type from a StructuralObject wrapper;
        /// AsStructuralObject goes the other way.
        /// </summary>
        public ComplexObject(StructuralObject structuralobject)
            : this(structuralobject.UnWrap<System.Data.Objects.DataClasses.ComplexObject>())
        { }

        public static implicit operator ComplexObject(System.Data.Objects.DataClasses.ComplexObject complexObject)
            => complexObject != null ? new ComplexObject(complexObject) : null;

        public static implicit operator System.Data.Objects.DataClasses.ComplexObject(ComplexObject complexObject)
            => complexObject?._ComplexObject;

        /// <summary>
        /// If the unwrapped value is not a ComplexObject, the cast throws InvalidCastException. A
        /// null value yields a wrapper around null.
        /// </summary>
        public static implicit operator ComplexObject(ClrObject rObject)
            => rObject != null ? new ComplexObject((System.Data.Objects.DataClasses.ComplexObject)rObject.UnwrapObject()) : null;

        public static implicit operator ClrObject(ComplexObject complexObject)
            => complexObject?._ComplexObject.AsClrObject();


        /// <summary>
        /// A null handler is ignored rather than subscribed. The event args are converted to the
        /// VallaRel type before the host handler runs.
        /// </summary>
        [DispId(0)]
        public void Add_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event)
        {
            // KeepHandler receives the event name, the source, the host handler and a new adapter
            // lambda. Whatever it returns is what gets subscribed, which need not be this lambda.
            if (Event != null)
                _ComplexObject.PropertyChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.PropertyChangedEventHandler>("PropertyChanged", _ComplexObject, Event, new System.ComponentModel.PropertyChangedEventHandler((sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.PropertyChangedEventArgs)e)));
        }

        [DispId(1)]
        public void Remove_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event)
        {
            // The lambda built here is a new closure that never equals the one subscribed earlier.
            // The -= therefore only takes effect if TakeHandler returns a delegate equal to the
            // one Add_PropertyChanged subscribed for this handler.
            if (Event != null)
                _ComplexObject.PropertyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.PropertyChangedEventHandler>("PropertyChanged", _ComplexObject, Event, new System.ComponentModel.PropertyChangedEventHandler((sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.PropertyChangedEventArgs)e)));
        }

        /// <summary>
        /// Does not subscribe to the event here. It hands the event name, the wrapped object,
        /// DelphiObject and the function pointer to ClrEventCallbacks.
        /// </summary>
        [DispId(2)]
        public void Add_PropertyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            => ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _ComplexObject, DelphiObject, FunctionPointer);

        /// <summary>
        /// Removal passes only the event name, the wrapped object and the function pointer;
        /// DelphiObject is not passed.
        /// </summary>
        [DispId(3)]
        public void Remove_PropertyChanged(IntPtr FunctionPointer)
            => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _ComplexObject, FunctionPointer);

        /// <summary>
        /// Works like the function-pointer overload, but with a managed Delegate as the callback.
        /// </summary>
        [DispId(4)]
        public void Add_PropertyChanged(IntPtr DelphiObject, Delegate ADelegate)
            => ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _ComplexObject, DelphiObject, ADelegate);

        [DispId(5)]
        public void Remove_PropertyChanged(Delegate ADelegate)
            => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _ComplexObject, ADelegate);
        [DispId(6)]
        public void Add_PropertyChanging(VallaRel.ComponentModel.PropertyChangingEventHandler Event)
        {
            // The cast of e uses the implicit conversion declared on the VallaRel
            // PropertyChangingEventArgs. It wraps non-null args in a new wrapper and maps null
            // args to null.
            if (Event != null)
                _ComplexObject.PropertyChanging += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.PropertyChangingEventHandler>("PropertyChanging", _ComplexObject, Event, new System.ComponentModel.PropertyChangingEventHandler((sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.PropertyChangingEventArgs)e)));
        }

        [DispId(7)]
        public void Remove_PropertyChanging(VallaRel.ComponentModel.PropertyChangingEventHandler Event)
        {
            // As with PropertyChanged, the -= only has an effect when TakeHandler returns a
            // delegate equal to the one subscribed for this handler.
            if (Event != null)
                _ComplexObject.PropertyChanging -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.PropertyChangingEventHandler>("PropertyChanging", _ComplexObject, Event, new System.ComponentModel.PropertyChangingEventHandler((sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.PropertyChangingEventArgs)e)));
        }

        [DispId(8)]
        public void Add_PropertyChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
            => ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanging", _ComplexObject, DelphiObject, FunctionPointer);

        [DispId(9)]
        public void Remove_PropertyChanging(IntPtr FunctionPointer)
            => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanging", _ComplexObject, FunctionPointer);

        [DispId(10)]
        public void Add_PropertyChanging(IntPtr DelphiObject, Delegate ADelegate)
            => ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanging", _ComplexObject, DelphiObject, ADelegate);

        [DispId(11)]
        public void Remove_PropertyChanging(Delegate ADelegate)
            => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanging", _ComplexObject, ADelegate);

        [DispId(12)]
        public override string ToString()
            => _ComplexObject.ToString();

        /// <summary>
        /// Equality is decided by the wrapped object's Equals on the unwrapped argument.
        /// GetHashCode comes from the same object, so both agree for wrappers of one instance.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
            => _ComplexObject.Equals(obj.UnwrapObject());

        [DispId(14)]
        public bool Equals(ClrObject obj)
            => _ComplexObject.Equals(obj.UnwrapObject());

        [DispId(15)]
        public override int GetHashCode()
            => _ComplexObject.GetHashCode();

        /// <summary>
        /// Rewraps the same instance as a StructuralObject, its base class in the library.
        /// </summary>
        [DispId(16)]
        public StructuralObject AsStructuralObject()
            => _ComplexObject.Wrap<StructuralObject>();

        [DispId(17)]
        public VallaRel.ComponentModel.INotifyPropertyChanging AsINotifyPropertyChanging()
            => _ComplexObject.Wrap<VallaRel.ComponentModel.INotifyPropertyChanging>();

        [DispId(18)]
        public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged()
            => _ComplexObject.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>();

        /// <summary>
        /// Hides object.GetType rather than overriding it. A call through a ComplexObject-typed
        /// reference returns the wrapped object's runtime type, while a call through object returns
        /// this wrapper's type.
        /// </summary>
        [DispId(19)]
        public VallaRel.Type GetType()
            => (Type)_ComplexObject.GetType();

        /// <summary>
        /// Returns the runtime type of this wrapper object, cast to Type.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
            => (Type)base.GetType();

        /// <summary>
        /// Returns the held reference itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [DispId(21)]
        public object Unwrap()
            => _ComplexObject;

        [DispId(22)]
        public VallaRel.IntPtr AsPointer()
            => _ComplexObject.AsPointer();

        [DispId(23)]
        public ClrObject AsClrObject()
            => _ComplexObject.AsClrObject();
    }
}
