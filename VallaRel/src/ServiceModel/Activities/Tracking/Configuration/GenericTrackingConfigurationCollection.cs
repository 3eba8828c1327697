/*
 * Wraps a TrackingConfigurationCollection<T> of any element type behind one non-generic surface
 * that can be dispatched. Every member of the held instance is reached by name through the
 * ClrObject field rather than by compiled calls. Either the internal constructor checks and adopts
 * an existing object and records its first generic argument, or the constructor taking a Type
 * builds a new collection of that element type. Both paths set the instance and the element type
 * that Add, IndexOf and Remove need to pick their overload. Members are named by strings, so a
 * misspelled or renamed member fails only when called, not when compiled.
 */
using System;
using System.ComponentModel.Composition;
using System.Runtime.InteropServices;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.Configuration;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    using VallaRel.Configuration;
    using VallaRel.Collections;
    
   [InheritedExport, ClassInterface(ClassInterfaceType.None)]
   public class GenericTrackingConfigurationCollection : IClrObject
   {
       private ClrObject _instance;
       
       Type _t;
       
       /// <summary>
       /// Checks run in order. A null object gives ArgumentNullException naming paramName. A
       /// non-generic runtime type gives ApplicationException. A generic type that
       /// ClrUtils.ValidateGenericType rejects against the open
       /// TrackingConfigurationCollection&lt;&gt; gives another ApplicationException. The fields
       /// are assigned only after all three checks pass.
       /// </summary>
       internal  GenericTrackingConfigurationCollection(object genericObject, string paramName)
       {
           if (genericObject == null)
           {
               throw new ArgumentNullException(paramName );
           }

           System.Type type = genericObject.GetType();
           if (! type.IsGenericType)
           {
               throw new System.ApplicationException( paramName + " is not a generic type");
           }

           if  (!ClrUtils.ValidateGenericType(type, typeof(TrackingConfigurationCollection<>)))
           {
               throw new System.ApplicationException( paramName + " object is not of generic type 'System.ServiceModel.Activities.Tracking.Configuration.TrackingConfigurationCollection<>'");
           }

           _instance = ClrUtils.AsClrObject( genericObject);
           // A generic type has at least one type argument, so index 0 always exists. For an
           // object of type TrackingConfigurationCollection<X>, _t becomes X.
           _t = ( Type) type.GetGenericArguments()[0];
       }

       
       /// <summary>
       /// Both public adopting constructors pass the argument through ClrUtils.UnwrapObject first.
       /// Any exception names it as genericObject or configurationelementcollection.
       /// </summary>
       public GenericTrackingConfigurationCollection(object  genericObject):this( ClrUtils.UnwrapObject( genericObject), "genericObject")
       {           
       }

       
       public GenericTrackingConfigurationCollection(ConfigurationElementCollection  configurationelementcollection):this( ClrUtils.UnwrapObject( configurationelementcollection), "configurationelementcollection")
       {           
       }

       /// <summary>
       /// Builds a new collection with element type t. No extra arguments are passed, so the
       /// parameterless constructor is used.
       /// </summary>
       public GenericTrackingConfigurationCollection( Type t)
       {
           CreateGenericTrackingConfigurationCollection( t);
       }

       /// <summary>
       /// Null maps to null. Anything else is validated like the adopting constructors, with
       /// CorObject as the name in exception messages.
       /// </summary>
       public static implicit operator GenericTrackingConfigurationCollection(ClrObject rObject)
       {
           if (rObject != null)
           {
               return new GenericTrackingConfigurationCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
           }
           return null;
       }

       /// <summary>
       /// Returns the held ClrObject itself rather than a new one, so calls made through the result
       /// act on this same collection.
       /// </summary>
       public static implicit operator ClrObject(GenericTrackingConfigurationCollection genericObj)
       {
           if (genericObj != null)
           {
               return genericObj._instance;
           }
           return null;
       }
       
       /// <summary>
       /// Reports the element type recorded at construction, the same type that selects the Add,
       /// IndexOf and Remove overloads.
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
       public ConfigurationElementCollectionType CollectionType
       {
           get
           {
               return _instance.GetPropertyValue<ConfigurationElementCollectionType>("CollectionType");
           }
       }

       /// <summary>
       /// Reflection sees a C# indexer as a property named Item. The index is matched by a single
       /// int parameter type and passed as the only index argument, and the setter passes the new
       /// value before the index arguments.
       /// </summary>
       [DispId(2)]
       public object this[ int  index]
       {
           get
           {
               return this._instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray( typeof(int)), new object[]{ index});
           }
           set
           {
               this._instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray( typeof(int)), value, new object[]{ index});
           }
       }

       [DispId(3)]
       public int  Count
       {
           get
           {
               return this._instance.GetPropertyValue<int>("Count");
           }
       }

       [DispId(4)]
       public bool EmitClear
       {
           get
           {
               return this._instance.GetPropertyValue<bool>("EmitClear");
           }
           set
           {
               this._instance.SetPropertyValue("EmitClear", value);
           }
       }

       [DispId(5)]
       public bool IsSynchronized
       {
           get
           {
               return this._instance.GetPropertyValue<bool>("IsSynchronized");
           }
       }

       [DispId(6)]
       public object SyncRoot
       {
           get
           {
               return this._instance.GetPropertyValue<object>("SyncRoot");
           }
       }

       /// <summary>
       /// Reads the same SyncRoot property as the member above, but asks for it typed as ClrObject.
       /// </summary>
       [DispId(7)]
       public ClrObject SyncRoot_
       {
           get
           {
               return this._instance.GetPropertyValue<ClrObject>("SyncRoot");
           }
       }

       [DispId(8)]
       public ConfigurationLockCollection LockAttributes
       {
           get
           {
               return this._instance.GetPropertyValue<ConfigurationLockCollection>("LockAttributes");
           }
       }

       [DispId(9)]
       public ConfigurationLockCollection LockAllAttributesExcept
       {
           get
           {
               return this._instance.GetPropertyValue<ConfigurationLockCollection>("LockAllAttributesExcept");
           }
       }

       [DispId(10)]
       public ConfigurationLockCollection LockElements
       {
           get
           {
               return this._instance.GetPropertyValue<ConfigurationLockCollection>("LockElements");
           }
       }

       [DispId(11)]
       public ConfigurationLockCollection LockAllElementsExcept
       {
           get
           {
               return this._instance.GetPropertyValue<ConfigurationLockCollection>("LockAllElementsExcept");
           }
       }

       [DispId(12)]
       public bool LockItem
       {
           get
           {
               return this._instance.GetPropertyValue<bool>("LockItem");
           }
           set
           {
               this._instance.SetPropertyValue("LockItem", value);
           }
       }

       [DispId(13)]
       public ElementInformation ElementInformation
       {
           get
           {
               return this._instance.GetPropertyValue<ElementInformation>("ElementInformation");
           }
       }

       [DispId(14)]
       public Configuration CurrentConfiguration
       {
           get
           {
               return this._instance.GetPropertyValue<Configuration>("CurrentConfiguration");
           }
       }

    #region Methods

    /// <summary>
    /// MakeGenericType closes the open collection type over t and throws if t is null or does not
    /// meet the type parameter's constraints. An empty args array selects the parameterless
    /// constructor; otherwise Activator picks a constructor that matches args. If creation throws,
    /// neither field gets a new value.
    /// </summary>
    private void CreateGenericTrackingConfigurationCollection( Type t, params object[] args)
       {
           System.Type cType = typeof(TrackingConfigurationCollection<>).MakeGenericType(new System.Type[]{ (System.Type)t});

           if( args.Length > 0)
           {
               _instance = new ClrObject(System.Activator.CreateInstance(cType, args));
           }else
           {
               _instance = new ClrObject(System.Activator.CreateInstance(cType));
           }
           _t = t;
       }

       /// <summary>
       /// The overload is chosen by a one-element parameter-type array holding _t, so element must
       /// fit the collection's element type. The ClrObject overload below builds the same call with
       /// the ClrObject as the argument.
       /// </summary>
       [DispId(15)]
       public  void  Add( object element)
       {
           this._instance.InvokeMethod("Add",  ClrUtils.CreateTypeArray( _t), new object[] { element});
       }

       [DispId(16)]
       public  void  Add(ClrObject element)
       {
           this._instance.InvokeMethod("Add",  ClrUtils.CreateTypeArray( _t), new object[] { element});
       }

       [DispId(17)]
       public  void  Clear()
       {
           this._instance.InvokeMethod("Clear");
       }

       /// <summary>
       /// IndexOf and Remove find their overload by _t, the same way as Add.
       /// </summary>
       [DispId(18)]
       public  int  IndexOf( object element)
       {
           return ( int) this._instance.InvokeMethod<int>("IndexOf",  ClrUtils.CreateTypeArray( _t), new object[] { element});
       }

       [DispId(19)]
       public  int  IndexOf(ClrObject element)
       {
           return ( int) this._instance.InvokeMethod<int>("IndexOf",  ClrUtils.CreateTypeArray( _t), new object[] { element});
       }

       [DispId(20)]
       public  void  Remove( object element)
       {
           this._instance.InvokeMethod("Remove",  ClrUtils.CreateTypeArray( _t), new object[] { element});
       }

       [DispId(21)]
       public  void  Remove(ClrObject element)
       {
           this._instance.InvokeMethod("Remove",  ClrUtils.CreateTypeArray( _t), new object[] { element});
       }

       /// <summary>
       /// RemoveAt is matched by an int parameter instead of by _t.
       /// </summary>
       [DispId(22)]
       public  void  RemoveAt( int  index)
       {
           this._instance.InvokeMethod("RemoveAt",  ClrUtils.CreateTypeArray( typeof(int)), new object[] { index});
       }

       [DispId(23)]
       public  bool  IsReadOnly()
       {
           return ( bool) this._instance.InvokeMethod<bool>("IsReadOnly");
       }

       /// <summary>
       /// Equals is looked up with a single object parameter, and compareTo is passed to it
       /// unchanged.
       /// </summary>
       [DispId(24)] 
       public override bool Equals( object  compareTo)
       {
           return ( bool) this._instance.InvokeMethod<bool>("Equals",  ClrUtils.CreateTypeArray( typeof(object)), new object[] { compareTo});
       }

       [DispId(25)]
       public  bool  Equals(ClrObject  compareTo)
       {
           return ( bool) this._instance.InvokeMethod<bool>("Equals",  ClrUtils.CreateTypeArray( typeof(object)), new object[] { compareTo});
       }

       [DispId(26)] 
       public override int GetHashCode()
       {
           return ( int) this._instance.InvokeMethod<int>("GetHashCode");
       }

       /// <summary>
       /// The parameter type comes from array.GetType(), so a null array throws
       /// NullReferenceException here before any call reaches the collection.
       /// </summary>
       [DispId(27)]
       public  void  CopyTo(ConfigurationElementArray  array, int index)
       {
           this._instance.InvokeMethod("CopyTo",  ClrUtils.CreateTypeArray( array.GetType(), typeof(int)), new object[] { array, index});
       }

       [DispId(28)]
       public  IEnumerator GetEnumerator()
       {
           return this._instance.InvokeMethod<IEnumerator>("GetEnumerator");
       }

       [DispId(29)] 
       public override string ToString()
       {
           return ( string) this._instance.InvokeMethod<string>("ToString");
       }

       [DispId(30)]
       public new Type GetType()
       {
           return _instance.GetType();
       }

       [return: MarshalAs(UnmanagedType.IDispatch)]
       [DispId(31)] 
       public ConfigurationElementCollection AsConfigurationElementCollection()
       {
           return ClrUtils.Wrap<ConfigurationElementCollection>(_instance);
       }

       /// <summary>
       /// AsICollection and AsIEnumerable wrap the object returned by Unwrap rather than the
       /// ClrObject field.
       /// </summary>
       [return: MarshalAs(UnmanagedType.IDispatch)]
       [DispId(32)]
       public ICollection AsICollection()
       {
           return ClrUtils.Wrap<ICollection>(Unwrap());
       }

       [return: MarshalAs(UnmanagedType.IDispatch)]
       [DispId(33)]
       public IEnumerable AsIEnumerable()
       {
           return ClrUtils.Wrap<IEnumerable>(Unwrap());
       }

       [DispId(34)]
       public Type GetWrappedType()
       {
           return (Type)base.GetType();
       }

       [DispId(35)]
       public object Unwrap()
       {
           // Unwrap, AsPointer and AsClrObject forward to the held ClrObject's members of the same
           // names.
           return _instance.Unwrap();
       }

       [DispId(36)]
       public IntPtr AsPointer()
       {
           return _instance.AsPointer();
       }

       [return: MarshalAs(UnmanagedType.IDispatch)]
       [DispId(37)]
       public ClrObject AsClrObject()
       {
           return _instance.AsClrObject();
       }
    #endregion
   
   }

}
