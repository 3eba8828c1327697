/*
 * Exposes one System.Windows.Forms.ControlBindingsCollection to callers that reach it only through
 * COM dispatch IDs. Arguments arriving as VallaRel wrappers, such as bindable components, data
 * sources, null values, bindings and format providers, are unwrapped or cast back to their Windows
 * Forms types before being forwarded. Results that are interfaces or plain objects are wrapped
 * again through ClrUtils.Wrap or ClrUtils.AsClrObject. Event subscriptions go through the shared
 * ClrEventCallbacks.Instance registry, keyed by the event name and the wrapped collection, and
 * come in three forms: managed handlers, raw function pointers and delegates. Implicit conversions
 * let this wrapper, the Windows Forms collection and ClrObject stand in for one another, and each
 * one maps null to null.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace VallaRel.Windows.Forms
{
    using Collections;
    using VallaRel.Runtime.Remoting;
    using VallaRel.Common;
    using VallaRel.ComponentModel;
    using VallaRel.Runtime.Serialization;

    /// <summary>
    /// Wraps one Windows Forms ControlBindingsCollection so that callers outside .NET reach it
    /// through fixed DispIds. Every member forwards to the wrapped instance, which this class never
    /// replaces after construction.
    /// </summary>
    public class ControlBindingsCollection : IClrObject 
    {
        /// <summary>
        /// Every member dereferences this field without a null check. A wrapper built from a null
        /// collection, which the first constructor and the implicit conversion from ClrObject
        /// allow, throws NullReferenceException on its first use.
        /// </summary>
        private System.Windows.Forms.ControlBindingsCollection _ControlBindingsCollection;

        /// <summary>
        /// Stores the given collection as is. The BindingsCollection constructor, the conversion
        /// from the Windows Forms type and the conversion from ClrObject all end up here.
        /// </summary>
        public ControlBindingsCollection( System.Windows.Forms.ControlBindingsCollection controlBindingsCollection )
        {
            _ControlBindingsCollection = controlBindingsCollection;
        }

        /// <summary>
        /// Builds a new, empty bindings collection for the unwrapped component. Bindings that
        /// already sit on that component's own collection are not part of it.
        /// </summary>
        public ControlBindingsCollection( IBindableComponent control )
        {
            // UnWrap is asked for System.Windows.Forms.IBindableComponent, so the Windows Forms
            // constructor receives the real component rather than its interop wrapper.
            _ControlBindingsCollection = new System.Windows.Forms.ControlBindingsCollection( ClrUtils.UnWrap<System.Windows.Forms.IBindableComponent>( control ) );
        }

        /// <summary>
        /// Only works when the unwrapped BindingsCollection really is a ControlBindingsCollection,
        /// because UnWrap is asked for that type.
        /// </summary>
        public ControlBindingsCollection( BindingsCollection bindingscollection ) : this( ClrUtils.UnWrap<System.Windows.Forms.ControlBindingsCollection>( bindingscollection ) )
        {
        }

        public static implicit operator ControlBindingsCollection( System.Windows.Forms.ControlBindingsCollection controlBindingsCollection )
        {
            // Each conversion makes a new wrapper, so two wrappers of one collection are different
            // objects. Compare them with Equals, not by reference.
            return controlBindingsCollection != null ? new ControlBindingsCollection( controlBindingsCollection ) : null;
        }

        /// <summary>
        /// Returns the inner instance itself, so a round trip from the Windows Forms collection to
        /// a wrapper and back yields the very same collection object.
        /// </summary>
        public static implicit operator System.Windows.Forms.ControlBindingsCollection( ControlBindingsCollection controlBindingsCollection )
        {
            return controlBindingsCollection != null ? controlBindingsCollection._ControlBindingsCollection : null;
        }

        public static implicit operator ControlBindingsCollection( ClrObject rObject )
        {
            // The unwrapped object must be a ControlBindingsCollection, otherwise the cast throws
            // InvalidCastException. A null ClrObject gives null.
            return rObject != null ? new ControlBindingsCollection( (System.Windows.Forms.ControlBindingsCollection)ClrUtils.UnwrapObject(rObject) ) : null;
        }

        /// <summary>
        /// The ClrObject is built from the inner collection, so it refers to the Windows Forms
        /// object and not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject( ControlBindingsCollection controlBindingsCollection )
        {
            return controlBindingsCollection != null ? ClrUtils.AsClrObject(controlBindingsCollection._ControlBindingsCollection) : null;
        }

        #region Properties
        [DispId(0)]
        public IBindableComponent BindableComponent
        {
            get
            {
                // The Windows Forms component is passed through ClrUtils.Wrap, so callers receive
                // the interop IBindableComponent type rather than the Windows Forms interface.
                return ClrUtils.Wrap<IBindableComponent>( _ControlBindingsCollection.BindableComponent );
            }
        }

        [DispId(1)]
        public Control Control
        {
            get
            {
                // The explicit cast converts the Windows Forms Control returned by the collection
                // into the Control type named in this property's signature.
                return (Control)_ControlBindingsCollection.Control;
            }
        }

        [DispId(2)]
        public Binding this[string propertyName]
        {
            get
            {
                // The lookup is done by the Windows Forms indexer, and the result is cast to this
                // file's Binding type.
                return (Binding)_ControlBindingsCollection[propertyName];
            }
        }

        [DispId(3)]
        public System.Windows.Forms.DataSourceUpdateMode DefaultDataSourceUpdateMode
        {
            get
            {
                // Windows Forms uses this mode for bindings added without an explicit updateMode.
                // Here that means the Add overloads that take fewer than five arguments.
                return _ControlBindingsCollection.DefaultDataSourceUpdateMode;
            }

            set
            {
                _ControlBindingsCollection.DefaultDataSourceUpdateMode = value;
            }
        }

        [DispId(4)]
        public int Count
        {
            get
            {
                return _ControlBindingsCollection.Count;
            }
        }

        [DispId(5)]
        public Binding this[int index]
        {
            get
            {
                // This is the positional counterpart of the string indexer. An index outside 0 to
                // Count - 1 raises the exception thrown by the underlying collection.
                return (Binding)_ControlBindingsCollection[index];
            }
        }

        [DispId(6)]
        public bool IsReadOnly
        {
            get
            {
                return _ControlBindingsCollection.IsReadOnly;
            }
        }

        [DispId(7)]
        public bool IsSynchronized
        {
            get
            {
                return _ControlBindingsCollection.IsSynchronized;
            }
        }

        [DispId(8)]
        public object SyncRoot
        {
            get
            {
                return _ControlBindingsCollection.SyncRoot;
            }
        }

        /// <summary>
        /// SyncRoot is offered twice: as a plain object at DispId 8, and here as a ClrObject for
        /// callers that need that form. GetLifetimeService and InitializeLifetimeService follow the
        /// same pairing.
        /// </summary>
        [DispId(9)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_ControlBindingsCollection.SyncRoot);
            }
        }

        #endregion Properties

        #region _Events_
        
        [DispId(10)]
        public void Add_CollectionChanging( CollectionChangeEventHandler Event )
        {
            // A null handler is ignored. A lambda adapter is built around the interop handler and
            // handed to KeepHandler along with the event name, the wrapped collection and the
            // original handler, and whatever KeepHandler returns is what gets subscribed.
            if( Event != null )
                _ControlBindingsCollection.CollectionChanging += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanging", _ControlBindingsCollection, Event, new System.ComponentModel.CollectionChangeEventHandler( (sender, e) => Event( sender, e ) ));
        }

        [DispId(11)]
        public void Remove_CollectionChanging( CollectionChangeEventHandler Event )
        {
            // The adapter built here is a new closure and never equals the one built in Add, so
            // removal works only if TakeHandler, given the same handler, event name and
            // collection, returns the delegate that was subscribed.
            if( Event != null )
                _ControlBindingsCollection.CollectionChanging -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanging", _ControlBindingsCollection, Event, new System.ComponentModel.CollectionChangeEventHandler((sender, e) => Event(sender, e)));
        }

        [DispId(12)]
        public void Add_CollectionChanging( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            // The event is named as a string, so it must match the Windows Forms event name
            // exactly. The callback is registered against the wrapped collection, not this
            // wrapper, so any wrapper of the same collection can unregister it.
            ClrEventCallbacks.Instance.RegisterEventCallBack( "CollectionChanging", _ControlBindingsCollection, DelphiObject, FunctionPointer );
        }

        [DispId(13)]
        public void Remove_CollectionChanging( IntPtr FunctionPointer )
        {
            // Unregistering uses only the function pointer, together with the event name and the
            // wrapped collection, so it must be the same pointer given to Add_CollectionChanging.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CollectionChanging", _ControlBindingsCollection, FunctionPointer );
        }

        [DispId(14)]
        public void Add_CollectionChanging( IntPtr DelphiObject, Delegate ADelegate )
        {
            // This is the delegate counterpart of the pointer registration at DispId 12. It is
            // undone by passing the same Delegate to Remove_CollectionChanging at DispId 15.
            ClrEventCallbacks.Instance.RegisterEventCallBack( "CollectionChanging", _ControlBindingsCollection, DelphiObject, ADelegate );
        }

        [DispId(15)]
        public void Remove_CollectionChanging( Delegate ADelegate )
        {
            // The delegate must be the one given to Add_CollectionChanging at DispId 14, since
            // only it, the event name and the collection identify the registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CollectionChanging", _ControlBindingsCollection, ADelegate );
        }

        [DispId(16)]
        public void Add_CollectionChanged( CollectionChangeEventHandler Event )
        {
            // Mirrors DispId 10 for the CollectionChanged event. A null handler is ignored in the
            // same way.
            if( Event != null )
                _ControlBindingsCollection.CollectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _ControlBindingsCollection, Event, new System.ComponentModel.CollectionChangeEventHandler((sender, e) => Event(sender, e)));
        }

        [DispId(17)]
        public void Remove_CollectionChanged( CollectionChangeEventHandler Event )
        {
            // Subject to the same pairing with TakeHandler as Remove_CollectionChanging at DispId
            // 11.
            if( Event != null )
                _ControlBindingsCollection.CollectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _ControlBindingsCollection, Event, new System.ComponentModel.CollectionChangeEventHandler((sender, e) => Event(sender, e)));
        }

        [DispId(18)]
        public void Add_CollectionChanged( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            // Same registry as CollectionChanging, keyed here by the string "CollectionChanged".
            ClrEventCallbacks.Instance.RegisterEventCallBack( "CollectionChanged", _ControlBindingsCollection, DelphiObject, FunctionPointer );
        }

        [DispId(19)]
        public void Remove_CollectionChanged(IntPtr FunctionPointer )
        {
            // Pass the same pointer that was given to Add_CollectionChanged at DispId 18.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CollectionChanged", _ControlBindingsCollection, FunctionPointer );
        }

        [DispId(20)]
        public void Add_CollectionChanged( IntPtr DelphiObject, Delegate ADelegate )
        {
            // Delegate form of the CollectionChanged registration; undo it with DispId 21.
            ClrEventCallbacks.Instance.RegisterEventCallBack( "CollectionChanged", _ControlBindingsCollection, DelphiObject, ADelegate );
        }

        [DispId(21)]
        public void Remove_CollectionChanged(Delegate ADelegate )
        {
            // The delegate must be the one registered through DispId 20.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CollectionChanged", _ControlBindingsCollection, ADelegate );
        }

        #endregion

        #region Methods

        [DispId(22)]
        public void Add( Binding binding )
        {
            // The explicit cast turns the Binding wrapper back into a Windows Forms Binding before
            // it is added.
            _ControlBindingsCollection.Add( (System.Windows.Forms.Binding)binding );
        }

        [DispId(23)]
        public Binding Add( string propertyName, object dataSource, string dataMember )
        {
            // The data source is unwrapped first so that Windows Forms binds to the real object
            // and not to an interop wrapper. Each object and ClrObject overload below does the
            // same for dataSource and nullValue.
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember );
        }

        [DispId(24)]
        public Binding Add( string propertyName, ClrObject dataSource, string dataMember )
        {
            // The ClrObject overloads differ from the object ones only in their parameter types.
            // Both unwrap the data source and call the same Windows Forms overload.
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember );
        }

        [DispId(25)]
        public Binding Add( string propertyName, object dataSource, string dataMember, bool formattingEnabled )
        {
            // This overload gives no update mode, so the new binding takes
            // DefaultDataSourceUpdateMode, just as the three-argument overloads do.
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled );
        }

        [DispId(26)]
        public Binding Add( string propertyName, ClrObject dataSource, string dataMember, bool formattingEnabled )
        {
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled );
        }

        [DispId(27)]
        public Binding Add( string propertyName, object dataSource, string dataMember, bool formattingEnabled, System.Windows.Forms.DataSourceUpdateMode updateMode )
        {
            // From this overload on, the update mode is explicit and DefaultDataSourceUpdateMode
            // does not affect the new binding.
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled, updateMode );
        }

        [DispId(28)]
        public Binding Add( string propertyName, ClrObject dataSource, string dataMember, bool formattingEnabled, System.Windows.Forms.DataSourceUpdateMode updateMode )
        {
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled, updateMode );
        }

        [DispId(29)]
        public Binding Add( string propertyName, object dataSource, string dataMember, bool formattingEnabled, System.Windows.Forms.DataSourceUpdateMode updateMode, object nullValue )
        {
            // The nullValue is also unwrapped, so the value shown for a null source is the real
            // object rather than its wrapper.
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled, updateMode, ClrUtils.UnwrapObject( nullValue ) );
        }

        [DispId(30)]
        public Binding Add( string propertyName, ClrObject dataSource, string dataMember, bool formattingEnabled, System.Windows.Forms.DataSourceUpdateMode updateMode, ClrObject nullValue )
        {
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled, updateMode, ClrUtils.UnwrapObject( nullValue ) );
        }

        [DispId(31)]
        public Binding Add( string propertyName, object dataSource, string dataMember, bool formattingEnabled, System.Windows.Forms.DataSourceUpdateMode updateMode, object nullValue, string formatString )
        {
            // formatString is a plain string and is forwarded without unwrapping.
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled, updateMode, ClrUtils.UnwrapObject( nullValue ), formatString );
        }

        [DispId(32)]
        public Binding Add( string propertyName, ClrObject dataSource, string dataMember, bool formattingEnabled, System.Windows.Forms.DataSourceUpdateMode updateMode, ClrObject nullValue, string formatString )
        {
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled, updateMode, ClrUtils.UnwrapObject( nullValue ), formatString );
        }

        [DispId(33)]
        public Binding Add( string propertyName, object dataSource, string dataMember, bool formattingEnabled, System.Windows.Forms.DataSourceUpdateMode updateMode, object nullValue, string formatString, IFormatProvider formatInfo )
        {
            // The format provider is unwrapped to the System.IFormatProvider it carries before it
            // is passed on.
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled, updateMode, ClrUtils.UnwrapObject( nullValue ), formatString, ClrUtils.UnWrap<System.IFormatProvider>(formatInfo) );
        }

        [DispId(34)]
        public Binding Add( string propertyName, ClrObject dataSource, string dataMember, bool formattingEnabled, System.Windows.Forms.DataSourceUpdateMode updateMode, ClrObject nullValue, string formatString, IFormatProvider formatInfo )
        {
            return (Binding)_ControlBindingsCollection.Add( propertyName, ClrUtils.UnwrapObject( dataSource ), dataMember, formattingEnabled, updateMode, ClrUtils.UnwrapObject( nullValue ), formatString, ClrUtils.UnWrap<System.IFormatProvider>(formatInfo) );
        }

        [DispId(35)]
        public void Clear()
        {
            // Removes every binding on the wrapped collection, including those added through other
            // wrappers, because all wrappers share this one instance.
            _ControlBindingsCollection.Clear();
        }

        [DispId(36)]
        public void Remove( Binding binding )
        {
            // The cast hands Windows Forms the real Binding, which is the object that was stored
            // when the binding was added.
            _ControlBindingsCollection.Remove( (System.Windows.Forms.Binding)binding );
        }

        [DispId(37)]
        public void RemoveAt( int index )
        {
            // Indices count from zero in the same order used by the int indexer.
            _ControlBindingsCollection.RemoveAt( index );
        }

        [DispId(38)]
        public void CopyTo( Array ar, int index )
        {
            // The items copied into ar are Windows Forms Binding objects, not wrappers.
            _ControlBindingsCollection.CopyTo( ar, index );
        }

        [DispId(39)]
        public IEnumerator GetEnumerator()
        {
            // The enumerator is wrapped, so the items it yields come from the real collection and
            // are not converted to Binding wrappers.
            return ClrUtils.Wrap<IEnumerator>( _ControlBindingsCollection.GetEnumerator() );
        }

        [DispId(40)]
        public object GetLifetimeService()
        {
            // The Windows Forms collection inherits these remoting members from
            // MarshalByRefObject. The underscore variants return the same result as a ClrObject.
            return _ControlBindingsCollection.GetLifetimeService();
        }

        [DispId(41)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ControlBindingsCollection.GetLifetimeService());
        }

        [DispId(42)]
        public object InitializeLifetimeService()
        {
            return _ControlBindingsCollection.InitializeLifetimeService();
        }

        [DispId(43)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ControlBindingsCollection.InitializeLifetimeService());
        }

        [DispId(44)]
        public ObjRef CreateObjRef( Type requestedType )
        {
            // The explicit cast converts the returned remoting ObjRef to the ObjRef type in this
            // method's signature.
            return (ObjRef)_ControlBindingsCollection.CreateObjRef( requestedType );
        }

        [DispId(45)]
        public override string ToString()
        {
            // The text comes from the wrapped collection, so a wrapper prints the same as the
            // collection it holds.
            return _ControlBindingsCollection.ToString();
        }

        [DispId(46)]
        public override bool Equals( object obj )
        {
            // Equality is judged on the wrapped collections. A wrapper passed in is unwrapped
            // first, so two wrappers of one collection compare equal, and hashing follows the
            // wrapped object too.
            return _ControlBindingsCollection.Equals( ClrUtils.UnwrapObject( obj ) );
        }

        [DispId(47)]
        public bool Equals( ClrObject obj )
        {
            // The ClrObject variant unwraps its argument the same way before comparing.
            return _ControlBindingsCollection.Equals( ClrUtils.UnwrapObject( obj ) );
        }

        [DispId(48)]
        public override int GetHashCode()
        {
            // Delegated for the same reason as Equals, so the hash agrees with wrapper equality.
            return _ControlBindingsCollection.GetHashCode();
        }

        [DispId(49)]
        public BindingsCollection AsBindingsCollection()
        {
            // The same collection instance is passed to ClrUtils.Wrap, this time viewed as its
            // base BindingsCollection type.
            return ClrUtils.Wrap<BindingsCollection>(_ControlBindingsCollection);
        }

        [DispId(50)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // Gives the ICollection view of the same collection, for callers that work with the
            // general collection interface.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ControlBindingsCollection);
        }

        [DispId(51)]
        public IEnumerable AsIEnumerable()
        {
            // Gives the enumerable view, which is the same source that GetEnumerator at DispId 39
            // draws from.
            return ClrUtils.Wrap<IEnumerable>(_ControlBindingsCollection);
        }

        /// <summary>
        /// This hides object.GetType and reports the wrapped Windows Forms type. GetWrappedType
        /// below returns the wrapper's own type.
        /// </summary>
        [DispId(52)]
        public Type GetType()
        {
            return _ControlBindingsCollection.GetType();
        }

        [DispId(53)]
        public Type GetWrappedType()
        {
            // Calls base.GetType, so the result is this wrapper class, even though the name
            // suggests the wrapped type.
            return base.GetType();
        }

        [DispId(54)]
        public object Unwrap()
        {
            // Returns the inner collection itself, the same object that the implicit conversion to
            // the Windows Forms type yields.
            return _ControlBindingsCollection;
        }

        [DispId(55)]
        public IntPtr AsPointer()
        {
            // Both this method and AsClrObject pass the wrapped collection, not this wrapper, to
            // ClrUtils.
            return ClrUtils.AsPointer(_ControlBindingsCollection);
        }

        [DispId(56)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ControlBindingsCollection);
        }
        #endregion

    }
}
