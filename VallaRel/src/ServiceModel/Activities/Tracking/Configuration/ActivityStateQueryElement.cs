/*
 * Wraps one framework activity-state tracking query element so it can be reached through IDispatch
 * and MEF, and forwards each property and method to that single instance held in a private field.
 * The instance comes from one of three constructors or from the implicit conversions, which map
 * null to null and otherwise put a new wrapper around the same framework object. Results typed as
 * collections, lock lists, element information or configuration are cast from the framework values
 * to the types these names resolve to here, where the namespace-level using of
 * VallaRel.Configuration is searched before the file-level usings.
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

   /// <summary>
   /// InheritedExport makes MEF export every subclass under this class's contract, and
   /// ClassInterfaceType.None stops COM from generating a class interface. The DispId values below
   /// are distinct and run from 0 to 24, so a new member would take 25 and leave the existing ids
   /// unchanged.
   /// </summary>
   [InheritedExport, ClassInterface(ClassInterfaceType.None)]
   public class ActivityStateQueryElement : IClrObject
   {
       /// <summary>
       /// Inside this namespace the simple name ActivityStateQueryElement means this wrapper, so
       /// the framework type has to be written in full here and in every conversion.
       /// </summary>
       private System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement _ActivityStateQueryElement;
       
       /// <summary>
       /// Stores the argument without a null check, so a wrapper built from null throws
       /// NullReferenceException from any forwarding member. The caller and the wrapper then share
       /// one framework object.
       /// </summary>
       public ActivityStateQueryElement(System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement activityStateQueryElement)
       {
           _ActivityStateQueryElement = activityStateQueryElement;
       }

       public ActivityStateQueryElement()
       {
           _ActivityStateQueryElement = new System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement();
       }
       
       /// <summary>
       /// Chains to the wrapping constructor with the framework element that ClrUtils.UnWrap yields
       /// for the given tracking query wrapper.
       /// </summary>
       public ActivityStateQueryElement(TrackingQueryElement trackingqueryelement):this( ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement>( trackingqueryelement))
       {           
       }

       /// <summary>
       /// Each call with a non-null element builds another wrapper, so two conversions of the same
       /// element are not reference-equal.
       /// </summary>
       public static implicit operator ActivityStateQueryElement(System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement activityStateQueryElement)
       {
           if (activityStateQueryElement != null)
           {
               return new ActivityStateQueryElement(activityStateQueryElement);
           }
           return null;
       }

       /// <summary>
       /// Returns the framework instance held in the field, not a copy, so edits made on the result
       /// change this wrapper's element.
       /// </summary>
       public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement(ActivityStateQueryElement activityStateQueryElement)
       {
           if (activityStateQueryElement != null)
           {
               return activityStateQueryElement._ActivityStateQueryElement;
           }
           return null;
       }

       /// <summary>
       /// The cast throws InvalidCastException if ClrUtils.UnwrapObject returns an object of
       /// another type.
       /// </summary>
       public static implicit operator ActivityStateQueryElement(ClrObject rObject)
       {
           if (rObject != null)
           {
               return new ActivityStateQueryElement((System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement)ClrUtils.UnwrapObject(rObject));
           }
           return null;
       }

       public static implicit operator ClrObject(ActivityStateQueryElement activityStateQueryElement)
       {
           if (activityStateQueryElement != null)
           {
               return ClrUtils.AsClrObject(activityStateQueryElement._ActivityStateQueryElement);
           }
           return null;
       }
       
       [DispId(0)]
       public  string  ActivityName
       {
           get
           {
               return  _ActivityStateQueryElement.ActivityName;
           }
           set
           {
               _ActivityStateQueryElement.ActivityName = value;
           }
       }

       /// <summary>
       /// The collection getters cast the element's own collections and have no setters, so callers
       /// change these lists only through the returned objects.
       /// </summary>
       [DispId(1)]
       public  StateElementCollection  States
       {
           get
           {
               return (StateElementCollection)_ActivityStateQueryElement.States;
           }
       }

       [DispId(2)]
       public  VariableElementCollection  Variables
       {
           get
           {
               return (VariableElementCollection)_ActivityStateQueryElement.Variables;
           }
       }

       [DispId(3)]
       public  ArgumentElementCollection  Arguments
       {
           get
           {
               return (ArgumentElementCollection)_ActivityStateQueryElement.Arguments;
           }
       }

       [DispId(4)]
       public  AnnotationElementCollection  Annotations
       {
           get
           {
               return (AnnotationElementCollection)_ActivityStateQueryElement.Annotations;
           }
       }

       /// <summary>
       /// ElementKey returns the raw key. ElementKey_ returns the same key passed through
       /// ClrUtils.AsClrObject.
       /// </summary>
       [DispId(5)]
       public object  ElementKey
       {
           get
           {
               return  _ActivityStateQueryElement.ElementKey;
           }
       }
       
       [DispId(6)]
       public ClrObject  ElementKey_
       {
           get
           {
               return ClrUtils.AsClrObject( _ActivityStateQueryElement.ElementKey);
           }
       }

       [DispId(7)]
       public  ConfigurationLockCollection  LockAttributes
       {
           get
           {
               return (ConfigurationLockCollection)_ActivityStateQueryElement.LockAttributes;
           }
       }

       [DispId(8)]
       public  ConfigurationLockCollection  LockAllAttributesExcept
       {
           get
           {
               return (ConfigurationLockCollection)_ActivityStateQueryElement.LockAllAttributesExcept;
           }
       }

       [DispId(9)]
       public  ConfigurationLockCollection  LockElements
       {
           get
           {
               return (ConfigurationLockCollection)_ActivityStateQueryElement.LockElements;
           }
       }

       [DispId(10)]
       public  ConfigurationLockCollection  LockAllElementsExcept
       {
           get
           {
               return (ConfigurationLockCollection)_ActivityStateQueryElement.LockAllElementsExcept;
           }
       }

       [DispId(11)]
       public  bool  LockItem
       {
           get
           {
               return  _ActivityStateQueryElement.LockItem;
           }
           set
           {
               _ActivityStateQueryElement.LockItem = value;
           }
       }

       [DispId(12)]
       public  ElementInformation  ElementInformation
       {
           get
           {
               return (ElementInformation)_ActivityStateQueryElement.ElementInformation;
           }
       }

       [DispId(13)]
       public  Configuration  CurrentConfiguration
       {
           get
           {
               return (Configuration)_ActivityStateQueryElement.CurrentConfiguration;
           }
       }

       [DispId(14)]
       public  bool  IsReadOnly()
       {
           return ( bool)  _ActivityStateQueryElement.IsReadOnly();
       }

       /// <summary>
       /// The argument passes through ClrUtils.UnwrapObject, and the wrapped element's Equals
       /// decides the result. GetHashCode likewise forwards to the wrapped element.
       /// </summary>
       [DispId(15)] 
       public override bool Equals( object  compareTo)
       {
           return ( bool)  _ActivityStateQueryElement.Equals(ClrUtils.UnwrapObject( compareTo));
       }

       [DispId(16)]
       public  bool  Equals(ClrObject  compareTo)
       {
           return ( bool)  _ActivityStateQueryElement.Equals(ClrUtils.UnwrapObject( compareTo));
       }

       [DispId(17)] 
       public override int GetHashCode()
       {
           return ( int)  _ActivityStateQueryElement.GetHashCode();
       }

       [DispId(18)] 
       public override string ToString()
       {
           return ( string)  _ActivityStateQueryElement.ToString();
       }

       /// <summary>
       /// This is the reverse of the constructor that takes a TrackingQueryElement. The same
       /// framework element goes through ClrUtils.Wrap and is marshaled to COM as IDispatch.
       /// </summary>
       [return: MarshalAs(UnmanagedType.IDispatch)]
       [DispId(19)]
       public TrackingQueryElement AsTrackingQueryElement()
       {
           return ClrUtils.Wrap<TrackingQueryElement>( _ActivityStateQueryElement);
       }

       /// <summary>
       /// The new modifier hides object.GetType for callers that use this class's type, so they get
       /// the wrapped framework type. GetWrappedType calls base.GetType to get this wrapper's own
       /// runtime type.
       /// </summary>
       [DispId(20)]
       public new Type GetType()
       {
           return ( Type)  _ActivityStateQueryElement.GetType();
       }

       [System.Runtime.InteropServices.DispId(21)]
       public System.Type GetWrappedType()
       {
           return (Type)base.GetType();
       }

       [System.Runtime.InteropServices.DispId(22)]
       public object Unwrap()
       {
           return this._ActivityStateQueryElement;
       }

       [System.Runtime.InteropServices.DispId(23)]
       public IntPtr AsPointer()
       {
           return ClrUtils.AsPointer(this._ActivityStateQueryElement);
       }

       [return: MarshalAs(UnmanagedType.IDispatch)]
       [System.Runtime.InteropServices.DispId(24)]
       public ClrObject AsClrObject()
       {
           return ClrUtils.AsClrObject(this._ActivityStateQueryElement);
       }
       
   }

}
