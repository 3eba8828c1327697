/*
 * Wraps a closed System.ServiceModel.Configuration.MexBindingElement<> object and exposes its
 * binding name, four timeouts, lock collections and ApplyConfiguration through members tagged with
 * DispId. Construction validates the object and captures its single type argument. The public
 * constructors and the ClrObject conversion unwrap their input and hand it to the internal
 * constructor. After that, each member except T and GetWrappedType forwards to the stored
 * ClrObject by member name, and property setters write straight through to the wrapped element.
 */
namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using VallaRel.ServiceModel.Channels;
    using System;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Configuration;
    using TimeSpan = VallaRel.TimeSpan;
    using Type = VallaRel.Type;

    /// <summary>
    /// Provides a framework wrapped proxy class for the <see cref="System.ServiceModel.Configuration.MexBindingElement{TStandardBinding}"/> object.
    /// </summary>
    public class GenericMexBindingElement : IClrObject
    {
        /// <summary>
        /// Assigned once in the internal constructor; every forwarded get, set and call uses it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The single generic argument of the wrapped closed type, cached so that T needs no call
        /// to the wrapped object.
        /// </summary>
        private Type _t;

        /// <summary>
        /// Initializes a new instance of the MexBindingElement class.
        /// </summary>
        internal GenericMexBindingElement(object genericObject, string paramName)
        {
            // A null argument stops here with an ArgumentNullException carrying paramName, the
            // parameter name chosen by whichever public entry point called in.
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            var clrObjectType = genericObject.GetType();

            // Non-generic objects fail first with a separate message; only generic ones reach the
            // open-type check below.
            if (!clrObjectType.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }

            // Any generic type other than MexBindingElement<> is rejected with an
            // ApplicationException, including other binding element types.
            if (!ClrUtils.ValidateGenericType(clrObjectType, typeof(MexBindingElement<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.MexBindingElement<>'");
            }

            _instance = genericObject.AsClrObject();
            // Index 0 is the only argument of this one-parameter type, so for MexBindingElement<X>
            // the field holds X converted to VallaRel.Type.
            _t = (Type)clrObjectType.GetGenericArguments()[0];
        }

        /// <summary>
        /// Constructor with System.ServiceModel.Configuration.MexBindingElement as a parameter.
        /// </summary>
        /// <param name="genericObject"></param>
        public GenericMexBindingElement(object genericObject) : this(genericObject.UnwrapObject(), "genericObject") { }

        /// <summary>
        /// Constructor with StandardBindingElement as a parameter.
        /// </summary>
        /// <param name="standardbindingelement"></param>
        public GenericMexBindingElement(StandardBindingElement standardbindingelement) : this(standardbindingelement.UnwrapObject(), "standardbindingelement") { }

        /// <summary>
        /// Implicit conversion operator to convert this proxy wrapper class as a System.ServiceModel.Configuration.MexBindingElement object.
        /// </summary>
        /// <param name="rObject">ClrObject to convert as MexBindingElement.</param>
        /// <returns>Converted object as a GenericMexBindingElement object.</returns>
        public static implicit operator GenericMexBindingElement(ClrObject rObject)
        {
            // Null converts to null; anything else is validated, so converting a ClrObject that
            // holds a different type throws, with CorObject as the reported parameter name.
            return rObject != (ClrObject)null ? new GenericMexBindingElement(rObject.UnwrapObject(), "CorObject") : null;
        }

        /// <summary>
        /// Implicit conversion operator to convert a System.ServiceModel.Configuration.MexBindingElement object as a ClrObject.
        /// </summary>
        /// <param name="genericObj">Object to convert as ClrObject.</param>
        /// <returns>Converted System.ServiceModel.Configuration.MexBindingElement object as ClrObject.</returns>
        public static implicit operator ClrObject(GenericMexBindingElement genericObj)
        {
            // Gives out the stored handle itself; a null wrapper maps to null.
            return genericObj != null ? genericObj._instance : null;
        }

        /// <summary>
        /// Gets the T.
        /// </summary>
        /// <value>
        /// The type of the t.
        /// </value>
        [DispId( 0 )]
        public Type T
        {
            get { return _t; }
        }

        /// <summary>
        /// Name is read and written under the same member name, and the string value is passed as
        /// is.
        /// </summary>
        [DispId( 1 )]
        public String Name
        {
            get
            {
                return _instance.GetPropertyValue<String>("Name");
            }
            set
            {
                _instance.SetPropertyValue("Name", value);
            }
        }
      
        [DispId( 2 )]
        public TimeSpan CloseTimeout
        {
            get
            {
                return _instance.GetPropertyValue<TimeSpan>("CloseTimeout");
            }
            set
            {
                // Unlike the Name and LockItem setters, the four timeout setters convert the
                // VallaRel.TimeSpan to ClrObject before forwarding it.
                _instance.SetPropertyValue("CloseTimeout", (ClrObject)value);
            }
        }
      
        [DispId( 3 )]
        public TimeSpan OpenTimeout
        {
            get
            {
                return _instance.GetPropertyValue<TimeSpan>("OpenTimeout");
            }
            set
            {
                _instance.SetPropertyValue("OpenTimeout", (ClrObject)value);
            }
        }
      
        [DispId( 4 )]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return _instance.GetPropertyValue<TimeSpan>("ReceiveTimeout");
            }
            set
            {
                _instance.SetPropertyValue("ReceiveTimeout", (ClrObject)value);
            }
        }
      
        [DispId( 5 )]
        public TimeSpan SendTimeout
        {
            get
            {
                return _instance.GetPropertyValue<TimeSpan>("SendTimeout");
            }
            set
            {
                _instance.SetPropertyValue("SendTimeout", (ClrObject)value);
            }
        }
      
        [DispId( 6 )]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _instance.GetPropertyValue<ConfigurationLockCollection>("LockAttributes");
            }
        }
      
        [DispId( 7 )]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _instance.GetPropertyValue<ConfigurationLockCollection>("LockAllAttributesExcept");
            }
        }
      
        [DispId( 8 )]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return _instance.GetPropertyValue<ConfigurationLockCollection>("LockElements");
            }
        }
      
        [DispId( 9 )]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _instance.GetPropertyValue<ConfigurationLockCollection>("LockAllElementsExcept");
            }
        }
      
        [DispId( 10 )]
        public Boolean LockItem
        {
            get
            {
                return _instance.GetPropertyValue<Boolean>("LockItem");
            }
            // The bool is forwarded unchanged, the same way as in the Name setter.
            set
            {
                _instance.SetPropertyValue("LockItem", value);
            }
        }
      
        [DispId( 11 )]
        public ElementInformation ElementInformation
        {
            get
            {
                return _instance.GetPropertyValue<ElementInformation>("ElementInformation");
            }
        }
      
        [DispId( 12 )]
        public Configuration CurrentConfiguration
        {
            get
            {
                return _instance.GetPropertyValue<Configuration>("CurrentConfiguration");
            }
        }
      
        [DispId( 13 )]
        public void ApplyConfiguration(Binding binding)
        {
            // The types array names the framework System.ServiceModel.Channels.Binding type, while
            // the argument actually passed is the VallaRel Binding wrapper; the array is supplied
            // to pick the ApplyConfiguration overload on the wrapped object.
            var types = ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Binding));
            var parms = new Object[] { binding };

            // The non-generic InvokeMethod is used because ApplyConfiguration returns nothing; its
            // effect lands on the binding that was passed in.
            _instance.InvokeMethod("ApplyConfiguration", types, parms);
        }      

        [DispId( 14 )]
        public Boolean IsReadOnly()
        {
            // Called with only the member name because IsReadOnly takes no parameters.
            return _instance.InvokeMethod<Boolean>("IsReadOnly");
        }
      
        /// <summary>
        /// Determines whether this instance and another object have the same value.
        /// </summary>
        [DispId( 15 )]
        public override Boolean Equals(Object compareTo)
        {
            var types = ClrUtils.CreateTypeArray(typeof(Object));
            var parms = new Object[] { compareTo };

            // Equality is decided by the wrapped element's Equals(Object), so this wrapper adds no
            // comparison logic of its own.
            return _instance.InvokeMethod<Boolean>("Equals", types, parms);
        }

        /// <summary>
        /// Determines whether this instance and another specified ClrObject have the same value.
        /// </summary>
        [DispId( 16 )]
        public Boolean Equals(ClrObject compareTo)
        {
            // Resolves the same Object-typed Equals as the override above, passing the ClrObject
            // as its single argument.
            var types = ClrUtils.CreateTypeArray(typeof(Object));
            var parms = new Object[] { compareTo };

            return _instance.InvokeMethod<Boolean>("Equals", types, parms);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId( 17 )]
        public override Int32 GetHashCode()
        {
            // The hash code comes from the wrapped element, matching the forwarded Equals.
            return _instance.InvokeMethod<Int32>("GetHashCode");
        }

        /// <summary>
        /// Converts this instance to its equivalent string representation.
        /// </summary>
        [DispId( 18 )]
        public override String ToString()
        {
            return _instance.InvokeMethod<String>("ToString");
        }
            
        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId( 19 )]
        public new Type GetType()
        {
            // Hides object.GetType; the result comes from the held ClrObject rather than from this
            // wrapper.
            return _instance.GetType();
        }
      
        [DispId( 20 )]
        public StandardBindingElement AsStandardBindingElement()
        {
            // Hands the held object to Wrap to get a StandardBindingElement view of the same
            // element.
            return _instance.Wrap<StandardBindingElement>();
        }

        [DispId( 21 )]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            // Goes through Unwrap() and the static ClrUtils.Wrap instead of _instance.Wrap,
            // producing an IBindingConfigurationElement view.
            return ClrUtils.Wrap<IBindingConfigurationElement>(Unwrap());
        }

        [DispId( 22 )]
        public Type GetWrappedType()
        {
            // base.GetType() is System.Object.GetType, so this reports the wrapper class's own
            // runtime type, not the wrapped element's.
            return (Type)(base.GetType());
        }

        [DispId( 23 )]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject each pass straight through to the held ClrObject.
            return _instance.Unwrap();
        }

        [DispId( 24 )]
        public VallaRel.IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId( 25 )]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
