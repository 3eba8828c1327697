/*
 * Wraps a DataServiceCollection<T> whose element type is known only at run time, so that a
 * dispatch-based native host can use it. An instance comes from one of two paths. The internal
 * constructor validates and adopts a collection that already exists, while the remaining
 * constructors build a new one through CreateGenericDataServiceCollection, which closes the open
 * generic over a Type and calls Activator. Both paths leave _instance and _t set. Most members
 * then forward by name to _instance through the ClrObject reflection helpers, and _t builds the
 * parameter type arrays that pick one overload among several of the same name. Event members route
 * to the shared ClrEventCallbacks registry, keyed by event name and the unwrapped collection.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using DWORD = System.UInt32;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using Collections = VallaRel.Collections;
using Generic = VallaRel.Collections.Generic;
using ObjectModel = VallaRel.Collections.ObjectModel;
using Specialized = VallaRel.Collections.Specialized;

namespace VallaRel.Data.Services.Client
{
    #region Type Definitions
    /// <summary>
    /// Wrapper for a DataServiceCollection&lt;T&gt; whose T is fixed only at run time. Every member
    /// is reached by reflection on _instance, and _t holds T for selecting overloads.
    /// </summary>
    public class GenericDataServiceCollection : IClrObject
    {

        #region Class Declaration
        /// <summary>
        /// Handle to the underlying collection. Property reads, method calls and event
        /// registrations all go through it. In the shown code it is assigned only during
        /// construction.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type of the collection, taken from the first generic argument or from the Type
        /// given to CreateGenericDataServiceCollection. Every T-typed overload lookup below is
        /// built from it, so it must match the collection's real type argument.
        /// </summary>
        private Type _t;
        #endregion Class Declaration

        #region Private internal helper methods
        /// <summary>
        /// Shared by the wrapping constructors. It accepts only a constructed
        /// DataServiceCollection&lt;T&gt;; a null, non-generic or other generic object throws,
        /// naming paramName.
        /// </summary>
        internal GenericDataServiceCollection(object genericObject, string paramName)
        {
            // paramName names the caller's own argument, for example "list" or "collection", so
            // the exception points at what the host actually passed.
            if(genericObject == null)
                throw new System.ArgumentNullException(paramName);

            // The check runs on the runtime type of the object. A non-generic class derived from a
            // collection therefore fails the IsGenericType test even if its base is generic.
            System.Type t = genericObject.GetType();
            // These failures throw ApplicationException, not ArgumentException, so a caller that
            // catches only argument exceptions will not catch them.
            if(t.IsGenericType == false)
                throw new System.ApplicationException(paramName + " is not a generic type");
            
            // The open definition is passed because T is not known until the type arguments are
            // read on the next steps.
            if(ClrUtils.ValidateGenericType(t, typeof(System.Data.Services.Client.DataServiceCollection<>)) == false)
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Client.DataServiceCollection<>'");
            
            // _instance is assigned before _t. Neither step here can throw on a validated generic
            // type, so a successful return always leaves both fields set.
            _instance = genericObject.AsClrObject();
            // Only a single type argument is read here. Overload lookups below use it as the
            // element type.
            _t = (Type)t.GetGenericArguments()[0];
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The argument is unwrapped before validation, so a wrapper around a collection is
        /// accepted as well as the raw collection.
        /// </summary>
        public GenericDataServiceCollection(object genericObject)
            : this(genericObject.UnwrapObject(), "genericObject")
        {
        }
        
        /// <summary>
        /// Each interface-view constructor unwraps its view and still goes through the same
        /// DataServiceCollection check. The view type widens what the host can hand in, but not
        /// what is accepted: the object underneath must already be a
        /// DataServiceCollection&lt;T&gt;.
        /// </summary>
        public GenericDataServiceCollection(Generic.GenericIList list)
            : this(list.UnwrapObject(), "list")
        {
        }
        
        public GenericDataServiceCollection(Generic.GenericICollection collection)
            : this(collection.UnwrapObject(), "collection")
        {
        }
        
        public GenericDataServiceCollection(Generic.GenericIReadOnlyList readonlylist)
            : this(readonlylist.UnwrapObject(), "readonlylist")
        {
        }
        
        public GenericDataServiceCollection(Generic.GenericIReadOnlyCollection readonlycollection)
            : this(readonlycollection.UnwrapObject(), "readonlycollection")
        {
        }
        
        public GenericDataServiceCollection(ObjectModel.GenericObservableCollection observablecollection)
            : this(observablecollection.UnwrapObject(), "observablecollection")
        {
        }
        
        /// <summary>
        /// No arguments are passed, so CreateGenericDataServiceCollection takes its parameterless
        /// branch. This is the only constructor that reaches that branch.
        /// </summary>
        public GenericDataServiceCollection(Type t)
        {
            CreateGenericDataServiceCollection(t);
        }
        
        /// <summary>
        /// T is taken from the sequence, and the items become the constructor argument of the new
        /// collection.
        /// </summary>
        public GenericDataServiceCollection(Generic.GenericIEnumerable items)
         {
            // Activator binds the constructor by the runtime type of the unwrapped sequence. If no
            // constructor of DataServiceCollection<T> accepts that object for the T given by
            // items.T, Activator throws MissingMethodException.
            CreateGenericDataServiceCollection(
                items.T,
                new object[] {
                    items.UnwrapObject()
                }
            );
        }
        
        /// <summary>
        /// The second argument extends the match to the constructor taking a sequence and a
        /// TrackingMode. The items still decide T.
        /// </summary>
        public GenericDataServiceCollection(Generic.GenericIEnumerable items, System.Data.Services.Client.TrackingMode trackingMode)
         {
            CreateGenericDataServiceCollection(
                items.T,
                new object[] {
                    items.UnwrapObject(),
                    trackingMode.UnwrapObject()
                }
            );
        }
        
        /// <summary>
        /// The context is unwrapped because the reflected constructor expects the client
        /// DataServiceContext, not its wrapper.
        /// </summary>
        public GenericDataServiceCollection(Type t, DataServiceContext context)
         {
            // No items are passed, so the new collection is not loaded from any sequence. The
            // caller's t alone fixes the element type.
            CreateGenericDataServiceCollection(
                t,
                new object[] {
                    context.UnwrapObject()
                }
            );
        }
        
        /// <summary>
        /// Argument order must follow the target constructor's parameter order, because Activator
        /// picks the overload from these runtime values.
        /// </summary>
        public GenericDataServiceCollection(Type t, DataServiceContext context, string entitySetName, GenericFunc2 entityChangedCallback, GenericFunc2 collectionChangedCallback)
         {
            // Activator binds by runtime argument types. The unwrapped callbacks must therefore be
            // the delegate types the client constructor declares, or no constructor binds.
            CreateGenericDataServiceCollection(
                t,
                new object[] {
                    context.UnwrapObject(),
                    entitySetName,
                    entityChangedCallback.UnwrapObject(),
                    collectionChangedCallback.UnwrapObject()
                }
            );
        }
        
        public GenericDataServiceCollection(Generic.GenericIEnumerable items, System.Data.Services.Client.TrackingMode trackingMode, string entitySetName, GenericFunc2 entityChangedCallback, GenericFunc2 collectionChangedCallback)
         {
            // This is the same five-value shape as the constructor above, with the sequence and
            // tracking mode replacing the explicit Type and context. T comes from the sequence.
            CreateGenericDataServiceCollection(
                items.T,
                new object[] {
                    items.UnwrapObject(),
                    trackingMode.UnwrapObject(),
                    entitySetName,
                    entityChangedCallback.UnwrapObject(),
                    collectionChangedCallback.UnwrapObject()
                }
            );
        }
        
        /// <summary>
        /// The context comes first here, unlike the items-first overload above. Swapping them would
        /// bind no constructor.
        /// </summary>
        public GenericDataServiceCollection(DataServiceContext context, Generic.GenericIEnumerable items, System.Data.Services.Client.TrackingMode trackingMode, string entitySetName, GenericFunc2 entityChangedCallback, GenericFunc2 collectionChangedCallback)
         {
            // T still comes from items.T even though the context is the first argument.
            CreateGenericDataServiceCollection(
                items.T,
                new object[] {
                    context.UnwrapObject(),
                    items.UnwrapObject(),
                    trackingMode.UnwrapObject(),
                    entitySetName,
                    entityChangedCallback.UnwrapObject(),
                    collectionChangedCallback.UnwrapObject()
                }
            );
        }
        #endregion

        #region Overloaded Operators
        /// <summary>
        /// Going through the validating constructor means a ClrObject holding anything other than a
        /// DataServiceCollection&lt;T&gt; throws instead of producing a broken wrapper.
        /// </summary>
        public static implicit operator GenericDataServiceCollection (ClrObject rObject)
        {
            // Validation errors raised through this operator name the parameter "CorObject".
            if (rObject != null)
                return new GenericDataServiceCollection(rObject.UnwrapObject(), "CorObject");
            else
                return null;
        }
        
        /// <summary>
        /// Returns the held ClrObject itself, not a copy, so both refer to the same underlying
        /// collection.
        /// </summary>
        public static implicit operator ClrObject (GenericDataServiceCollection genericObj) 
        {
            // A null wrapper converts to a null ClrObject, so the host receives a null handle
            // rather than an empty one.
            if (genericObj != null)
                return genericObj._instance;
            else
                return null;
        }
        #endregion

        
        /// <summary>
        /// Returns the stored element type directly, with no reflective call, so reading it never
        /// touches the collection.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }
        
        [DispId(1)]
        public GenericDataServiceQueryContinuation Continuation
        {
            get
            {
                // The type argument of GetPropertyValue makes the helper return the continuation
                // already converted to its wrapper type.
                return _instance.GetPropertyValue<GenericDataServiceQueryContinuation>("Continuation");
            }
            set
            {
                // Converted to ClrObject so the reflected setter receives the underlying
                // continuation object.
                _instance.SetPropertyValue("Continuation", (ClrObject)value);
            }
        }
        
        [DispId(2)]
        public int Count
        {
            get
            {
                // Count is read by name on the runtime collection, so it reflects the current
                // number of items at each call.
                return _instance.GetPropertyValue<int>("Count");
            }
        }
        
        /// <summary>
        /// The indexer is typed object because T is not known at compile time. The host receives
        /// the element as the helper returns it.
        /// </summary>
        [DispId(3)]
        public object this[int index]
        {
            get
            {
                // The indexer is looked up by name "Item" with an int parameter list to pick the
                // positional indexer.
                return _instance.GetPropertyValue<object>
                    (
                        "Item",
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), 
                        new object[] { index }
                    );
            }
            set
            {
                // SetPropertyValue takes the new value before the index arguments. Swapping them
                // would send the int as the value.
                _instance.SetPropertyValue
                    (
                        "Item", 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), 
                        value, 
                        new object[] { index }
                    );
            }
        }
        
        /// <summary>
        /// Binds a managed handler to the wrapped collection's CollectionChanged. Remove it with
        /// the same delegate instance.
        /// </summary>
        [DispId(4)]
        public void Add_CollectionChanged(Specialized.NotifyCollectionChangedEventHandler Event)
        {
            // The managed-handler path records a null native object. Only the delegate identifies
            // this registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _instance.UnwrapObject(),  (IntPtr) null, (Delegate)Event);
        }

        [DispId(5)]
        public void Remove_CollectionChanged(Specialized.NotifyCollectionChangedEventHandler Event)
        {
            // Removal looks the handler up by the delegate instance, so a new delegate built
            // around the same method may not match the one registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _instance.UnwrapObject(), (Delegate)Event);
        }
        
        
        /// <summary>
        /// Binds a native callback. The two pointers are passed as is to the event registry, and
        /// removal is keyed by FunctionPointer alone.
        /// </summary>
        [DispId(6)]
        public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _instance.UnwrapObject(), DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pass the same FunctionPointer that was given to Add_CollectionChanged. The native object
        /// pointer plays no part in removal.
        /// </summary>
        [DispId(7)]
        public void Remove_CollectionChanged(IntPtr  FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _instance.UnwrapObject(), FunctionPointer);
        }

        /// <summary>
        /// Registers a delegate together with a native object pointer. It is removed through the
        /// delegate-only overload at dispatch id 9.
        /// </summary>
        [DispId(8)]
        public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _instance.UnwrapObject(), DelphiObject, ADelegate);
        }
        
        [DispId(9)]
        public void Remove_CollectionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _instance.UnwrapObject(), ADelegate);
        }

        /// <summary>
        /// Closes DataServiceCollection&lt;&gt; over t and constructs it with args. With no args
        /// the parameterless constructor is used. _instance is set before _t, so an exception from
        /// Activator leaves both unset.
        /// </summary>
        void CreateGenericDataServiceCollection(Type t, params object[] args)
        {
            // Closes the open DataServiceCollection definition over t. The constructors pass an
            // explicit object array, and with params that array becomes the argument list itself
            // rather than a single argument.
            System.Type genericType = (typeof(System.Data.Services.Client.DataServiceCollection<>)).MakeGenericType((System.Type)t);
            // An empty args array takes the parameterless branch. Any non-empty array lets
            // Activator choose the constructor from the runtime types of its elements.
            if(args.Length > 0)
                _instance = new ClrObject( System.Activator.CreateInstance(genericType, args) );
            else
                _instance = new ClrObject( System.Activator.CreateInstance(genericType) );
            // _t is written only after Activator succeeds, so a failed construction leaves no
            // element type behind.
            _t = t;
        }

        [DispId(10)]
        public void Load(Generic.GenericIEnumerable items)
        {
            // The overload is chosen by IEnumerable<T> built from the items' own T. Items of a
            // different T do not match the collection's IEnumerable<_t> overload.
            _instance.InvokeMethod(
                                    "Load", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType((System.Type)items.T) 
                                        }), 
                                    new object[] {
                                        items
                                    }
                                    );
        }
        
        /// <summary>
        /// The item must be an instance of _t. The lookup builds the signature Load(T), and the
        /// item is passed to that method as it is.
        /// </summary>
        [DispId(11)]
        public void Load(object item)
        {
            // Selecting by _t picks the single-entity Load rather than the sequence overload.
            _instance.InvokeMethod(
                                    "Load", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            (System.Type)this._t
                                        }), 
                                    new object[] {
                                        item
                                    }
                                    );
        }
        
        /// <summary>
        /// Same lookup as the object form, for hosts that hold the entity as a ClrObject handle.
        /// </summary>
        [DispId(12)]
        public void Load(ClrObject item)
        {
            _instance.InvokeMethod(
                                    "Load", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            (System.Type)this._t
                                        }), 
                                    new object[] {
                                        item
                                    }
                                    );
        }

        [DispId(13)]
        public void Clear(bool stopTracking)
        {
                 // The bool signature picks the client overload that can stop tracking. The
                 // parameterless Clear at dispatch id 18 is a different call.
                 _instance.InvokeMethod(
                                        "Clear", 
                                        ClrUtils.CreateTypeArray(new System.Type[] { 
                                                typeof(bool)
                                            }), 
                                        new object[] {
                                            stopTracking
                                        }
                                        );
        }
        
        [DispId(14)]
        public void Detach()
        {
            // Called with no arguments. On the client collection, Detach stops the context from
            // tracking the collection's items.
            _instance.InvokeMethod("Detach");
        }
        
        [DispId(15)]
        public void Move(int oldIndex, int newIndex)
        {
            // The two ints select Move(int, int) inherited from the observable collection. Items
            // are reordered in place and nothing is added or removed.
            _instance.InvokeMethod(
                                    "Move", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            typeof(int),
                                            typeof(int)
                                        }), 
                                    new object[] {
                                        oldIndex,
                                        newIndex
                                    }
                                    );
        }
        
        [DispId(16)]
        public void Add(object item)
        {
            // The lookup finds Add(T) through _t. An item of another type does not fit that
            // signature, even though this wrapper accepts object.
            _instance.InvokeMethod(
                                    "Add", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            (System.Type)this._t
                                        }), 
                                    new object[] {
                                        item
                                    }
                                    );
        }
        
        [DispId(17)]
        public void Add(ClrObject item)
        {
            // Resolves to the same Add(T) signature as the object form, with the item given as a
            // ClrObject handle.
            _instance.InvokeMethod(
                                    "Add", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            (System.Type)this._t
                                        }), 
                                    new object[] {
                                        item
                                    }
                                    );
        }
        
        [DispId(18)]
        public void Clear()
        {
            // The parameterless Clear is a separate call from Clear(bool) at dispatch id 13, and
            // it does not take the stop-tracking flag.
            _instance.InvokeMethod("Clear");
        }
        
        /// <summary>
        /// index is the position in the destination array where the first copied item goes.
        /// </summary>
        [DispId(19)]
        public void CopyTo(GenericArray array, int index)
        {
             // The destination must be an array of _t, here _t.MakeArrayType(), to match
             // CopyTo(T[], int).
             _instance.InvokeMethod(
                                    "CopyTo", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            (System.Type)_t.MakeArrayType(),
                                            typeof (int)
                                        }), 
                                    new object[] {
                                        array,
                                        index
                                    }
                                    );
        }
        
        [DispId(20)]
        public bool Contains(object item)
        {
            // The bool result of the reflective call is returned as is. The match uses the
            // collection's own Contains(T).
            return _instance.InvokeMethod<bool>(
                                                "Contains", 
                                                ClrUtils.CreateTypeArray(new System.Type[] { 
                                                        (System.Type)_t
                                                    }), 
                                                new object[] {
                                                    item
                                                }
                                                );
        }
        
        [DispId(21)]
        public bool Contains(ClrObject item)
        {
            // Same Contains(T) lookup, with the item given as a ClrObject handle.
            return _instance.InvokeMethod<bool>(
                                                "Contains", 
                                                ClrUtils.CreateTypeArray(new System.Type[] { 
                                                        (System.Type)_t
                                                    }), 
                                                new object[] {
                                                    item
                                                }
                                                );
        }
        
        [DispId(22)]
        public Generic.GenericIEnumerator GetEnumerator()
        {
            // The type argument of InvokeMethod returns the enumerator already wrapped as a
            // GenericIEnumerator, so the host can walk the items without knowing T.
            return _instance.InvokeMethod<Generic.GenericIEnumerator>("GetEnumerator");
        }
        
        [DispId(23)]
        public int IndexOf(object item)
        {
            // Follows the IList<T>.IndexOf contract: the position of the first match, or -1 when
            // the item is absent. For example, with items A, B and C, IndexOf(C) returns 2 and
            // IndexOf(D) returns -1.
            return _instance.InvokeMethod<int>(
                                                "IndexOf", 
                                                ClrUtils.CreateTypeArray(new System.Type[] { 
                                                            (System.Type)_t
                                                        }), 
                                                new object[] {
                                                    item
                                                }                  
                                            );
        }
        
        [DispId(24)]
        public int IndexOf(ClrObject item)
        {
            // Same IndexOf(T) lookup, with the item given as a ClrObject handle.
            return _instance.InvokeMethod<int>(
                                                "IndexOf", 
                                                ClrUtils.CreateTypeArray(new System.Type[] { 
                                                            (System.Type)_t
                                                        }), 
                                                new object[] {
                                                    item
                                                }                  
                                            );
        }
        
        [DispId(25)]
        public void Insert(int index, object item)
        {
            // The type array lists int before _t to mirror Insert(int, T), and the argument array
            // keeps the same order.
            _instance.InvokeMethod(
                                    "Insert", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            typeof(int),
                                            (System.Type)this._t
                                        }), 
                                    new object[] {
                                        index,
                                        item
                                    }
                                );
        }
        
        [DispId(26)]
        public void Insert(int index, ClrObject item)
        {
            // Same Insert(int, T) lookup, with the item given as a ClrObject handle.
            _instance.InvokeMethod(
                                    "Insert", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            typeof(int),
                                            (System.Type)this._t
                                        }), 
                                    new object[] {
                                        index,
                                        item
                                    }
                                );
        }
        
        [DispId(27)]
        public bool Remove(object item)
        {
            // Follows the ICollection<T>.Remove contract: true when an item was removed, false
            // when none matched.
            return _instance.InvokeMethod<bool>(
                                                "Remove", 
                                                ClrUtils.CreateTypeArray(new System.Type[] { 
                                                            (System.Type)_t
                                                        }), 
                                                new object[] {
                                                    item
                                                }                  
                                            );
        }
        
        [DispId(28)]
        public bool Remove(ClrObject item)
        {
            // Same Remove(T) lookup, with the item given as a ClrObject handle.
            return _instance.InvokeMethod<bool>(
                                                "Remove", 
                                                ClrUtils.CreateTypeArray(new System.Type[] { 
                                                            (System.Type)_t
                                                        }), 
                                                new object[] {
                                                    item
                                                }                  
                                            );
        }
        
        [DispId(29)]
        public void RemoveAt(int index)
        {
            // Only the int signature is searched, so this removes by position and never by value.
            _instance.InvokeMethod(
                                    "RemoveAt", 
                                    ClrUtils.CreateTypeArray(new System.Type[] { 
                                            typeof(int)
                                        }), 
                                    new object[] {
                                        index
                                    }
                                );
        }
        
        [DispId(30)]
        public override string ToString()
        {
            // ToString, Equals and GetHashCode run on the wrapped collection, so two wrappers of
            // one instance compare equal.
            return _instance.InvokeMethod<string>("ToString");
        }
        
        [DispId(31)]
        public override bool Equals(System.Object obj)
        {
            // obj is passed without unwrapping, so a wrapper argument is compared as the wrapper
            // object and not as the collection it holds.
            return _instance.InvokeMethod<bool>(
                                                "Equals", 
                                                ClrUtils.CreateTypeArray(new System.Type[] { 
                                                        typeof(object)
                                                    }), 
                                                new object[] {
                                                    obj
                                                }
                                            );
        }

        [DispId(32)]
        public bool Equals(ClrObject obj)
        {
            // The handle is passed through the same Equals(object) signature as the object
            // overload.
            return _instance.InvokeMethod<bool>(
                                                "Equals", 
                                                ClrUtils.CreateTypeArray(new System.Type[] { 
                                                        typeof(object)
                                                    }), 
                                                new object[] {
                                                    obj
                                                }
                                            );
        }
        
        [DispId(33)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped collection, which keeps it consistent with Equals,
            // since that also runs on the collection.
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        
        [DispId(34)]
        public new Type GetType()
        {
            // Returns the type of the held ClrObject, not of this wrapper.
            return _instance.GetType();
        }
        
        /// <summary>
        /// Wraps the handle directly, where the other As* views unwrap first. Both reach the same
        /// collection instance.
        /// </summary>
        [DispId(35)]
        public Collections.ObjectModel.GenericObservableCollection AsGenericObservableCollection()
        {
            return _instance.Wrap<Collections.ObjectModel.GenericObservableCollection>();
        }
        
        [DispId(36)]
        public Generic.GenericIList AsGenericIList ()
        {
            // The As* methods rewrap the same underlying instance under another interface view. No
            // copy is made.
            return Unwrap().Wrap<Generic.GenericIList>();
        }
        
        [DispId(37)]
        public Generic.GenericICollection AsGenericICollection ()
        {
            return Unwrap().Wrap<Generic.GenericICollection>();
        }
        
        [DispId(38)]
        public Generic.GenericIEnumerable AsGenericIEnumerable ()
        {
            // Gives the host a GenericIEnumerable view of the same collection, the type several
            // constructors here accept as items.
            return Unwrap().Wrap<Generic.GenericIEnumerable>();
        }
        
        [DispId(39)]
        public Collections.IEnumerable AsIEnumerable ()
        {
            return Unwrap().Wrap<Collections.IEnumerable>();
        }
        
        [DispId(40)]
        public Collections.IList AsIList ()
        {
            // Non-generic view of the same collection, for hosts that work without knowing T.
            return Unwrap().Wrap<Collections.IList>();
        }
        
        [DispId(41)]
        public Collections.ICollection AsICollection ()
        {
            return Unwrap().Wrap<Collections.ICollection>();
        }
        
        [DispId(42)]
        public Generic.GenericIReadOnlyList AsGenericIReadOnlyList ()
        {
            return Unwrap().Wrap<Generic.GenericIReadOnlyList>();
        }
        
        [DispId(43)]
        public Generic.GenericIReadOnlyCollection AsGenericIReadOnlyCollection ()
        {
            return Unwrap().Wrap<Generic.GenericIReadOnlyCollection>();
        }
        
        [DispId(44)]
        public Specialized.INotifyCollectionChanged AsINotifyCollectionChanged ()
        {
            // Exposes the same collection for change notification. Handlers attached through this
            // view observe the same instance as those registered through the Add_CollectionChanged
            // members.
            return Unwrap().Wrap<Specialized.INotifyCollectionChanged>();
        }
        
        [DispId(45)]
        public ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged ()
        {
            return Unwrap().Wrap < ComponentModel.INotifyPropertyChanged>();
        }
        
        [DispId(46)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the runtime type of this wrapper, the opposite of GetType at
            // dispatch id 34, which reports the held collection.
            return (Type)base.GetType(); 
        }
        
        [DispId(47)]
        public object Unwrap()
        {
            // Returns the raw client collection, the object that reflective calls and event
            // registrations in this class operate on.
            return _instance.Unwrap();
        }
        
        [DispId(48)]
        public VallaRel.IntPtr AsPointer()
        {
            // Forwards to the handle, so the pointer refers to the underlying collection rather
            // than to this wrapper.
            return _instance.AsPointer();
        }
        
        [DispId(49)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Returns the handle's own AsClrObject result rather than the wrapper, so the host
            // gets the collection itself.
            return _instance.AsClrObject();
        }

    }
    #endregion Type Definitions
    
}
