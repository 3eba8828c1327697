using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    ///<Summary>Defines Windows Communication Foundation (WCF) tcp bindings used by static metadata exchange (MEX) endpoints.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/61bcbdfd-a5fe-4090-aa09-86390e79faa9.htm for complete documentation.</Summary>
    public class MexTcpBindingElement : IClrObject
    {
        ///<summary>The underlying wrapped object supporting this type.</summary>
        private System.ServiceModel.Configuration.MexTcpBindingElement _MexTcpBindingElement;
       
        /// <summary>Initializes a new instance of the VallaRel.ServiceModel.Configuration.MexTcpBindingElement class using an existing instance of the System.ServiceModel.Configuration.MexTcpBindingElement class.</summary>
        ///<param name="mexTcpBindingElement">The System.ServiceModel.Configuration.MexTcpBindingElement object to wrap.</param>
        public MexTcpBindingElement(System.ServiceModel.Configuration.MexTcpBindingElement mexTcpBindingElement)
        {
            // The reference is kept without copying, so edits through the wrapper change the
            // framework element. A null argument only fails on first member use.
            _MexTcpBindingElement = mexTcpBindingElement;
        }

           /// <summary>Initializes a new instance of the MexTcpBindingElement class, using its configuration element name.</summary>
    ///<param name="name">The name to use for the new MexTcpBindingElement object.</param>
       
         public MexTcpBindingElement(
   string name)
         {
             // The name is the key of the element in its bindings collection, and duplicates clash
             // when the element is added.
             _MexTcpBindingElement = new System.ServiceModel.Configuration.MexTcpBindingElement(name);

         }
                /// <summary>Initializes a new instance of the MexTcpBindingElement class, using a default configuration element name.</summary>
         
         public MexTcpBindingElement()
         {
             // The framework supplies the default element name.
             _MexTcpBindingElement = new System.ServiceModel.Configuration.MexTcpBindingElement();

         }
         /// <summary>Initializes a new instance of the VallaRel.ServiceModel.Configuration.MexTcpBindingElement class using an existing instance of the VallaRel.ServiceModel.Configuration.GenericMexBindingElement class.</summary>
             ///<param name="mexbindingelement">The System.ServiceModel.Configuration.MexBindingElement object to wrap.</param>

         public MexTcpBindingElement(GenericMexBindingElement mexbindingelement)
             : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MexTcpBindingElement>(mexbindingelement))
         {

         }
        /// <summary>Converts a wrapped System.ServiceModel.Configuration.MexTcpBindingElement to a MexTcpBindingElement</summary>
        ///<param name="mexTcpBindingElement">A wrapped System.ServiceModel.Configuration.MexTcpBindingElement object.</param>
        public static implicit operator MexTcpBindingElement(System.ServiceModel.Configuration.MexTcpBindingElement mexTcpBindingElement)
        {
                  // Null maps to null. Each call makes a new wrapper, so use Equals rather than
                  // reference comparison.
                  if (mexTcpBindingElement != null)
                {
                return new MexTcpBindingElement(mexTcpBindingElement);
            }
                 return null;
         }

          /// <summary>Converts a MexTcpBindingElement to a wrapped System.ServiceModel.Configuration.MexTcpBindingElement</summary>
        ///<param name="mexTcpBindingElement">A MexTcpBindingElement object.</param>
        public static implicit operator System.ServiceModel.Configuration.MexTcpBindingElement(MexTcpBindingElement mexTcpBindingElement)
        {
                 if (mexTcpBindingElement != null)
                 {
                   // This returns the held framework instance, not a copy.
                   return mexTcpBindingElement._MexTcpBindingElement ;
    }
                return null;
        }

        /// <summary>Converts an arbitrary ClrObject to a MexTcpBindingElement .</summary>
        ///<param name="rObject">A ClrObject object.</param>
        public static implicit operator MexTcpBindingElement(ClrObject rObject)
          {
              if (rObject != null)
                 {
                 // The explicit cast throws InvalidCastException for a different underlying type.
                 // A null unwrap result yields a wrapper around null.
                 return new MexTcpBindingElement((System.ServiceModel.Configuration.MexTcpBindingElement)ClrUtils.UnwrapObject(rObject));
                    }
                       return null;
          }
        /// <summary>Converts a MexTcpBindingElement to a ClrObject.</summary>
            ///<param name="mexTcpBindingElement">A MexTcpBindingElement object.</param>
        public static implicit operator ClrObject(MexTcpBindingElement mexTcpBindingElement)
         {
            if (mexTcpBindingElement != null)
            {
               // The ClrObject view is over the framework element itself.
               return ClrUtils.AsClrObject(mexTcpBindingElement._MexTcpBindingElement );
            }
            return null;

         }
      
        ///<summary>Gets or sets a value that uniquely identifies the configuration element in the configuration file and at run time.</summary>
        [DispId(0)]
        public String Name
        {
            // The DispIds are fixed for late-bound COM clients that cache them, and they must not
            // be renumbered.
            get
            {

                return _MexTcpBindingElement.Name;
            }
            set
            {
                // This writes through to the framework element, which refuses changes when it is
                // read-only or locked.
                _MexTcpBindingElement.Name = value;
            }
        }
       
        ///<summary>Gets or sets the closing timeout.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/9dac3027-0c69-4b3b-8662-a1959d0c8a1d.htm for complete documentation.</summary>
        [DispId(1)]
        public TimeSpan CloseTimeout
        {
            get
            {

                // The cast is an identity conversion. Timeout values come unchanged from the
                // framework.
                return (TimeSpan)_MexTcpBindingElement.CloseTimeout;
            }
            set
            {
                // The framework validates timeout ranges and throws on values outside them.
                _MexTcpBindingElement.CloseTimeout = value;
            }
        }

        ///<summary>Gets or sets the opening timeout.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/d58bae2a-d2bf-4848-82f6-31c913c238af.htm for complete documentation.</summary>
        [DispId(2)]
        public TimeSpan OpenTimeout
        {
            get
            {

                return (TimeSpan)_MexTcpBindingElement.OpenTimeout;
            }
            set
            {
                _MexTcpBindingElement.OpenTimeout = value;
            }
        }

        ///<summary>Gets or sets the receiving timeout.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/17f0a198-5e1a-4192-a721-8833f168f7dc.htm for complete documentation.</summary>
        [DispId(3)]
        public TimeSpan ReceiveTimeout
        {
            get
            {

                return (TimeSpan)_MexTcpBindingElement.ReceiveTimeout;
            }
            set
            {
                _MexTcpBindingElement.ReceiveTimeout = value;
            }
        }

        ///<summary>Gets or sets the sending timeout.  See ms-help://MS.VSCC.v90/MS.MSDNQTR.v90.en/MS.MSDN.v90/MS.WCF.v3.0.Configuration/html/38531093-aed1-4acd-9bee-141bcc939677.htm for complete documentation.</summary>
        [DispId(4)]
        public TimeSpan SendTimeout
        {
            get
            {

                return (TimeSpan)_MexTcpBindingElement.SendTimeout;
            }
            set
            {
                _MexTcpBindingElement.SendTimeout = value;
            }
        }
      
        ///<summary>Gets a collection that represents locked configuration element attributes.</summary>
        [DispId(5)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {

                // This is the framework's live collection. Names added here lock those attributes
                // on this element.
                return (ConfigurationLockCollection)_MexTcpBindingElement.LockAttributes ;
            }
        }

        ///<summary>Gets a collection of configuration attributes that are not specified in the System.Configuration.ConfigurationElement.LockAttributes and System.Configuration.ConfigurationElement.LockElements properties.</summary>
        [DispId(6)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {

                return (ConfigurationLockCollection)_MexTcpBindingElement.LockAllAttributesExcept ;
            }
        }

        ///<summary>Gets a collection of locked configuration element child elements.</summary>
        [DispId(7)]
        public ConfigurationLockCollection LockElements
        {
            get
            {

                return (ConfigurationLockCollection)_MexTcpBindingElement.LockElements ;
            }
        }

        ///<summary>Gets a collection of configuration element child elements that are not specified in the System.Configuration.ConfigurationElement.LockAttributes and System.Configuration.ConfigurationElement.LockElements properties.</summary>
        [DispId(8)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {

                return (ConfigurationLockCollection)_MexTcpBindingElement.LockAllElementsExcept ;
            }
        }

        ///<summary>Gets or sets a value that indicates whether the element is locked.</summary>
        [DispId(9)]
        public bool LockItem
        {
            get
            {

                // This reads the framework lock flag, which stops lower configuration levels from
                // overriding the element.
                return _MexTcpBindingElement.LockItem ;
            }
            set
            {
                _MexTcpBindingElement.LockItem = value;
            }
        }

        ///<summary>Gets information about the configuration element.</summary>
        [DispId(10)]
        public ElementInformation ElementInformation
        {
            get
            {

                return (ElementInformation)_MexTcpBindingElement.ElementInformation ;
            }
        }
       
        ///<summary>Gets a reference to the configuration object that the System.Configuration.ConfigurationElement object was retrieved from.</summary>
        [DispId(11)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {

                return (VallaRel.Configuration.Configuration)_MexTcpBindingElement.CurrentConfiguration ;
            }
        }
      
        ///<summary>Applies configuration settings to a binding.</summary>
        [DispId(12)]
        public void ApplyConfiguration(Binding binding)
        {
    
            // The wrapper Binding is converted through its own conversion to the framework
            // Binding, and the settings are applied onto that same binding.
            _MexTcpBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);

        }
       
        ///<summary>Gets a value that indicates whether the configuration object is read-only.</summary>
        ///<returns>true if the configuration object is read-only; otherwise, false.</returns>
        [DispId(13)]
        public bool IsReadOnly()
        {
            
            // Callers can check this before setting properties instead of handling the framework
            // exception.
            return _MexTcpBindingElement.IsReadOnly();

        }

        ///<summary>Determines whether the specified System.Object is equal to the current System.Object. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/f5007ce1-30b3-a57a-d403-5b723b09adfe.htm for complete documentation.</summary>
        ///<returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(14)]
        public override bool Equals(
            object compareTo)
        {

            // The argument is unwrapped first, so a wrapper or a raw framework object both compare
            // against the underlying element.
            return _MexTcpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));

        }

        ///<summary>Determines whether the specified VallaRel.ClrObject object is equal to the current System.Object. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/f5007ce1-30b3-a57a-d403-5b723b09adfe.htm for complete documentation.</summary>
        ///<returns>true if the specified VallaRel.ClrObject object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(15)]
        public bool Equals(ClrObject compareTo)
        {

            return _MexTcpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));

        }

        ///<summary>Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/10838db0-d02b-c6ac-1183-a8c231987b19.htm for complete documentation.</summary>
        ///<returns>A hash code for the current System.Object.</returns>
        [DispId(16)]
        public override int GetHashCode()
        {

            // This delegates to the wrapped element to stay consistent with Equals.
            return _MexTcpBindingElement.GetHashCode();

        }
      
        ///<summary>Returns a string that represents the current object. See ms-help://MIDP.2005VSIPS/MIDPFRM/System/html/f3cd04e5-e65c-6fa1-525c-e1532eb4e290.htm for complete documentation.</summary>
        ///<returns>A string that represents the current object.</returns>
        [DispId(17)]
        public override string ToString()
        {

            return _MexTcpBindingElement.ToString();

        }
       
        ///<summary>Converts a MexTcpBindingElement to a GenericMexBindingElement object.</summary>
        ///<returns>A GenericMexBindingElement wrapped System.ServiceModel.Configuration.MexTcpBindingElement object.</returns>
        [DispId(18)]
        public GenericMexBindingElement AsGenericMexBindingElement()
        {
            // A generic MEX view over the same framework instance, so both wrappers edit one
            // element.
            return ClrUtils.Wrap<GenericMexBindingElement>(_MexTcpBindingElement);

        }

        ///<summary>Converts a MexTcpBindingElement to a IBindingConfigurationElement object.</summary>
        ///<returns>A IBindingConfigurationElement wrapped System.ServiceModel.Configuration.MexTcpBindingElement object.</returns>
        [DispId(19)]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            return ClrUtils.Wrap<IBindingConfigurationElement>(_MexTcpBindingElement);

        }

        ///<summary>Returns a System.Type object for the underlying wrapped System.ServiceModel.Configuration.MexTcpBindingElement class.</summary>
        ///<returns>A System.Type object for the wrapped System.ServiceModel.Configuration.MexTcpBindingElement class. </returns>
        [DispId(20)]
        public new Type GetType()
        {
                        // This hides object.GetType and reports the framework element's type to
                        // COM callers.
                        return (Type)_MexTcpBindingElement.GetType();

        }

        ///<summary>Returns a System.Type object for the wrapping MexTcpBindingElement class.</summary>
        ///<returns>A System.Type object for the wrapping MexTcpBindingElement class.</returns>
        [DispId(21)]
        public Type GetWrappedType()
        {
            
            // Because the class derives from object, this returns the wrapper class's own type.
            return (Type)base.GetType();

        }

        ///<summary>Returns the underlying wrapped object.</summary>
        ///<returns>A raw object view of the underlying wrapped System.ServiceModel.Configuration.MexTcpBindingElement class.</returns>
        [DispId(22)]
        public object Unwrap()
        {
            return _MexTcpBindingElement;
        }

        ///<summary>Returns a pointer to the underlying wrapped class.</summary>
        ///<returns>An IntPtr that contains a pointer to the underlying wrapped System.ServiceModel.Configuration.MexTcpBindingElement object.</returns>
        [DispId(23)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework element.
            return ClrUtils.AsPointer(_MexTcpBindingElement);
        }

        ///<summary>Returns a typed view of the underlying class.</summary>
        ///<returns>A ClrObject object that makes the underlying wrapped System.ServiceModel.Configuration.MexTcpBindingElement class available to a raw COM client.</returns>
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MexTcpBindingElement);

        }

    }
}
