using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    ///<Summary> Defines Windows Communication Foundation (WCF) NamedPipe bindings used by static metadata exchange (MEX) endpoints.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/25d8ea73-7972-453f-dcb8-a5cdf45da8ec.htm for complete documentation.</Summary>
    public class MexNamedPipeBindingElement : IClrObject
    {
        ///<summary>The underlying wrapped object supporting this type.</summary>
        private System.ServiceModel.Configuration.MexNamedPipeBindingElement _MexNamedPipeBindingElement;
       
        /// <summary>Initializes a new instance of the VallaRel.ServiceModel.Configuration.MexNamedPipeBindingElement class using an existing instance of the System.ServiceModel.Configuration.MexNamedPipeBindingElement class.</summary>
        ///<param name="mexNamedPipeBindingElement">The System.ServiceModel.Configuration.MexNamedPipeBindingElement object to wrap.</param>
        public MexNamedPipeBindingElement(System.ServiceModel.Configuration.MexNamedPipeBindingElement mexNamedPipeBindingElement)
        {
            // The wrapper keeps this reference rather than a copy, so changes made through it show
            // up on the framework element and the other way round. A null argument is accepted
            // here and only fails when a member is first used.
            _MexNamedPipeBindingElement = mexNamedPipeBindingElement;
        }

           /// <summary>Initializes a new instance of the MexNamedPipeBindingElement class, using its configuration element name.</summary>
    ///<param name="name">The name to use for the new MexNamedPipeBindingElement object.</param>
       
         public MexNamedPipeBindingElement(
   string name)
         {
             // The name becomes the key of this binding configuration element, so two elements
             // with the same name in one collection will clash when added.
             _MexNamedPipeBindingElement = new System.ServiceModel.Configuration.MexNamedPipeBindingElement(name);

         }
                /// <summary>Initializes a new instance of the MexNamedPipeBindingElement class, using a default configuration element name.</summary>
         
         public MexNamedPipeBindingElement()
         {
             // The framework picks the default configuration element name when none is given.
             _MexNamedPipeBindingElement = new System.ServiceModel.Configuration.MexNamedPipeBindingElement();

         }
         /// <summary>Initializes a new instance of the VallaRel.ServiceModel.Configuration.MexNamedPipeBindingElement class using an existing instance of the VallaRel.ServiceModel.Configuration.GenericMexBindingElement class.</summary>
             ///<param name="mexbindingelement">The System.ServiceModel.Configuration.MexBindingElement object to wrap.</param>

         public MexNamedPipeBindingElement(GenericMexBindingElement mexbindingelement)
             : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MexNamedPipeBindingElement>(mexbindingelement))
         {

         }
        /// <summary>Converts a wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement to a MexNamedPipeBindingElement</summary>
        ///<param name="mexNamedPipeBindingElement">A wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement object.</param>
        public static implicit operator MexNamedPipeBindingElement(System.ServiceModel.Configuration.MexNamedPipeBindingElement mexNamedPipeBindingElement)
         {
                  // A null input maps to null so conversions can be chained without a guard. Each
                  // call builds a new wrapper, so two conversions of one element are never
                  // reference-equal; compare them with Equals.
                  if (mexNamedPipeBindingElement != null)
                {
                return new MexNamedPipeBindingElement(mexNamedPipeBindingElement);
            }
                 return null;
         }

          /// <summary>Converts a MexNamedPipeBindingElement to a wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement</summary>
        ///<param name="mexNamedPipeBindingElement">A MexNamedPipeBindingElement object.</param>
        public static implicit operator System.ServiceModel.Configuration.MexNamedPipeBindingElement(MexNamedPipeBindingElement mexNamedPipeBindingElement)
        {
                 if (mexNamedPipeBindingElement != null)
                 {
                   // This hands back the same framework instance the wrapper holds, not a copy.
                   return mexNamedPipeBindingElement._MexNamedPipeBindingElement ;
    }
                return null;
        }

        /// <summary>Converts an arbitrary ClrObject to a MexNamedPipeBindingElement .</summary>
        ///<param name="rObject">A ClrObject object.</param>
        public static implicit operator MexNamedPipeBindingElement(ClrObject rObject)
          {
              if (rObject != null)
                 {
                 // The explicit cast throws InvalidCastException when the unwrapped object is a
                 // different type. A null unwrap result passes the cast and yields a wrapper
                 // around null.
                 return new MexNamedPipeBindingElement((System.ServiceModel.Configuration.MexNamedPipeBindingElement)ClrUtils.UnwrapObject(rObject));
                    }
                       return null;
          }
        /// <summary>Converts a MexNamedPipeBindingElement to a ClrObject.</summary>
            ///<param name="mexNamedPipeBindingElement">A MexNamedPipeBindingElement object.</param>
        public static implicit operator ClrObject(MexNamedPipeBindingElement mexNamedPipeBindingElement)
         {
            if (mexNamedPipeBindingElement != null)
            {
               // The ClrObject view is built over the framework element, not over this wrapper.
               return ClrUtils.AsClrObject(mexNamedPipeBindingElement._MexNamedPipeBindingElement );
            }
            return null;

         }
      
        ///<summary>Gets or sets a value that uniquely identifies the configuration element in the configuration file and at run time.</summary>
        [DispId(0)]
        public String Name
        {
            // The DispId values are fixed so late-bound COM clients that cached them keep calling
            // the right member. Renumbering or reusing an id breaks those clients.
            get
            {

                return _MexNamedPipeBindingElement.Name;
            }
            set
            {
                // This writes straight to the framework element, which rejects changes once it is
                // read-only or locked.
                _MexNamedPipeBindingElement.Name = value;
            }
        }
       
        ///<summary>Gets or sets the closing timeout.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/9dac3027-0c69-4b3b-8662-a1959d0c8a1d.htm for complete documentation.</summary>
        [DispId(1)]
        public TimeSpan CloseTimeout
        {
            get
            {

                // The cast is an identity conversion. The value comes unchanged from the framework
                // element.
                return (TimeSpan)_MexNamedPipeBindingElement.CloseTimeout;
            }
            set
            {
                // The range checks on a timeout are done by the framework element, so an
                // out-of-range value surfaces as its exception.
                _MexNamedPipeBindingElement.CloseTimeout = value;
            }
        }

        ///<summary>Gets or sets the opening timeout.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/d58bae2a-d2bf-4848-82f6-31c913c238af.htm for complete documentation.</summary>
        [DispId(2)]
        public TimeSpan OpenTimeout
        {
            get
            {

                return (TimeSpan)_MexNamedPipeBindingElement.OpenTimeout;
            }
            set
            {
                _MexNamedPipeBindingElement.OpenTimeout = value;
            }
        }

        ///<summary>Gets or sets the receiving timeout.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/17f0a198-5e1a-4192-a721-8833f168f7dc.htm for complete documentation.</summary>
        [DispId(3)]
        public TimeSpan ReceiveTimeout
        {
            get
            {

                return (TimeSpan)_MexNamedPipeBindingElement.ReceiveTimeout;
            }
            set
            {
                _MexNamedPipeBindingElement.ReceiveTimeout = value;
            }
        }

        ///<summary>Gets or sets the sending timeout.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/38531093-aed1-4acd-9bee-141bcc939677.htm for complete documentation.</summary>
        [DispId(4)]
        public TimeSpan SendTimeout
        {
            get
            {

                return (TimeSpan)_MexNamedPipeBindingElement.SendTimeout;
            }
            set
            {
                _MexNamedPipeBindingElement.SendTimeout = value;
            }
        }
      
        ///<summary>Gets a collection that represents locked configuration element attributes.</summary>
        [DispId(5)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {

                // This returns the framework's live collection. Adding names to it locks those
                // attributes on this element.
                return (ConfigurationLockCollection)_MexNamedPipeBindingElement.LockAttributes ;
            }
        }

        ///<summary>Gets a collection of configuration attributes that are not specified in the System.Configuration.ConfigurationElement.LockAttributes and System.Configuration.ConfigurationElement.LockElements properties.</summary>
        [DispId(6)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {

                return (ConfigurationLockCollection)_MexNamedPipeBindingElement.LockAllAttributesExcept ;
            }
        }

        ///<summary>Gets a collection of locked configuration element child elements.</summary>
        [DispId(7)]
        public ConfigurationLockCollection LockElements
        {
            get
            {

                return (ConfigurationLockCollection)_MexNamedPipeBindingElement.LockElements ;
            }
        }

        ///<summary>Gets a collection of configuration element child elements that are not specified in the System.Configuration.ConfigurationElement.LockAttributes and System.Configuration.ConfigurationElement.LockElements properties.</summary>
        [DispId(8)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {

                return (ConfigurationLockCollection)_MexNamedPipeBindingElement.LockAllElementsExcept ;
            }
        }

        ///<summary>Gets or sets a value that indicates whether the element is locked.</summary>
        [DispId(9)]
        public bool LockItem
        {
            get
            {

                // This reads the framework's lock state. Once an element is locked, a lower
                // configuration level cannot override it.
                return _MexNamedPipeBindingElement.LockItem ;
            }
            set
            {
                _MexNamedPipeBindingElement.LockItem = value;
            }
        }

        ///<summary>Gets information about the configuration element.</summary>
        [DispId(10)]
        public ElementInformation ElementInformation
        {
            get
            {

                return (ElementInformation)_MexNamedPipeBindingElement.ElementInformation ;
            }
        }
       
        ///<summary>Gets a reference to the configuration object that the System.Configuration.ConfigurationElement object was retrieved from.</summary>
        [DispId(11)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {

                return (VallaRel.Configuration.Configuration)_MexNamedPipeBindingElement.CurrentConfiguration ;
            }
        }
      
        ///<summary>Applies configuration settings to a binding.</summary>
        [DispId(12)]
        public void ApplyConfiguration(Binding binding)
        {
    
            // The wrapper Binding is converted to the framework Binding by the conversion defined
            // on that wrapper type, and the settings are copied onto the passed binding.
            _MexNamedPipeBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);

        }
       
        ///<summary>Gets a value that indicates whether the configuration object is read-only.</summary>
        ///<returns>true if the configuration object is read-only; otherwise, false.</returns>
        [DispId(13)]
        public bool IsReadOnly()
        {
            
            // Checks like this let script callers test before setting properties, instead of
            // catching the framework's exception.
            return _MexNamedPipeBindingElement.IsReadOnly();

        }

        ///<summary>Determines whether the specified System.Object is equal to the current System.Object. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/f5007ce1-30b3-a57a-d403-5b723b09adfe.htm for complete documentation.</summary>
        ///<returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(14)]
        public override bool Equals(
            object compareTo)
        {

            // The argument is unwrapped first, so passing either a wrapper or a raw framework
            // object compares against the same underlying element.
            return _MexNamedPipeBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));

        }

        ///<summary>Determines whether the specified VallaRel.ClrObject object is equal to the current System.Object. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/f5007ce1-30b3-a57a-d403-5b723b09adfe.htm for complete documentation.</summary>
        ///<returns>true if the specified VallaRel.ClrObject object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(15)]
        public bool Equals(ClrObject compareTo)
        {

            return _MexNamedPipeBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));

        }

        ///<summary>Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/10838db0-d02b-c6ac-1183-a8c231987b19.htm for complete documentation.</summary>
        ///<returns>A hash code for the current System.Object.</returns>
        [DispId(16)]
        public override int GetHashCode()
        {

            // This delegates to the wrapped element to stay consistent with Equals, which also
            // compares the wrapped elements.
            return _MexNamedPipeBindingElement.GetHashCode();

        }
      
        ///<summary>Returns a string that represents the current object. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/f3cd04e5-e65c-6fa1-525c-e1532eb4e290.htm for complete documentation.</summary>
        ///<returns>A string that represents the current object.</returns>
        [DispId(17)]
        public override string ToString()
        {

            return _MexNamedPipeBindingElement.ToString();

        }
       
        ///<summary>Converts a MexNamedPipeBindingElement to a GenericMexBindingElement object.</summary>
        ///<returns>A GenericMexBindingElement wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement object.</returns>
        [DispId(18)]
        public GenericMexBindingElement AsGenericMexBindingElement()
        {
            // A generic MEX view of the same framework instance, so changes through either wrapper
            // affect the same element.
            return ClrUtils.Wrap<GenericMexBindingElement>(_MexNamedPipeBindingElement);

        }

        ///<summary>Converts a MexNamedPipeBindingElement to a IBindingConfigurationElement object.</summary>
        ///<returns>A IBindingConfigurationElement wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement object.</returns>
        [DispId(19)]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            return ClrUtils.Wrap<IBindingConfigurationElement>(_MexNamedPipeBindingElement);

        }

        ///<summary>Returns a System.Type object for the underlying wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement class.</summary>
        ///<returns>A System.Type object for the wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement class. </returns>
        [DispId(20)]
        public new Type GetType()
        {
                        // This hides object.GetType for COM callers and reports the framework
                        // element's type, not the wrapper's.
                        return (Type)_MexNamedPipeBindingElement.GetType();

        }

        ///<summary>Returns a System.Type object for the wrapping MexNamedPipeBindingElement class.</summary>
        ///<returns>A System.Type object for the wrapping MexNamedPipeBindingElement class.</returns>
        [DispId(21)]
        public Type GetWrappedType()
        {
            
            // Since the class derives directly from object, base.GetType returns this wrapper
            // class's own type.
            return (Type)base.GetType();

        }

        ///<summary>Returns the underlying wrapped object.</summary>
        ///<returns>A raw object view of the underlying wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement class.</returns>
        [DispId(22)]
        public object Unwrap()
        {
            return _MexNamedPipeBindingElement;
        }

        ///<summary>Returns a pointer to the underlying wrapped class.</summary>
        ///<returns>An IntPtr that contains a pointer to the underlying wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement object.</returns>
        [DispId(23)]
        public IntPtr AsPointer()
        {
            // The returned pointer refers to the wrapped framework element and carries no lifetime
            // guarantee of its own.
            return ClrUtils.AsPointer(_MexNamedPipeBindingElement);
        }

        ///<summary>Returns a typed view of the underlying class.</summary>
        ///<returns>A ClrObject object that makes the underlying wrapped System.ServiceModel.Configuration.MexNamedPipeBindingElement class available to a raw COM client.</returns>
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MexNamedPipeBindingElement);

        }

    }
}
