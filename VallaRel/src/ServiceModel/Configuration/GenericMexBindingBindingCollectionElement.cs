/*
 * Wraps a closed System.ServiceModel.Configuration.MexBindingBindingCollectionElement<,> object
 * behind a proxy class whose members carry DispId attributes. The internal constructor is the one
 * place where the wrapped object is checked and stored. The public constructors and the ClrObject
 * conversion operator all unwrap their argument and pass it to that constructor. Every other
 * member except T1, T2 and GetWrappedType forwards to the stored ClrObject, passing the target
 * member's name as a string. The wrapper therefore keeps no configuration state of its own beyond
 * the two type arguments captured at construction.
 */
namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using VallaRel.Collections.ObjectModel;
    using System;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Configuration;
    using Type = VallaRel.Type;

    /// <summary>
    /// Provide a framework wrapped proxy class for the <see cref="System.ServiceModel.Configuration.MexBindingBindingCollectionElement{TStandardBinding, TBindingConfiguration}"/> object.
    /// </summary>
    public class GenericMexBindingBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// Handle to the wrapped object, assigned only in the internal constructor; every forwarded
        /// call goes through it, and the conversion to ClrObject hands out this same reference.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// First and second generic arguments of the wrapped object's closed type, read once at
        /// construction and afterwards served by T1 and T2 without touching _instance.
        /// </summary>
        private Type _t1;
        private Type _t2;

        /// <summary>
        /// Initializes a new instance of the MexBindingBindingCollectionElement class.
        /// </summary>
        internal GenericMexBindingBindingCollectionElement(object genericObject, string paramName)
        {
            // paramName is used only to build exception messages, so each public entry point
            // passes its own parameter name and the failure names the caller's argument.
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            var clrObjectType = genericObject.GetType();

            // Checked before ValidateGenericType so that a non-generic object fails with its own
            // message rather than the generic-type mismatch message.
            if (!clrObjectType.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }

            // Compares against the open type MexBindingBindingCollectionElement<,>; an object of
            // any other generic type is rejected here with an ApplicationException, whether or not
            // it has two type arguments.
            if (!ClrUtils.ValidateGenericType(clrObjectType, typeof(MexBindingBindingCollectionElement<,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.MexBindingBindingCollectionElement<,>'");
            }

            _instance = genericObject.AsClrObject();
            // GetGenericArguments returns type arguments in declaration order, so for a closed
            // type built from arguments A and B, _t1 becomes A and _t2 becomes B, each cast from
            // System.Type to VallaRel.Type.
            _t1 = (Type)clrObjectType.GetGenericArguments()[0];
            _t2 = (Type)clrObjectType.GetGenericArguments()[1];
        }

        /// <summary>
        /// Constructor with a System.ServiceModel.Configuration.MexBindingBindingCollectionElement object as a parameter.
        /// </summary>
        /// <param name="genericObject"></param>
        public GenericMexBindingBindingCollectionElement(object genericObject) : this(genericObject.UnwrapObject(), "genericObject") { }

        /// <summary>
        /// Constructor with GenericStandardBindingCollectionElement as a parameter.
        /// </summary>
        /// <param name="standardbindingcollectionelement"></param>
        public GenericMexBindingBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(standardbindingcollectionelement.UnwrapObject(), "standardbindingcollectionelement") { }

        /// <summary>
        /// Implicit conversion operator to convert this proxy wrapper class as a System.ServiceModel.Configuration.MexBindingBindingCollectionElement object.
        /// </summary>
        /// <param name="rObject">ClrObject to convert as MexBindingBindingCollectionElement.</param>
        /// <returns>Converted object as a GenericMexBindingBindingCollectionElement object.</returns>
        public static implicit operator GenericMexBindingBindingCollectionElement(ClrObject rObject)
        {
            // A null ClrObject converts to a null wrapper instead of throwing; a non-null one is
            // unwrapped and sent through the internal constructor, so a ClrObject holding any
            // other type makes the conversion throw ApplicationException naming CorObject.
            return rObject != (ClrObject)null ? new GenericMexBindingBindingCollectionElement(rObject.UnwrapObject(), "CorObject") : null;
        }

        /// <summary>
        /// Implicit conversion operator to convert a System.ServiceModel.Configuration.MexBindingBindingCollectionElement object as a ClrObject.
        /// </summary>
        /// <param name="genericObj">Object to convert as ClrObject.</param>
        /// <returns>Converted System.ServiceModel.Configuration.MexBindingBindingCollectionElement object as ClrObject.</returns>
        public static implicit operator ClrObject(GenericMexBindingBindingCollectionElement genericObj)
        {
            // Returns the stored handle itself rather than a new one, and null for a null wrapper.
            return genericObj != null ? genericObj._instance : null;
        }

        /// <summary>
        /// Gets the T1.
        /// </summary>
        /// <value>
        /// The type of the t1.
        /// </value>
        [DispId( 0 )]
        public Type T1
        {
            // Served from the cached field; no call reaches the wrapped object.
            get { return _t1; }
        }

        /// <summary>
        /// Gets the T2.
        /// </summary>
        /// <value>
        /// The type of the t2.
        /// </value>
        [DispId( 1 )]
        public Type T2
        {
            get { return _t2; }
        }

        /// <summary>
        /// DispId values run consecutively from 0 across the public members and are the dispatch
        /// identifiers late-bound callers use, so renumbering or reordering them changes which
        /// member such a caller reaches.
        /// </summary>
        [DispId( 2 )]
        public VallaRel.ServiceModel.Configuration.GenericStandardBindingElementCollection Bindings
        {
            get
            {
                // Read-only pass-through: the value is fetched from the wrapped object under the
                // name "Bindings" and requested as the GenericStandardBindingElementCollection
                // wrapper type.
                return _instance.GetPropertyValue<VallaRel.ServiceModel.Configuration.GenericStandardBindingElementCollection>("Bindings");
            }
        }
      
        [DispId( 3 )]
        public Type BindingType
        {
            get
            {
                return _instance.GetPropertyValue<Type>("BindingType");
            }
        }
      
        [DispId( 4 )]
        public GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                return _instance.GetPropertyValue<GenericReadOnlyCollection>("ConfiguredBindings");
            }
        }
      
        [DispId( 5 )]
        public String BindingName
        {
            get
            {
                return _instance.GetPropertyValue<String>("BindingName");
            }
        }
      
        [DispId( 6 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAttributes");
            }
        }
      
        [DispId( 7 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllAttributesExcept");
            }
        }
      
        [DispId( 8 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockElements");
            }
        }
      
        [DispId( 9 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllElementsExcept");
            }
        }
      
        [DispId( 10 )]
        public Boolean LockItem
        {
            get
            {
                return _instance.GetPropertyValue<Boolean>("LockItem");
            }
            // LockItem is the only property in this class with a setter; the bool is forwarded
            // unchanged under the same member name.
            set
            {
                _instance.SetPropertyValue("LockItem", value);
            }
        }
      
        [DispId( 11 )]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ElementInformation>("ElementInformation");
            }
        }
      
        [DispId( 12 )]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.Configuration>("CurrentConfiguration");
            }
        }
      
        [DispId( 13 )]
        public Boolean ContainsKey(String name)
        {
            // The type array lists the target method's parameter types so that the string overload
            // of ContainsKey is the one invoked; the entries in parms must line up with it one to
            // one.
            var types = ClrUtils.CreateTypeArray(typeof(string));
            var parms = new Object[] { name };

            return _instance.InvokeMethod<Boolean>("ContainsKey", types, parms);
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
            // The comparison is done by the wrapped object's Equals(Object), not by this wrapper,
            // so the result follows whatever equality the wrapped configuration element defines.
            var types = ClrUtils.CreateTypeArray(typeof(Object));
            var parms = new Object[] { compareTo };

            return _instance.InvokeMethod<Boolean>("Equals", types, parms);
        }

        /// <summary>
        /// Determines whether this instance and another specified ClrObject have the same value.
        /// </summary>
        [DispId( 16 )]
        public Boolean Equals(ClrObject compareTo)
        {
            // Selects the same Object-typed Equals as the other overload, with the ClrObject
            // passed as the single argument.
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
            // The hash code also comes from the wrapped object, which keeps it in step with the
            // forwarded Equals.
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
            // Hides object.GetType with new; the answer comes from the held ClrObject, not from
            // this wrapper class.
            return _instance.GetType();
        }
      
        [DispId( 20 )]
        public VallaRel.ServiceModel.Configuration.GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
        {
            // Hands the held object to Wrap to get it as a GenericStandardBindingCollectionElement
            // view.
            return _instance.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardBindingCollectionElement>();
        }

        [DispId( 21 )]
        public Type GetWrappedType()
        {
            // base.GetType() is System.Object.GetType, so this returns the runtime type of the
            // wrapper class itself, the counterpart of the new GetType above.
            return (Type)(base.GetType());
        }

        [DispId( 22 )]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject each delegate to the held ClrObject with no checks
            // of their own.
            return _instance.Unwrap();
        }

        [DispId( 23 )]
        public VallaRel.IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId( 24 )]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
