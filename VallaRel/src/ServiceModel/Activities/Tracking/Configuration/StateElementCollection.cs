/*
 * Wraps one framework StateElementCollection, the type ActivityStateQueryElement.States returns,
 * and forwards each property and method to that single instance held in a private field. A wrapper
 * can adopt an existing framework collection, create an empty one, or take one from a
 * GenericTrackingConfigurationCollection wrapper. The implicit conversions move between this
 * wrapper, the framework type and ClrObject, and map null to null. Elements cross the boundary as
 * the StateElement named here and are converted on each read, write, add, search and removal.
 * Interface results are wrapped by ClrUtils, and configuration results are cast to the names this
 * file resolves.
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
   public class StateElementCollection : IClrObject
   {
       /// <summary>
       /// Inside this namespace the simple name StateElementCollection means this class, so the
       /// framework type is written in full. Every member reads this field without a null check.
       /// </summary>
       private System.ServiceModel.Activities.Tracking.Configuration.StateElementCollection _StateElementCollection;
       
       /// <summary>
       /// Keeps the given collection without copying it or checking for null, so the caller and the
       /// wrapper share it afterwards.
       /// </summary>
       public StateElementCollection(System.ServiceModel.Activities.Tracking.Configuration.StateElementCollection stateElementCollection)
       {
           _StateElementCollection = stateElementCollection;
       }

       /// <summary>
       /// Starts with a new, empty framework collection owned by this wrapper.
       /// </summary>
       public StateElementCollection()
       {
           _StateElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.StateElementCollection();
       }
       
       /// <summary>
       /// Chains to the adopting constructor with the framework collection that ClrUtils.UnWrap
       /// yields from the generic wrapper. This is the counterpart of
       /// AsGenericTrackingConfigurationCollection.
       /// </summary>
       public StateElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection):this( ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.StateElementCollection>( trackingconfigurationcollection))
       {           
       }

       public static implicit operator StateElementCollection(System.ServiceModel.Activities.Tracking.Configuration.StateElementCollection stateElementCollection)
       {
           if (stateElementCollection != null)
           {
               return new StateElementCollection(stateElementCollection);
           }
           return null;
       }

       public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.StateElementCollection(StateElementCollection stateElementCollection)
       {
           if (stateElementCollection != null)
           {
               return stateElementCollection._StateElementCollection;
           }
           return null;
       }

       /// <summary>
       /// The cast throws InvalidCastException when ClrUtils.UnwrapObject returns an object of
       /// another type. A null result passes the cast and yields a wrapper around null.
       /// </summary>
       public static implicit operator StateElementCollection(ClrObject rObject)
       {
           if (rObject != null)
           {
               return new StateElementCollection((System.ServiceModel.Activities.Tracking.Configuration.StateElementCollection)ClrUtils.UnwrapObject(rObject));
           }
           return null;
       }

       public static implicit operator ClrObject(StateElementCollection stateElementCollection)
       {
           if (stateElementCollection != null)
           {
               return ClrUtils.AsClrObject(stateElementCollection._StateElementCollection);
           }
           return null;
       }

       [DispId(0)]
       public  ConfigurationElementCollectionType  CollectionType
       {
           get
           {
               return  _StateElementCollection.CollectionType;
           }
       }

       /// <summary>
       /// A read casts the framework element to the StateElement named here, and a write converts
       /// the given StateElement back before storing it. No bounds check is made here: with Count
       /// 3, only indexes 0, 1 and 2 hold elements, and any other index is left for the framework
       /// collection to reject.
       /// </summary>
       [DispId(1)]
       public  StateElement  this[ int  index]
       {
           get
           {
               return (StateElement)_StateElementCollection[index];
           }
           set
           {
               _StateElementCollection[index] = value;
           }
       }

       [DispId(2)]
       public  int  Count
       {
           get
           {
               return  _StateElementCollection.Count;
           }
       }

       /// <summary>
       /// EmitClear and LockItem are the only settings writable through this wrapper; both forward
       /// reads and writes.
       /// </summary>
       [DispId(3)]
       public  bool  EmitClear
       {
           get
           {
               return  _StateElementCollection.EmitClear;
           }
           set
           {
               _StateElementCollection.EmitClear = value;
           }
       }

       [DispId(4)]
       public  bool  IsSynchronized
       {
           get
           {
               return  _StateElementCollection.IsSynchronized;
           }
       }

       [DispId(5)]
       public  object  SyncRoot
       {
           get
           {
               return  _StateElementCollection.SyncRoot;
           }
       }
       
       /// <summary>
       /// Returns the same lock object as SyncRoot, passed through ClrUtils.AsClrObject.
       /// </summary>
       [DispId(6)]
       public  ClrObject  SyncRoot_
       {
           get
           {
               return ClrUtils.AsClrObject(_StateElementCollection.SyncRoot);
           }
       }
       

       [DispId(7)]
       public  ConfigurationLockCollection  LockAttributes
       {
           get
           {
               return (ConfigurationLockCollection)_StateElementCollection.LockAttributes;
           }
       }

       [DispId(8)]
       public  ConfigurationLockCollection  LockAllAttributesExcept
       {
           get
           {
               return (ConfigurationLockCollection)_StateElementCollection.LockAllAttributesExcept;
           }
       }

       [DispId(9)]
       public  ConfigurationLockCollection  LockElements
       {
           get
           {
               return (ConfigurationLockCollection)_StateElementCollection.LockElements;
           }
       }

       [DispId(10)]
       public  ConfigurationLockCollection  LockAllElementsExcept
       {
           get
           {
               return (ConfigurationLockCollection)_StateElementCollection.LockAllElementsExcept;
           }
       }

       [DispId(11)]
       public  bool  LockItem
       {
           get
           {
               return  _StateElementCollection.LockItem;
           }
           set
           {
               _StateElementCollection.LockItem = value;
           }
       }

       [DispId(12)]
       public  ElementInformation  ElementInformation
       {
           get
           {
               return (ElementInformation)_StateElementCollection.ElementInformation;
           }
       }

       [DispId(13)]
       public  Configuration  CurrentConfiguration
       {
           get
           {
               return (Configuration)_StateElementCollection.CurrentConfiguration;
           }
       }

       /// <summary>
       /// Add, IndexOf and Remove each pass the StateElement argument to the framework method,
       /// which receives it converted to the framework element type.
       /// </summary>
       [DispId(14)]
       public  void  Add(StateElement element)
       {
           _StateElementCollection.Add(element);
       }

       [DispId(15)]
       public  void  Clear()
       {
           _StateElementCollection.Clear();
       }

       [DispId(16)]
       public  int  IndexOf(StateElement element)
       {
           return ( int)  _StateElementCollection.IndexOf(element);
       }

       [DispId(17)]
       public  void  Remove(StateElement element)
       {
           _StateElementCollection.Remove(element);
       }

       /// <summary>
       /// RemoveAt works by position, so no element conversion is involved.
       /// </summary>
       [DispId(18)]
       public  void  RemoveAt( int  index)
       {
           _StateElementCollection.RemoveAt(index);
       }

       [DispId(19)]
       public  bool  IsReadOnly()
       {
           return ( bool)  _StateElementCollection.IsReadOnly();
       }

       /// <summary>
       /// compareTo passes through ClrUtils.UnwrapObject, and the framework collection's Equals
       /// decides the result. GetHashCode likewise comes from the framework collection.
       /// </summary>
       [DispId(20)] 
       public override bool Equals( object  compareTo)
       {
           return ( bool)  _StateElementCollection.Equals(ClrUtils.UnwrapObject( compareTo));
       }

       [DispId(21)]
       public  bool  Equals(ClrObject  compareTo)
       {
           return ( bool)  _StateElementCollection.Equals(ClrUtils.UnwrapObject( compareTo));
       }

       [DispId(22)] 
       public override int GetHashCode()
       {
           return ( int)  _StateElementCollection.GetHashCode();
       }

       /// <summary>
       /// The array is converted to the framework's element array type on the way in. index is the
       /// position in that array where copying starts.
       /// </summary>
       [DispId(23)]
       public  void  CopyTo(ConfigurationElementArray  array, int index)
       {
           _StateElementCollection.CopyTo(array, index);
       }

       /// <summary>
       /// This file never imports System.Collections, so IEnumerator, ICollection and IEnumerable
       /// here resolve through the VallaRel usings or the enclosing namespaces. The framework
       /// enumerator is passed to ClrUtils.Wrap to fit that type.
       /// </summary>
       [DispId(24)]
       public  IEnumerator GetEnumerator()
       {
           return (IEnumerator)ClrUtils.Wrap<IEnumerator>( _StateElementCollection.GetEnumerator());
       }

       [DispId(25)] 
       public override string ToString()
       {
           return ( string)  _StateElementCollection.ToString();
       }
       [return: MarshalAs(UnmanagedType.IDispatch)]
       [DispId(26)]
       public  GenericTrackingConfigurationCollection  AsGenericTrackingConfigurationCollection()
       {
           return ClrUtils.Wrap<GenericTrackingConfigurationCollection>( _StateElementCollection);
       }

       /// <summary>
       /// AsICollection and AsIEnumerable pass the framework collection itself to ClrUtils.Wrap.
       /// </summary>
       [DispId(27)] 
       public ICollection AsICollection()
       {
           return ClrUtils.Wrap<ICollection>(_StateElementCollection);
       }

       [DispId(28)]
       public IEnumerable AsIEnumerable()
       {
           return ClrUtils.Wrap<IEnumerable>(_StateElementCollection);
       }

       /// <summary>
       /// This GetType reports the framework collection's type. GetWrappedType calls base.GetType
       /// to get this wrapper's own runtime type.
       /// </summary>
       [DispId(29)]
       public new Type GetType()
       {
           return ( Type)  _StateElementCollection.GetType();
       }

       [System.Runtime.InteropServices.DispId(30)]
       public System.Type GetWrappedType()
       {
           return (Type)base.GetType();
       }

       [System.Runtime.InteropServices.DispId(31)]
       public object Unwrap()
       {
           // Returns the held reference, not a copy, so changes made by the caller show up through
           // this wrapper.
           return this._StateElementCollection;
       }

       [System.Runtime.InteropServices.DispId(32)]
       public IntPtr AsPointer()
       {
           return ClrUtils.AsPointer(this._StateElementCollection);
       }

       [return: MarshalAs(UnmanagedType.IDispatch)]
       [System.Runtime.InteropServices.DispId(33)]
       public ClrObject AsClrObject()
       {
           return ClrUtils.AsClrObject(this._StateElementCollection);
       }
       
   }

}
