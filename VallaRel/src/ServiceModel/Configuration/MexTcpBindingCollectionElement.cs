using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    ///<Summary>Represents a collection of Windows Communication Foundation (WCF) tcp bindings used by static metadata exchange (MEX) endpoints.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/c2b5af61-16eb-4b82-8abb-037cf25fbbd5.htm for complete documentation.</Summary>
    public class MexTcpBindingCollectionElement : IClrObject
    {
        ///<summary>The underlying wrapped object supporting this type.</summary>
        private System.ServiceModel.Configuration.MexTcpBindingCollectionElement _MexTcpBindingCollectionElement;
       
        /// <summary>Initializes a new instance of the VallaRel.ServiceModel.Configuration.MexTcpBindingCollectionElement class.</summary>
        ///<param name="mexTcpBindingCollectionElement">The System.ServiceModel.Configuration.MexTcpBindingCollectionElement object to wrap.</param>
        public MexTcpBindingCollectionElement(System.ServiceModel.Configuration.MexTcpBindingCollectionElement mexTcpBindingCollectionElement)
        {
            // The reference is stored as given, with no copy and no null check, so a null makes
            // every later member call throw.
            _MexTcpBindingCollectionElement = mexTcpBindingCollectionElement;
        }
   
        /// <summary>Initializes a new instance of the MexTcpBindingCollectionElement class using a default configuration element name.</summary>
        public MexTcpBindingCollectionElement()
        {
            // This builds a fresh framework collection element that belongs to no loaded
            // configuration until it is added to one.
            _MexTcpBindingCollectionElement = new System.ServiceModel.Configuration.MexTcpBindingCollectionElement();

        }
              /// <summary>Initializes a new instance of the VallaRel.ServiceModel.Configuration.MexTcpBindingCollectionElement class using an existing instance of the VallaRel.ServiceModel.Configuration.GenericMexBindingBindingCollectionElement class.</summary>
             ///<param name="mexbindingbindingcollectionelement">The System.ServiceModel.Configuration.GenericMexBindingBindingCollectionElement object to wrap.</param>

         public MexTcpBindingCollectionElement(GenericMexBindingBindingCollectionElement mexbindingbindingcollectionelement)
             : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MexTcpBindingCollectionElement>(mexbindingbindingcollectionelement))
         {

         }
        /// <summary>Converts a wrapped System.ServiceModel.Configuration.MexTcpBindingCollectionElement to a MexTcpBindingCollectionElement</summary>
        ///<param name="mexTcpBindingCollectionElement">A wrapped System.ServiceModel.Configuration.MexTcpBindingCollectionElement object.</param>
        public static implicit operator MexTcpBindingCollectionElement(System.ServiceModel.Configuration.MexTcpBindingCollectionElement mexTcpBindingCollectionElement)
        {
            // Null maps to null so optional values convert without a guard. Every call creates a
            // distinct wrapper over the same element.
            if (mexTcpBindingCollectionElement != null)
            {
                return new MexTcpBindingCollectionElement(mexTcpBindingCollectionElement);
            }
            return null;
        }

        /// <summary>Converts a MexTcpBindingCollectionElement to a wrapped System.ServiceModel.Configuration.MexTcpBindingCollectionElement</summary>
        ///<param name="mexTcpBindingCollectionElement">A MexTcpBindingCollectionElement object.</param>
        public static implicit operator System.ServiceModel.Configuration.MexTcpBindingCollectionElement(MexTcpBindingCollectionElement mexTcpBindingCollectionElement)
        {
            if (mexTcpBindingCollectionElement != null)
            {
                // This returns the held framework instance itself.
                return mexTcpBindingCollectionElement._MexTcpBindingCollectionElement;
            }
            return null;
        }

        /// <summary>Converts an arbitrary ClrObject to a MexTcpBindingCollectionElement .</summary>
        ///<param name="rObject">A ClrObject object.</param>
        public static implicit operator MexTcpBindingCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the ClrObject holds a different type. A
                // null unwrap result gives a wrapper around null.
                return new MexTcpBindingCollectionElement((System.ServiceModel.Configuration.MexTcpBindingCollectionElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>Converts a MexTcpBindingCollectionElement to a ClrObject.</summary>
        ///<param name="mexTcpBindingCollectionElement">A MexTcpBindingCollectionElement object.</param>
        public static implicit operator ClrObject(MexTcpBindingCollectionElement mexTcpBindingCollectionElement)
        {
            if (mexTcpBindingCollectionElement != null)
            {
                // The ClrObject view wraps the framework element, not this wrapper.
                return ClrUtils.AsClrObject(mexTcpBindingCollectionElement._MexTcpBindingCollectionElement);
            }
            return null;

        }
      
        ///<summary>Gets the collection of binding configuration elements in the current collection.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/13ea14cc-ec8c-4613-b3cf-3fc4c5c54073.htm for complete documentation.</summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings
        {
            // The DispIds stay fixed because late-bound COM clients may cache them; changing the
            // numbering breaks existing scripts.
            get
            {
                // A new wrapper is made on every read, but it wraps the framework's live
                // collection, so additions through it change this element.
                return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_MexTcpBindingCollectionElement.Bindings );
            }
        }
      
        ///<summary>Gets the binding type for which this collection of binding configuration elements is being used to configure.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/b66e1640-2aeb-4e26-ad54-4faeef5da9d9.htm for complete documentation.</summary>
        [DispId(1)]
        public Type BindingType
        {
            get
            {

                // The cast to Type is an identity conversion of the framework value.
                return (Type)_MexTcpBindingCollectionElement.BindingType;
            }
        }
  
        ///<summary>Gets a collection of bindings that are associated with a binding configuration element.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/6d5f3591-cfa2-4585-9630-6fab49fc23b3.htm for complete documentation.</summary>
        [DispId(2)]
        public GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                // The result is wrapped as read-only, so callers can enumerate the configured
                // bindings but not change them through this view.
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_MexTcpBindingCollectionElement.ConfiguredBindings) ;
            }
        }
      
        ///<summary>Gets the binding configuration element name for which this collection of binding configuration elements is being used to configure.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/37b7c2f4-f540-4463-9a32-80b2fd732e5e.htm for complete documentation.</summary>
        [DispId(3)]
        public String BindingName
        {
            get
            {

                // This is read-only here because the framework fixes the binding name per
                // collection type.
                return _MexTcpBindingCollectionElement.BindingName;
            }
        }
      
        ///<summary>Gets a collection that represents locked configuration element attributes.</summary>
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {

                // This is the framework's live lock collection, and changes to it apply to this
                // element.
                return (ConfigurationLockCollection)_MexTcpBindingCollectionElement.LockAttributes ;
            }
        }

        ///<summary>Gets a collection of configuration attributes that are not specified in the System.Configuration.ConfigurationElement.LockAttributes and System.Configuration.ConfigurationElement.LockElements properties.</summary>
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {

                return (ConfigurationLockCollection)_MexTcpBindingCollectionElement.LockAllAttributesExcept ;
            }
        }

        ///<summary>Gets a collection of locked configuration element child elements.</summary>
        [DispId(6)]
        public ConfigurationLockCollection LockElements
        {
            get
            {

                return (ConfigurationLockCollection)_MexTcpBindingCollectionElement.LockElements ;
            }
        }

        ///<summary>Gets a collection of configuration element child elements that are not specified in the System.Configuration.ConfigurationElement.LockAttributes and System.Configuration.ConfigurationElement.LockElements properties.</summary>
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {

                return (ConfigurationLockCollection)_MexTcpBindingCollectionElement.LockAllElementsExcept ;
            }
        }

        ///<summary>Gets or sets a value that indicates whether the element is locked.</summary>
        [DispId(8)]
        public bool LockItem
        {
            get
            {

                // This exposes the framework lock flag directly. The framework enforces locking
                // against lower configuration levels.
                return _MexTcpBindingCollectionElement.LockItem ;
            }
            set
            {
                _MexTcpBindingCollectionElement.LockItem = value;
            }
        }

        ///<summary>Gets information about the configuration element.</summary>
        [DispId(9)]
        public ElementInformation ElementInformation
        {
            get
            {

                // Element information describes where the element was loaded from, such as its
                // source and line.
                return (ElementInformation)_MexTcpBindingCollectionElement.ElementInformation ;
            }
        }

        ///<summary>Gets a reference to the configuration object that the System.Configuration.ConfigurationElement object was retrieved from.</summary>
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {

                // The Configuration wrapper is produced by a cast conversion. The value is
                // expected to be null for an element that is not attached to a loaded
                // configuration.
                return (VallaRel.Configuration.Configuration)_MexTcpBindingCollectionElement.CurrentConfiguration ;
            }
        }
      
        ///<summary>Determines whether the specified binding configuration element name is in the collection.</summary>
        ///<returns>true if the binding configuration element name is in the collection; otherwise false.</returns>
        [DispId(11)]
        public Boolean ContainsKey(
            string name)
        {

            // The lookup goes by binding configuration name, as set through a binding element's
            // Name.
            return _MexTcpBindingCollectionElement.ContainsKey(name);
        }

        ///<summary>Gets a value that indicates whether the configuration object is read-only.</summary>
        ///<returns>true if the configuration object is read-only; otherwise, false.</returns>
        [DispId(12)]
        public bool IsReadOnly()
        {
            
            // Script callers can test this before trying changes the framework would reject.
            return _MexTcpBindingCollectionElement.IsReadOnly();

        }

        ///<summary>Determines whether the specified System.Object is equal to the current System.Object. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/f5007ce1-30b3-a57a-d403-5b723b09adfe.htm for complete documentation.</summary>
        ///<returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(13)]
        public override bool Equals(
            object compareTo)
        {

            // Unwrapping the argument lets a wrapper and its raw framework object compare equal.
            return _MexTcpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));

        }

        ///<summary>Determines whether the specified VallaRel.ClrObject object is equal to the current System.Object. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/f5007ce1-30b3-a57a-d403-5b723b09adfe.htm for complete documentation.</summary>
        ///<returns>true if the specified VallaRel.ClrObject object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {

            return _MexTcpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));

        }

        ///<summary>Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/10838db0-d02b-c6ac-1183-a8c231987b19.htm for complete documentation.</summary>
        ///<returns>A hash code for the current System.Object.</returns>
        [DispId(15)]
        public override int GetHashCode()
        {

            // This delegates to the wrapped element to match Equals, so wrappers over one element
            // hash alike.
            return _MexTcpBindingCollectionElement.GetHashCode();

        }

        ///<summary>Returns a string that represents the current object. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/f3cd04e5-e65c-6fa1-525c-e1532eb4e290.htm for complete documentation.</summary>
        ///<returns>A string that represents the current object.</returns>
        [DispId(16)]
        public override string ToString()
        {

            return _MexTcpBindingCollectionElement.ToString();

        }

        ///<summary>Converts a MexTcpBindingCollectionElement to a GenericMexBindingBindingCollectionElement object.</summary>
        ///<returns>A GenericMexBindingBindingCollectionElement wrapped System.ServiceModel.Configuration.MexTcpBindingCollectionElement object.</returns>
        [DispId(17)]
        public GenericMexBindingBindingCollectionElement AsGenericMexBindingBindingCollectionElement()
        {
            // This gives the generic MEX collection view over the same framework instance.
            return ClrUtils.Wrap<GenericMexBindingBindingCollectionElement>(_MexTcpBindingCollectionElement);

        }

        ///<summary>Returns a System.Type object for the underlying wrapped System.ServiceModel.Configuration.MexTcpBindingCollectionElement class.</summary>
        ///<returns>A System.Type object for the wrapped System.ServiceModel.Configuration.MexTcpBindingCollectionElement class. </returns>
        [DispId(18)]
        public new Type GetType()
        {
                        // This hides object.GetType so COM callers see the framework element's
                        // type.
                        return (Type)_MexTcpBindingCollectionElement.GetType();

        }

        ///<summary>Returns a System.Type object for the wrapping MexTcpBindingCollectionElement class.</summary>
        ///<returns>A System.Type object for the wrapping MexTcpBindingCollectionElement class.</returns>
        [DispId(19)]
        public Type GetWrappedType()
        {
            
            // Because the class derives from object, base.GetType gives this wrapper class's type.
            return (Type)base.GetType();

        }

        ///<summary>Returns the underlying wrapped object.</summary>
        ///<returns>A raw object view of the underlying wrapped System.ServiceModel.Configuration.MexTcpBindingCollectionElement class.</returns>
        [DispId(20)]
        public object Unwrap()
        {
            return _MexTcpBindingCollectionElement;
        }

        ///<summary>Returns a pointer to the underlying wrapped class.</summary>
        ///<returns>An IntPtr that contains a pointer to the underlying wrapped System.ServiceModel.Configuration.MexTcpBindingCollectionElement object.</returns>
        [DispId(21)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework element, not to this wrapper.
            return ClrUtils.AsPointer(_MexTcpBindingCollectionElement);
        }

        ///<summary>Returns a typed view of the underlying class.</summary>
        ///<returns>A ClrObject object that makes the underlying wrapped System.ServiceModel.Configuration.MexTcpBindingCollectionElement class available to a raw COM client.</returns>
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MexTcpBindingCollectionElement);

        }

    }
}
