/*
 * Wraps framework service-model objects (a DuplexClientBase<>, an IDuplexContextChannel, an
 * ExtensionCollection<> and an IExtensionCollection<>) in classes whose members carry DispId
 * numbers. The three generic wrappers adopt an existing object only after checking that its
 * runtime type is a constructed generic of the expected definition. They store it as a ClrObject,
 * record its first type argument as T, and forward every member to it by name and parameter types;
 * ExtensionCollection can also build a new instance from a type argument. The channel wrapper
 * instead keeps the framework interface itself and calls it directly. Implicit operators convert
 * to and from ClrObject with null mapping to null, and the As… methods re-wrap the same underlying
 * object under another wrapper type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

using VallaRel.Common;

using VallaRel.ServiceModel.Channels;

using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Wrapper around a DuplexClientBase&lt;T&gt; instance; T is read from the instance itself, and
    /// every member below forwards to it by name, so the wrapper holds no state beyond _instance
    /// and _t.
    /// </summary>
    public class GenericDuplexClientBase : IClrObject
    {
        /// <summary>
        /// The object instance that is being wrapped.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// The type of the generic in the generic type.
        /// </summary>
        private Type _t;

        /// <summary>
        /// All public constructors and the ClrObject conversion funnel into this one; paramName
        /// serves only to label the exceptions, so a caller sees which argument was rejected.
        /// </summary>
        internal GenericDuplexClientBase(object genericObject, string paramName)
        {
            // The null check has to precede GetType, which would otherwise throw a
            // NullReferenceException carrying no parameter name.
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();

            // Validate the object is a generic.
            if (!type.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }

            // The open definition DuplexClientBase<> is passed so that any constructed form can
            // qualify; a false result rejects the object with an ApplicationException rather than
            // an ArgumentException.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.ServiceModel.DuplexClientBase<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.DuplexClientBase<>'");
            }
            _instance = genericObject.AsClrObject();
            // Index 0 is the first generic argument of the runtime type: for an object of type
            // DuplexClientBase<IFoo>, T becomes IFoo.
            _t = (Type)type.GetGenericArguments()[0];
        }

        /// <summary>
        /// The argument is unwrapped first, so a caller may pass either a raw framework object or a
        /// wrapper that UnwrapObject reduces to one; the result must still pass every check above.
        /// </summary>
        public GenericDuplexClientBase(object genericObject) : this(genericObject.UnwrapObject(), "genericObject")
        {

        }

        /// <summary>
        /// A GenericClientBase is accepted only because its underlying object is unwrapped and
        /// revalidated; construction succeeds just when that object also passes the
        /// DuplexClientBase&lt;&gt; check.
        /// </summary>
        public GenericDuplexClientBase(GenericClientBase clientbase) : this(clientbase.UnwrapObject(), "clientbase")
        {

        }

        #region Constructors

        /// <summary>
        /// A null ClrObject yields a null wrapper instead of an exception; a non-null one is
        /// validated like any other input, with "CorObject" as the name in the error text.
        /// </summary>
        public static implicit operator GenericDuplexClientBase(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericDuplexClientBase(rObject.UnwrapObject(), "CorObject");
            }
            return null;
        }

        /// <summary>
        /// Returns the stored ClrObject field itself, so converting a wrapper back gives the same
        /// ClrObject it was built around.
        /// </summary>
        public static implicit operator ClrObject(GenericDuplexClientBase genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }

        #endregion Constructors

        #region Properties
        /// <summary>
        /// DispId sets the dispatch identifier that late-bound COM callers use to reach a member;
        /// within each class the ids run from 0 without gaps and must stay unique, and renumbering
        /// changes which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public Type T { get => _t; }
        
        /// <summary>
        /// Each property is read by name from the wrapped object on every access, so nothing is
        /// cached and values follow the client's current state; the requested result type is given
        /// as GetPropertyValue's type argument.
        /// </summary>
        [DispId(1)]
        public IDuplexContextChannel InnerDuplexChannel => _instance.GetPropertyValue<IDuplexContextChannel>("InnerDuplexChannel");
        
        [DispId(2)]
        public GenericChannelFactory ChannelFactory => _instance.GetPropertyValue<GenericChannelFactory>("ChannelFactory");
        
        [DispId(3)]
        public ClientCredentials ClientCredentials => _instance.GetPropertyValue<ClientCredentials>("ClientCredentials");
        
        /// <summary>
        /// State is requested as the framework CommunicationState enum directly rather than as a
        /// wrapper type.
        /// </summary>
        [DispId(4)]
        public System.ServiceModel.CommunicationState State => _instance.GetPropertyValue<System.ServiceModel.CommunicationState>("State");
        
        [DispId(5)]
        public IClientChannel InnerChannel => _instance.GetPropertyValue<IClientChannel>("InnerChannel");
        
        [DispId(6)]
        public ServiceEndpoint Endpoint => _instance.GetPropertyValue<ServiceEndpoint>("Endpoint");

        #endregion Properties
        
        #region Methods

        /// <summary>
        /// Open, Abort, Close and DisplayInitializationUI are invoked by name with no argument
        /// list, and any return value is discarded.
        /// </summary>
        [DispId(7)]
        public void Open()
        {
            _instance.InvokeMethod("Open");
            return;
        }

        [DispId(8)]
        public void Abort()
        {
            _instance.InvokeMethod("Abort");
            return;
        }

        [DispId(9)]
        public void Close()
        {
            _instance.InvokeMethod("Close");
            return;
        }

        [DispId(10)]
        public void DisplayInitializationUI()
        {
            _instance.InvokeMethod("DisplayInitializationUI");
            return;
        }

        #region Default Object methods

        [DispId(11)]
        public override string ToString()
        {
            // Forwarded to the wrapped object, so the text describes the DuplexClientBase
            // instance, not the wrapper.
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The parameter-type array pins the Equals(object) overload on the wrapped object, so
            // equality follows that object's rules rather than the wrapper's reference identity.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            // Same call as Equals(object): the ClrObject is matched against the object parameter
            // type, selecting the same overload.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, keeping it consistent with the forwarded
            // Equals.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Declared with new, so it hides object.GetType only when called through this class; there
        /// it reports the wrapped object's type, while a call through an object reference still
        /// reports the wrapper's type.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return _instance.GetType();
        }
        #endregion Default Object methods
        #endregion Methods

        #region Implicit methods

        /// <summary>
        /// This returns the object wrapped as a GenericClientBase - excellent starting point for understanding the object.
        /// </summary>
        [DispId(16)]
        public GenericClientBase AsGenericClientBase()
        {
            // Passes the ClrObject itself, whereas the other As… methods pass the raw object
            // obtained from Unwrap.
            return ClrUtils.Wrap<GenericClientBase>(_instance);
        }

        /// <summary>
        /// This returns the object wrapped as a ICommunicationObject - excellent starting point for understanding the object.
        /// </summary>
        [DispId(17)]
        public ICommunicationObject AsICommunicationObject()
        {
            // No interface check is made here; the raw object is handed straight to ClrUtils.Wrap.
            return ClrUtils.Wrap<ICommunicationObject>(Unwrap());
        }

        [DispId(18)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType on the wrapper, so this returns the runtime type of
            // the wrapper class itself, the counterpart of GetType, which reports the wrapped
            // object.
            return (Type)base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            // Delegates to ClrObject.Unwrap, giving the raw framework object that the As… methods
            // re-wrap.
            return _instance.Unwrap();
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            // Returns whatever _instance.AsClrObject yields, whereas the implicit operator returns
            // the field directly.
            return _instance.AsClrObject();
        }
        #endregion Implicit methods

    }

    /// <summary>
    /// Unlike the generic wrappers, this class stores the framework IDuplexContextChannel interface
    /// directly and calls its members without reflection; the constructor does no validation, so a
    /// null channel is stored as is and fails only when a member is used.
    /// </summary>
    public class IDuplexContextChannel : IClrObject
    {
        /// <summary>
        /// The object instance that is being wrapped.
        /// </summary>
        private System.ServiceModel.IDuplexContextChannel _IDuplexContextChannel;

        public IDuplexContextChannel(System.ServiceModel.IDuplexContextChannel iDuplexContextChannel)
        {
            _IDuplexContextChannel = iDuplexContextChannel;
        }

        public static implicit operator IDuplexContextChannel(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object does not
                // implement IDuplexContextChannel; a null ClrObject returns null before any cast.
                return new IDuplexContextChannel((System.ServiceModel.IDuplexContextChannel)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(IDuplexContextChannel iDuplexContextChannel)
        {
            if (iDuplexContextChannel != null)
            {
                // The stored channel is converted on each call, since this class keeps no
                // ClrObject field of its own.
                return iDuplexContextChannel._IDuplexContextChannel.AsClrObject();
            }
            return null;
        }
        /// <summary>
        /// Typed access to the raw channel for code in this assembly; Unwrap returns the same
        /// reference, but typed as object.
        /// </summary>
        internal System.ServiceModel.IDuplexContextChannel AsObject => _IDuplexContextChannel;

        #region Properties


        [DispId(0)]
        public bool AutomaticInputSessionShutdown { get => _IDuplexContextChannel.AutomaticInputSessionShutdown; set => _IDuplexContextChannel.AutomaticInputSessionShutdown = value; }

        [DispId(1)]
        public InstanceContext CallbackInstance { get => (InstanceContext)_IDuplexContextChannel.CallbackInstance; set => _IDuplexContextChannel.CallbackInstance = (System.ServiceModel.InstanceContext)value; }
        #endregion Properties

        #region Methods

        [DispId(2)]
        public IAsyncResult BeginCloseOutputSession(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The framework callback is a lambda that wraps the raw IAsyncResult before calling
            // the caller's delegate; a null callback is skipped by ?.Invoke, so the operation
            // still runs with no notification. State is unwrapped before it reaches the channel,
            // and the returned IAsyncResult is wrapped as well.
            return _IDuplexContextChannel.BeginCloseOutputSession(
                (System.TimeSpan)timeout,
                (ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); },
                state.UnwrapObject()).Wrap<IAsyncResult>();

        }

        [DispId(3)]
        public IAsyncResult BeginCloseOutputSession(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            // Identical to the object overload; only the static type of state differs, so a
            // ClrObject argument binds here instead.
            return _IDuplexContextChannel.BeginCloseOutputSession(
                (System.TimeSpan)timeout,
                (ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); },
                state.UnwrapObject()).Wrap<IAsyncResult>();

        }

        [DispId(4)]
        public void EndCloseOutputSession(IAsyncResult result)
        {
            // The argument is unwrapped to the framework IAsyncResult before EndCloseOutputSession
            // sees it, so it should wrap the result that BeginCloseOutputSession produced.
            _IDuplexContextChannel.EndCloseOutputSession(result.UnWrap<System.IAsyncResult>());
            return;
        }

        [DispId(5)]
        public void CloseOutputSession(TimeSpan timeout)
        {
            _IDuplexContextChannel.CloseOutputSession((System.TimeSpan)timeout);
            return;
        }
        #endregion Methods

        #region Implicit methods

        /// This returns the object wrapped as a IContextChannel - req by IChannel
        [DispId(6)]
        public IContextChannel AsIContextChannel()
        {
            // All As… methods wrap the same stored channel and differ only in the wrapper type
            // requested from Wrap.
            return _IDuplexContextChannel.Wrap<IContextChannel>();
        }

        /// This returns the object wrapped as a IChannel - req by ICommunicationObject
        [DispId(7)]
        public Channels.IChannel AsIChannel()
        {
            return _IDuplexContextChannel.Wrap<Channels.IChannel>();
        }

        /// This returns the object wrapped as a ICommunicationObject - excellent starting point for understanding the object.
        [DispId(8)]
        public ICommunicationObject AsICommunicationObject()
        {
            return _IDuplexContextChannel.Wrap<ICommunicationObject>();
        }

        [DispId(9)]
        public new Type GetType()
        {
            // Reports the runtime type of the stored channel implementation; with a null channel
            // this throws NullReferenceException.
            return (Type)_IDuplexContextChannel.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            // Returns the stored reference itself, with no unwrapping step.
            return _IDuplexContextChannel;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return _IDuplexContextChannel.AsPointer();
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _IDuplexContextChannel.AsClrObject();
        }
        #endregion Implicit methods
    }

    /// <summary>
    /// Wrapper for ExtensionCollection&lt;T&gt;. Besides adopting an existing instance, it can
    /// construct a new ExtensionCollection&lt;T&gt; from a type and constructor arguments.
    /// Item-typed members build their parameter types from T values at call time.
    /// </summary>
    public class GenericExtensionCollection : IClrObject
    {
        /// <summary>
        /// The object instance that is being wrapped.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// The type of the  in the generic type.
        /// </summary>
        private Type _t;

        /// <summary>
        /// Same validation sequence as the duplex client wrapper, against the open
        /// ExtensionCollection&lt;&gt; definition; for ExtensionCollection&lt;X&gt;, T becomes X.
        /// </summary>
        internal GenericExtensionCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();

            // Validate the object is a generic.
            if (!type.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(type, typeof(System.ServiceModel.ExtensionCollection<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.ExtensionCollection<>'");
            }
            _instance = genericObject.AsClrObject();
            _t = (Type)type.GetGenericArguments()[0];
        }

        public GenericExtensionCollection(object genericObject) : this(genericObject.UnwrapObject(), "genericObject")
        {

        }

        /// <summary>
        /// The list, collection, enumerable, extension-collection and synchronized-collection
        /// constructors all unwrap their argument and rerun the ExtensionCollection&lt;&gt; check,
        /// so they succeed only when the object behind the argument is such a collection.
        /// </summary>
        public GenericExtensionCollection(Collections.Generic.GenericIList list) : this(list.UnwrapObject(), "list")
        {

        }

        public GenericExtensionCollection(Collections.Generic.GenericICollection collection) : this(collection.UnwrapObject(), "collection")
        {

        }

        public GenericExtensionCollection(Collections.Generic.GenericIEnumerable enumerable) : this(enumerable.UnwrapObject(), "enumerable")
        {

        }

        public GenericExtensionCollection(GenericIExtensionCollection extensioncollection) : this(extensioncollection.UnwrapObject(), "extensioncollection")
        {

        }

        public GenericExtensionCollection(Collections.Generic.GenericSynchronizedCollection synchronizedcollection) : this(synchronizedcollection.UnwrapObject(), "synchronizedcollection")
        {

        }

        /// <summary>
        /// Creates a new collection instead of adopting one; the unwrapped owner becomes the single
        /// constructor argument.
        /// </summary>
        public GenericExtensionCollection(Type t, object owner)
        {
            CreateGenericExtensionCollection(t,
                owner.UnwrapObject());
        }

        public GenericExtensionCollection(Type t, ClrObject owner)
        {
            CreateGenericExtensionCollection(t,
                owner.UnwrapObject());
        }

        /// <summary>
        /// Owner and syncRoot are passed in that order, so Activator must find a two-parameter
        /// constructor on the constructed collection type.
        /// </summary>
        public GenericExtensionCollection(Type t, object owner, object syncRoot)
        {
            CreateGenericExtensionCollection(t,
                owner.UnwrapObject(),
                syncRoot.UnwrapObject());
        }

        public GenericExtensionCollection(Type t, ClrObject owner, ClrObject syncRoot)
        {
            CreateGenericExtensionCollection(t,
                owner.UnwrapObject(),
                syncRoot.UnwrapObject());
        }
        public static implicit operator GenericExtensionCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A null ClrObject gives null; otherwise the object is validated, with "CorObject"
                // as the name in any error.
                return new GenericExtensionCollection(rObject.UnwrapObject(), "CorObject");
            }
            return null;
        }

        public static implicit operator ClrObject(GenericExtensionCollection genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }

        #region Properties
        /// <summary>
        /// T is either the first generic argument of an adopted instance or the t given to a
        /// creating constructor; CopyTo builds its array type from it.
        /// </summary>
        [DispId(0)]
        public Type T { get => _t; }
        /// <summary>
        /// Read by name on every access, so it tracks additions and removals made elsewhere.
        /// </summary>
        [DispId(1)]
        public int Count => _instance.GetPropertyValue<int>("Count");

        [DispId(2)]
        public object SyncRoot => _instance.GetPropertyValue<object>("SyncRoot");

        /// <summary>
        /// Reads the same property as SyncRoot but requests a ClrObject; the trailing underscore is
        /// needed because C# cannot overload on return type alone.
        /// </summary>
        [DispId(3)]
        public ClrObject SyncRoot_ => _instance.GetPropertyValue<ClrObject>("SyncRoot");

        [DispId(4)]
        public GenericIExtension this[int index]
        {
            // Looks up the Item indexer whose single parameter is int and passes the index as the
            // indexer arguments; the element is requested as a GenericIExtension.
            get => _instance.GetPropertyValue<GenericIExtension>(
                    "Item",
                    ClrUtils.CreateTypeArray(typeof(int)),
                    (object)new object[] { index });
            // The setter passes the value before the index array, the reverse of the indexer's own
            // parameter order.
            set => _instance.SetPropertyValue(
                    "Item",
                    ClrUtils.CreateTypeArray(typeof(int)),
                    value,
                    new object[] { index });
        }
        #endregion Properties

        /// <summary>
        /// MakeGenericType closes the open type over t (t = X gives ExtensionCollection&lt;X&gt;)
        /// and throws ArgumentException if t breaks the type parameter's constraint, before
        /// anything is created. Every constructor here passes at least the owner, so args always
        /// has an element and the else branch serves only an empty list. _t is set last, so a
        /// failing creation leaves it unset.
        /// </summary>
        private void CreateGenericExtensionCollection(Type t, params object[] args)
        {
            // Create a object for the generic Type.
            // Also pass in the args.
            System.Type constructedListType = typeof(System.ServiceModel.ExtensionCollection<>).MakeGenericType((System.Type)t);
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(constructedListType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(constructedListType));
            }
            _t = t;
        }

        #region Methods

        /// <summary>
        /// Find and Find_ make the same call with no type argument or parameter types, differing
        /// only in whether the result is requested as object or ClrObject.
        /// </summary>
        [DispId(5)]
        public object Find()
        {
            return _instance.InvokeMethod<object>("Find");
        }

        [DispId(6)]
        public ClrObject Find_()
        {
            return _instance.InvokeMethod<ClrObject>("Find");
        }

        [DispId(7)]
        public Collections.ObjectModel.GenericCollection FindAll()
        {
            // The result is requested as a GenericCollection wrapper rather than a raw collection.
            return _instance.InvokeMethod<Collections.ObjectModel.GenericCollection>("FindAll");
        }

        [DispId(8)]
        public void Add(GenericIExtension item)
        {
            // The parameter type is IExtension<> closed over the item's own T, so an item with T =
            // X looks up Add(IExtension<X>); item must not be null, because item.T is read before
            // the call.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.IExtension<>).MakeGenericType((System.Type)item.T)), item);
            return;
        }

        [DispId(9)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
            return;
        }

        [DispId(10)]
        public void CopyTo(GenericArray array, int index)
        {
            // Unlike Add, the array type comes from the collection's _t: with _t = X the call
            // looks for CopyTo(IExtension<X>[], int), where index is the starting position in the
            // target array.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.IExtension<>).MakeGenericType((System.Type)_t).MakeArrayType(), typeof(int)), array, index);
            return;
        }

        [DispId(11)]
        public bool Contains(GenericIExtension item)
        {
            // Contains, IndexOf, Insert and Remove all derive their parameter type from item.T the
            // same way Add does, with the same requirement that item is not null.
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.IExtension<>).MakeGenericType((System.Type)item.T)), item);
        }

        [DispId(12)]
        public Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<Collections.Generic.GenericIEnumerator>("GetEnumerator");
        }

        [DispId(13)]
        public int IndexOf(GenericIExtension item)
        {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.IExtension<>).MakeGenericType((System.Type)item.T)), item);
        }

        [DispId(14)]
        public void Insert(int index, GenericIExtension item)
        {
            // int is listed before the extension type, matching the order in which index and item
            // are passed.
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), typeof(System.ServiceModel.IExtension<>).MakeGenericType((System.Type)item.T)), index, item);
            return;
        }

        [DispId(15)]
        public bool Remove(GenericIExtension item)
        {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.IExtension<>).MakeGenericType((System.Type)item.T)), item);
        }

        [DispId(16)]
        public void RemoveAt(int index)
        {
            // Only the int parameter type is needed, so RemoveAt does not depend on T or on any
            // item.
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), index);
            return;
        }

        #region Default Object methods

        [DispId(17)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(18)]
        public override bool Equals(object obj)
        {
            // Pins Equals(object) on the wrapped collection, so comparison follows that
            // collection's equality.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(20)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(21)]
        public new Type GetType()
        {
            // Hides object.GetType for calls made through this class and reports the wrapped
            // collection's type.
            return _instance.GetType();
        }
        #endregion Default Object methods
        #endregion Methods

        #region Implicit methods

        /// This returns the object wrapped as a GenericSynchronizedCollection - excellent starting point for understanding the object.
        [DispId(22)]
        public Collections.Generic.GenericSynchronizedCollection AsGenericSynchronizedCollection()
        {
            // Passes _instance directly, while the other collection views wrap the raw object from
            // Unwrap.
            return ClrUtils.Wrap<Collections.Generic.GenericSynchronizedCollection>(_instance);
        }

        /// This returns the object wrapped as a GenericIList - req by GenericSynchronizedCollection
        [DispId(23)]
        public Collections.Generic.GenericIList AsGenericIList()
        {
            return ClrUtils.Wrap<Collections.Generic.GenericIList>(Unwrap());
        }

        /// This returns the object wrapped as a GenericICollection - req by GenericIList
        [DispId(24)]
        public Collections.Generic.GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<Collections.Generic.GenericICollection>(Unwrap());
        }

        /// This returns the object wrapped as a GenericIEnumerable - req by GenericICollection
        [DispId(25)]
        public Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(Unwrap());
        }

        /// This returns the object wrapped as a IEnumerable - req by IList
        [DispId(26)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(Unwrap());
        }

        /// This returns the object wrapped as a IList - req by GenericSynchronizedCollection
        [DispId(27)]
        public Collections.IList AsIList()
        {
            return ClrUtils.Wrap<Collections.IList>(Unwrap());
        }

        /// This returns the object wrapped as a ICollection - req by IList
        [DispId(28)]
        public Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<Collections.ICollection>(Unwrap());
        }

        [DispId(29)]
        public GenericIExtensionCollection AsGenericIExtensionCollection()
        {
            return ClrUtils.Wrap<GenericIExtensionCollection>(Unwrap());
        }

        [DispId(30)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own runtime type, not the collection's.
            return (Type)base.GetType();
        }

        [DispId(31)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(32)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion Implicit methods

    }
    /// <summary>
    /// Wrapper for an IExtensionCollection&lt;T&gt; object, exposing only Find, FindAll and
    /// collection views. The generic argument is recorded as T when the object is adopted.
    /// </summary>
    public class GenericIExtensionCollection : IClrObject
    {
        /// <summary>
        /// The object instance that is being wrapped.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// The type of the  in the generic type.
        /// </summary>
        private Type _t;

        /// <summary>
        /// The checks run on the object's runtime type, with ClrUtils.ValidateGenericType given the
        /// open IExtensionCollection&lt;&gt; definition.
        /// </summary>
        internal GenericIExtensionCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();

            // Validate the object is a generic.
            if (!type.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(type, typeof(System.ServiceModel.IExtensionCollection<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.IExtensionCollection<>'");
            }
            _instance = genericObject.AsClrObject();
            _t = (Type)type.GetGenericArguments()[0];
        }

        public GenericIExtensionCollection(object genericObject) : this(genericObject.UnwrapObject(), "genericObject")
        {

        }

        /// <summary>
        /// Collection and enumerable wrappers are unwrapped and revalidated, so they qualify only
        /// when the underlying object passes the IExtensionCollection&lt;&gt; check.
        /// </summary>
        public GenericIExtensionCollection(Collections.Generic.GenericICollection collection) : this(collection.UnwrapObject(), "collection")
        {

        }

        public GenericIExtensionCollection(Collections.Generic.GenericIEnumerable enumerable) : this(enumerable.UnwrapObject(), "enumerable")
        {

        }

        public static implicit operator GenericIExtensionCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Null maps to null; otherwise validation runs with "CorObject" labelling any
                // error.
                return new GenericIExtensionCollection(rObject.UnwrapObject(), "CorObject");
            }
            return null;
        }

        public static implicit operator ClrObject(GenericIExtensionCollection genericObj)
        {
            if (genericObj != null)
            {
                // Returns the stored ClrObject field itself rather than a new wrapper.
                return genericObj._instance;
            }
            return null;
        }

        #region Properties
        [DispId(0)]
        public Type T { get => _t; }
        #endregion Properties

        #region Methods

        [DispId(1)]
        public object Find()
        {
            // Invoked by name with no type argument; Find_ repeats the call but requests a
            // ClrObject result.
            return _instance.InvokeMethod<object>("Find");
        }

        [DispId(2)]
        public ClrObject Find_()
        {
            return _instance.InvokeMethod<ClrObject>("Find");
        }

        [DispId(3)]
        public Collections.ObjectModel.GenericCollection FindAll()
        {
            return _instance.InvokeMethod<Collections.ObjectModel.GenericCollection>("FindAll");
        }

        #endregion Methods

        #region Implicit methods

        [DispId(4)]
        public Collections.Generic.GenericICollection AsGenericICollection()
        {
            // Each view wraps the raw object from Unwrap under a different wrapper type.
            return ClrUtils.Wrap<Collections.Generic.GenericICollection>(Unwrap());
        }

        /// This returns the object wrapped as a GenericIEnumerable - req by GenericICollection
        [DispId(5)]
        public Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(Unwrap());
        }

        /// This returns the object wrapped as a IEnumerable - req by IList
        [DispId(6)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(Unwrap());
        }

        [DispId(7)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped object's type for calls made through
            // this class.
            return _instance.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own runtime type, the counterpart of GetType.
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion Implicit methods

    }
}
