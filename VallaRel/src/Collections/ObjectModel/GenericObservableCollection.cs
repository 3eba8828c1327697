/*
 * Wraps a System.Collections.ObjectModel.ObservableCollection<T> whose element type is a run-time
 * Type value and exposes it to COM with fixed dispatch ids. Each wrapper holds the live collection
 * in a ClrObject together with its element type. Collection members are forwarded by name through
 * that ClrObject, with a parameter-type array, often built from the element type, to select the
 * overload. An instance either adopts an existing collection after its generic type is checked, or
 * creates a new ObservableCollection<T> with Activator. CollectionChanged subscriptions go through
 * the shared ClrEventCallbacks registry, and the As* methods rewrap the same underlying object as
 * other wrapper types.
 */
namespace VallaRel.Collections.ObjectModel
{
   
   
   /// <summary>
   /// ClassInterfaceType.None means no class interface is generated, so COM reaches this class
   /// through the interfaces it implements and the DispIds on its members; renumbering a DispId
   /// changes the id that late-bound callers use.
   /// </summary>
   [System.Runtime.InteropServices.ComVisible(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.Guid("0F232E76-C30A-4316-9209-A25FE031EF4E")]
   [global::SolneLio] 
   public class GenericObservableCollection : IClrObject
   {
      /// <summary>
      /// Holds the live ObservableCollection&lt;T&gt;; every member except T reads or invokes
      /// through it, and the conversion to ClrObject hands out this same reference.
      /// </summary>
      private VallaRel.ClrObject _instance;
      
      /// <summary>
      /// Element type T of the wrapped collection, taken from the generic argument or from the Type
      /// given to a constructor; it is used to build the parameter-type arrays for Add, Contains,
      /// IndexOf, Insert, Remove and CopyTo.
      /// </summary>
      private Type _t;

      /// <summary>
      /// Adopts an already-unwrapped object; paramName appears only in the exceptions, so each
      /// public constructor passes its own parameter name to show which argument failed.
      /// </summary>
      internal GenericObservableCollection(object genericObject, string paramName)
      {
         if (genericObject == null)
            throw new System.ArgumentNullException(paramName);
         
         // A null argument was rejected above, so GetType cannot fail here.
         System.Type currType = genericObject.GetType();

         // A non-generic type is accepted if its direct base is generic; for example, class Items
         // : ObservableCollection<string> moves currType to ObservableCollection<string>. Only one
         // level up is checked, so a subclass of such a subclass throws here.
         if (!currType.IsGenericType)
         {
            if ((currType.BaseType != null) && (currType.BaseType.IsGenericType))
               currType = currType.BaseType;
            else
               throw new System.ApplicationException(paramName + 
                                                     " is not a generic type");
         }

         // ValidateGenericType is given the open type ObservableCollection<> as the pattern that
         // currType must match; on a mismatch, nothing is stored and the constructor throws.
         if (!VallaRel.Common.ClrUtils.ValidateGenericType(
                  currType, 
                  typeof(System.Collections.ObjectModel.ObservableCollection<>)))
         {
            throw new System.ApplicationException(
               paramName + 
               " object is not of generic type 'System.Collections.ObjectModel.ObservableCollection<>'");
         }
         else
         {
            // AsClrObject wraps the original object rather than currType, so the instance keeps
            // its own runtime type, for example Items, even when T came from its base.
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // For ObservableCollection<string>, GetGenericArguments() returns [typeof(string)], so
            // _t is typeof(string).
            _t = (System.Type)currType.GetGenericArguments()[0];
         }
      }
      
      /// <summary>
      /// Unwraps a wrapper or ClrObject to the underlying object before the type check, so a caller
      /// may pass either the raw collection or a wrapped one.
      /// </summary>
      public GenericObservableCollection(
         object genericObject) :  this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject),
                                       "genericObject")
      {
      }

      /// <summary>
      /// This and the following wrapper-typed constructors all unwrap their argument and then run
      /// the same type check, so they succeed only when the underlying object is itself an
      /// ObservableCollection&lt;T&gt; or a direct subclass of one.
      /// </summary>
      public GenericObservableCollection(
         VallaRel.Collections.Generic.GenericIList list) :
         this(
            VallaRel.Common.ClrUtils.UnwrapObject(list), 
            "list")
      {
      }

      public GenericObservableCollection(
         VallaRel.Collections.Generic.GenericICollection collection) :
         this(
            VallaRel.Common.ClrUtils.UnwrapObject(collection), 
            "collection")
      {
      }

      public GenericObservableCollection(
         VallaRel.Collections.Generic.GenericIReadOnlyList readonlylist) :
         this( VallaRel.Common.ClrUtils.UnwrapObject(readonlylist),
         "readonlylist")
      {
      }
      
      public GenericObservableCollection(
         VallaRel.Collections.Generic.GenericIReadOnlyCollection readonlycollection) :
         this( VallaRel.Common.ClrUtils.UnwrapObject(readonlycollection),
         "readonlycollection")
      {
      }
      
      public GenericObservableCollection(
         GenericCollection collection) :
         this(
            VallaRel.Common.ClrUtils.UnwrapObject(collection), 
            "collection")
      {
      }
      
      /// <summary>
      /// Creates a new, empty ObservableCollection&lt;t&gt;; no existing object is wrapped.
      /// </summary>
      public GenericObservableCollection(Type t)
      {
         CreateGenericObservableCollection(t);
      }

      /// <summary>
      /// Creates a new ObservableCollection&lt;T&gt; filled from the given list, with T taken from
      /// list.T; a null list fails with NullReferenceException at list.T, before anything is
      /// unwrapped.
      /// </summary>
      public GenericObservableCollection( 
         VallaRel.Collections.Generic.GenericList list)
      {
         // The single unwrapped object becomes a one-element args array, so Activator picks the
         // ObservableCollection<T> constructor that accepts that argument's runtime type.
         CreateGenericObservableCollection(list.T, VallaRel.Common.ClrUtils.UnwrapObject(list));
      }
      
      /// <summary>
      /// Like the GenericList constructor, but copies from any wrapped enumerable, using its T as
      /// the element type.
      /// </summary>
      public GenericObservableCollection(
         VallaRel.Collections.Generic.GenericIEnumerable collection)
      {
         CreateGenericObservableCollection(collection.T, VallaRel.Common.ClrUtils.UnwrapObject(collection));
      }

      /// <summary>
      /// Lets a ClrObject be assigned directly to this wrapper type; null gives null, and anything
      /// else runs the full type check, so a non-matching object throws rather than converting.
      /// </summary>
      public static implicit operator GenericObservableCollection(
         VallaRel.ClrObject rObject)
      {
         return ((rObject != null) ? 
                  new GenericObservableCollection(VallaRel.Common.ClrUtils.UnwrapObject(rObject), 
                                                  "CorObject") : 
                  null);
      }
      
      /// <summary>
      /// Returns the stored ClrObject itself, not a copy, so the result and this wrapper share one
      /// underlying collection.
      /// </summary>
      public static implicit operator VallaRel.ClrObject(
         GenericObservableCollection genericObj)
      {
         return ((genericObj != null) ? genericObj._instance : null);
      }

      [System.Runtime.InteropServices.DispId(0)]
      public Type T { 
         get { return _t; }
      }

      [System.Runtime.InteropServices.DispId(1)]
      public int Count { 
         // Read through reflection on each call, so it always reflects the current size of the
         // shared collection, including changes made by other holders of the same object.
         get { return _instance.GetPropertyValue<int>("Count"); }
      }

      /// <summary>
      /// Looks up the Item property by its int index signature, which picks the indexer on the
      /// wrapped collection; an out-of-range index makes the wrapped collection throw.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      public object this[int index] {
         get { return _instance.GetPropertyValue<object>("Item",
                                                         VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] 
                                                                                                      {
                                                                                                         typeof(int)
                                                                                                      }),  
                                                         new object[]{index}); }
         // The value is passed on as given; it must be assignable to T for the set on the wrapped
         // collection to succeed, and a successful set raises CollectionChanged with a Replace
         // action.
         set { _instance.SetPropertyValue("Item",
                                          VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] 
                                                                                       {
                                                                                          typeof(int)
                                                                                       }),
                                                   value, 
                                                   new object[]{index}); }
      }

      /// <summary>
      /// Registers a managed handler for the collection's CollectionChanged event in the
      /// ClrEventCallbacks registry, keyed on the unwrapped collection; the null pointer shows that
      /// no native object accompanies this handler.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      public void Add_CollectionChanged(VallaRel.Collections.Specialized.NotifyCollectionChangedEventHandler Event)
      {
         VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), (IntPtr)null, Event);
      }
      
      /// <summary>
      /// Unregistration receives only the event name, the collection and the handler, so the
      /// handler passed here is what identifies the subscription to remove.
      /// </summary>
      [System.Runtime.InteropServices.DispId(4)]
      public void Remove_CollectionChanged(VallaRel.Collections.Specialized.NotifyCollectionChangedEventHandler Event)
      {
         VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), Event);
      }

      /// <summary>
      /// Registers a native callback as an object pointer plus function pointer pair, for callers
      /// that cannot supply a managed delegate.
      /// </summary>
      [System.Runtime.InteropServices.DispId(5)]
      public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Only the function pointer is passed for removal, so it alone identifies the native
      /// subscription to drop.
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      public void Remove_CollectionChanged(IntPtr FunctionPointer)
      {
         VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged",
                                                                         VallaRel.Common.ClrUtils.UnwrapObject(_instance),
                                                                         FunctionPointer);
      }

      /// <summary>
      /// Registers an arbitrary Delegate together with an object pointer, a third form that differs
      /// from the typed handler above.
      /// </summary>
      [System.Runtime.InteropServices.DispId(7)]
      public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
      }
      
      [System.Runtime.InteropServices.DispId(8)]
      public void Remove_CollectionChanged(Delegate ADelegate)
      {
         VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", VallaRel.Common.ClrUtils.UnwrapObject(_instance), ADelegate);
      }
      
      /// <summary>
      /// Shared by the constructors that create a new collection; builds the closed type
      /// ObservableCollection&lt;t&gt; and instantiates it, then records t as the element type.
      /// </summary>
      private void CreateGenericObservableCollection(Type t, 
                                                     params object[] args)
      {
         // For t = typeof(int), this gives ObservableCollection<int>.
         System.Type wrappedtype = typeof(System.Collections.ObjectModel.ObservableCollection<>).MakeGenericType(new System.Type[] { t });
         
         // With no args, the parameterless constructor is used; otherwise Activator chooses a
         // constructor whose parameters fit the runtime types of the args.
         if (args.Length != 0)
            _instance = new ClrObject(System.Activator.CreateInstance(wrappedtype, 
                                                                      args));
         else
            _instance = new ClrObject(System.Activator.CreateInstance(wrappedtype));

         _t = t;
      }

      /// <summary>
      /// Invokes Move(int, int) on the wrapped collection, which moves the item at oldIndex to
      /// newIndex and raises CollectionChanged with a Move action.
      /// </summary>
      [System.Runtime.InteropServices.DispId(9)]
      public void Move(int oldIndex, int newIndex)
      {
         _instance.InvokeMethod("Move",
                                VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                             {
                                                                                typeof(int), typeof(int)
                                                                             }),
                                new object[]
                                {
                                   oldIndex, newIndex
                                });
      }
      
      /// <summary>
      /// The parameter-type array [T] selects Add(T) on the wrapped collection; the item must be
      /// assignable to T, and each successful add raises CollectionChanged.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10)]
      public void Add(object item)
      {
         _instance.InvokeMethod("Add",
                                VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                             {
                                                                                _t
                                                                             }),
                                new object[]
                                {
                                   item
                                });
      }

      /// <summary>
      /// Same lookup as Add(object); this overload gives COM a separate dispatch id for a ClrObject
      /// argument.
      /// </summary>
      [System.Runtime.InteropServices.DispId(11)]
      public void Add(ClrObject item)
      {
         _instance.InvokeMethod("Add",
                                VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                             {
                                                                                _t
                                                                             }),
                                new object[]
                                {
                                   item
                                });
      }
      
      [System.Runtime.InteropServices.DispId(12)]
      public void Clear()
      {
         // Clear takes no arguments, so no signature array is needed; the wrapped collection
         // raises CollectionChanged with a Reset action.
         _instance.InvokeMethod("Clear");
      }
      
      [System.Runtime.InteropServices.DispId(13)]
      public void CopyTo(GenericArray array, int index)
      {
         // The signature [T[], int] selects CopyTo(T[], int); for T = string, this is
         // CopyTo(string[], int).
         _instance.InvokeMethod("CopyTo",
                                VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                             {
                                                                                _t.MakeArrayType(),typeof(int)
                                                                             }),
                                new object[]
                                {
                                   array,index
                                });
      }
      
      [System.Runtime.InteropServices.DispId(14)]
      public bool Contains(object item)
      {
         // Resolves Contains(T), so equality is decided by the wrapped collection for its element
         // type.
         return _instance.InvokeMethod<bool>("Contains",
                                         VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                      {
                                                                                         _t
                                                                                      }),
                                         new object[]
                                         {
                                            item
                                         });
      }

      [System.Runtime.InteropServices.DispId(15)]
      public bool Contains(VallaRel.ClrObject item)
      {
         return _instance.InvokeMethod<bool>("Contains",
                                             VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                          {
                                                                                             _t
                                                                                          }),
                                             new object[]
                                             {
                                                item
                                             });
      }
      
      [System.Runtime.InteropServices.DispId(16)]
      public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
      {
         // The enumerator is returned as a GenericIEnumerator through InvokeMethod's generic
         // result.
         return _instance.InvokeMethod <VallaRel.Collections.Generic.GenericIEnumerator>("GetEnumerator");
      }
      
      [System.Runtime.InteropServices.DispId(17)]
      public int IndexOf(object item)
      {
         // Resolves IndexOf(T); the wrapped collection returns -1 when the item is absent.
         return _instance.InvokeMethod<int>("IndexOf",
                                         VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                      {
                                                                                         _t
                                                                                      }),
                                         new object[]
                                         {
                                            item
                                         });
      }

      [System.Runtime.InteropServices.DispId(18)]
      public int IndexOf(VallaRel.ClrObject item)
      {
         return _instance.InvokeMethod<int>("IndexOf",
                                             VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                          {
                                                                                             _t
                                                                                          }),
                                             new object[]
                                             {
                                                item
                                             });
                                                                                       
      }
      
      [System.Runtime.InteropServices.DispId(19)]
      public void Insert(int index, object item)
      {
         // Signature [int, T] selects Insert(int, T); an index from 0 to Count inclusive is
         // accepted by the wrapped collection, and Count appends.
         _instance.InvokeMethod("Insert",
                                VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                             {
                                                                                typeof(int),_t
                                                                             }),
                                new object[]
                                {
                                   index,item
                                });
      }
      
      [System.Runtime.InteropServices.DispId(20)]
      public void Insert(int index, VallaRel.ClrObject item)
      {
         _instance.InvokeMethod("Insert",
                                VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                             {
                                                                                typeof(int),_t
                                                                             }),
                                new object[]
                                {
                                   index,item
                                });
      }      

      [System.Runtime.InteropServices.DispId(21)]
      public bool Remove(object item)
      {
         // Resolves Remove(T); it returns false, and raises no event, when the item is not found.
         return _instance.InvokeMethod<bool>("Remove",
                                         VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                      {
                                                                                         _t
                                                                                      }),
                                         new object[]
                                         {
                                            item
                                         });
      }

      [System.Runtime.InteropServices.DispId(22)]
      public bool Remove(VallaRel.ClrObject item)
      {
         return _instance.InvokeMethod<bool>("Remove",
                                             VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                          {
                                                                                             _t
                                                                                          }),
                                             new object[]
                                             {
                                                item
                                             });
                                                                                         
      }
      
      [System.Runtime.InteropServices.DispId(23)]
      public void RemoveAt(int index)
      {
         // Resolves RemoveAt(int); the index must be below Count, or the wrapped collection
         // throws.
         _instance.InvokeMethod("RemoveAt",
                                VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                             {
                                                                                typeof(int)
                                                                             }),
                                new object[]
                                {
                                   index
                                });
      }
      
      [System.Runtime.InteropServices.DispId(24)]
      public override string ToString()
      {
         // Forwards to the wrapped object, so the text is that of the collection, not of this
         // wrapper.
         return _instance.InvokeMethod <string>("ToString");
      }
      
      [System.Runtime.InteropServices.DispId(25)]
      public override bool Equals(object obj)
      {
         // The typeof(object) signature selects Equals(Object) on the wrapped collection; obj is
         // passed as given, without unwrapping.
         return _instance.InvokeMethod<bool>("Equals", 
                                             VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                          {
                                                                                             typeof(object)
                                                                                          }), 
                                             new object[]
                                             {
                                                obj
                                             });

      }

      [System.Runtime.InteropServices.DispId(26)]
      public bool Equals(ClrObject obj)
      {
         // Uses the same Equals(Object) lookup as the override above and passes the ClrObject as
         // the argument.
         return _instance.InvokeMethod<bool>("Equals", 
                                             VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                          {
                                                                                             typeof(object)
                                                                                          }), 
                                             new object[]
                                             {
                                                obj
                                             });
      }

      [System.Runtime.InteropServices.DispId(27)]
      public override int GetHashCode()
      {
         // Forwarded so that this wrapper hashes like the wrapped collection, keeping it in step
         // with the forwarded Equals.
         return _instance.InvokeMethod<int>("GetHashCode");
      }

      /// <summary>
      /// Hides object.GetType and delegates to _instance, so the result comes from the ClrObject
      /// holding the collection rather than from this wrapper.
      /// </summary>
      [System.Runtime.InteropServices.DispId(28)]
      public Type GetType()
      {
         return _instance.GetType();
      }

      [System.Runtime.InteropServices.DispId(29)]
      public GenericCollection AsGenericCollection()
      {
         // Wraps _instance, the ClrObject, whereas the other As* methods wrap the unwrapped
         // collection from Unwrap().
         return VallaRel.Common.ClrUtils.Wrap<GenericCollection>(_instance);
      }
      
      [System.Runtime.InteropServices.DispId(30)]
      public VallaRel.Collections.Generic.GenericIList AsGenericIList()
      {
         // Each As* method shares the same underlying collection, so changes made through the
         // returned wrapper are visible through this one.
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(Unwrap());
      }
      
      [System.Runtime.InteropServices.DispId(31)]
      public VallaRel.Collections.Generic.GenericICollection AsGenericICollection()
      {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(Unwrap());
      }
      
      [System.Runtime.InteropServices.DispId(32)]
      public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
      {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(Unwrap());
      }
      
      [System.Runtime.InteropServices.DispId(33)]
      public IEnumerable AsIEnumerable()
      {
         return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(Unwrap());
      }
      
      [System.Runtime.InteropServices.DispId(34)]
      public IList AsIList()
      {
         return VallaRel.Common.ClrUtils.Wrap<IList>(Unwrap());
      }
      
      [System.Runtime.InteropServices.DispId(35)]
      public ICollection AsICollection()
      {
         return VallaRel.Common.ClrUtils.Wrap<ICollection>(Unwrap());
      }

      [System.Runtime.InteropServices.DispId(36)]
      public VallaRel.Collections.Generic.GenericIReadOnlyList AsGenericIReadOnlyList()
      {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIReadOnlyList>(Unwrap());
      }
      
      [System.Runtime.InteropServices.DispId(37)]
      public VallaRel.Collections.Generic.GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
      {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIReadOnlyCollection>(Unwrap());
      }

      [System.Runtime.InteropServices.DispId(38)]
      public VallaRel.Collections.Specialized.INotifyCollectionChanged AsINotifyCollectionChanged()
      {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Specialized.INotifyCollectionChanged>(Unwrap());
      }

      [System.Runtime.InteropServices.DispId(39)]
      public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged()
      {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>(Unwrap());
      }

      [System.Runtime.InteropServices.DispId(40)]
      public Type GetWrappedType()
      {
         // base.GetType() resolves to System.Object.GetType, which bypasses the hiding GetType
         // above and reports this wrapper's own runtime type.
         return base.GetType();
      }
      
      [System.Runtime.InteropServices.DispId(41)]
      public object Unwrap()
      {
         // Returns the raw ObservableCollection<T> held by the ClrObject.
         return _instance.Unwrap();
      }
      
      [System.Runtime.InteropServices.DispId(42)]
      public IntPtr AsPointer()
      {
         return _instance.AsPointer();
      }
      
      [System.Runtime.InteropServices.DispId(43)]
      public VallaRel.ClrObject AsClrObject()
      {
         return _instance.AsClrObject();
      }

      [System.Runtime.InteropServices.DispId(44)]
      public VallaRel.ClrObject GetValue(int index)
      {
         // Reads through the indexer above, so the same index rules apply.
         object item = this[index];

         // A non-null item is wrapped in a new ClrObject on each call; a null element comes back
         // as null rather than as a wrapper.
         return ((item != null) ? new ClrObject(item) : null);
      }

      [System.Runtime.InteropServices.DispId(45)]
      public void SetValue(int index, VallaRel.ClrObject value)
      {
         // Unwraps the ClrObject so that the raw value, not the wrapper, is stored in the
         // collection.
         this[index] = VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
   }
}
