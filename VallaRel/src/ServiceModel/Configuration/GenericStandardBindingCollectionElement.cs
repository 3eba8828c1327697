/*
 * Wraps a closed StandardBindingCollectionElement<,> behind one non-generic type, so callers that
 * cannot name generic instantiations can still use it. A wrapper either validates an existing
 * object and records its two type arguments, or builds a new instantiation by reflection from two
 * supplied types. The wrapped object is held only as a ClrObject, and each property and method
 * reaches it by name through GetPropertyValue, SetPropertyValue or InvokeMethod, asking for the
 * library's wrapper types as results.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Configuration;

using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// _t1 and _t2 are set on both construction paths and nowhere else, so T1 and T2 always report
    /// the type arguments of the instance held in _instance.
    /// </summary>
    public class GenericStandardBindingCollectionElement : IClrObject
    {
        //used in constructor
        private ClrObject _instance;
        //instantiated generic StandardBindingCollectionElement T1
        private Type _t1;
        //instantiated generic StandardBindingCollectionElement T2
        private Type _t2;

        //constructor
        internal GenericStandardBindingCollectionElement(object genericObject, string paramName)
        {
            // paramName only labels the exception messages. The public overloads pass their own
            // parameter name, and the ClrObject conversion passes "CorObject".
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            Type genericObjType = genericObject.GetType();

            // The check is made on the object's own runtime type, so a non-generic class derived
            // from a StandardBindingCollectionElement instantiation is rejected here, before
            // ValidateGenericType runs.
            if (!genericObjType.IsGenericType)
                throw new ApplicationException(paramName + " is not a generic type");

            if (!ClrUtils.ValidateGenericType(genericObjType, typeof(StandardBindingCollectionElement<,>)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.StandardBindingCollectionElement<,>'");

            _instance = genericObject.AsClrObject();
            // The argument order follows the generic definition. For
            // StandardBindingCollectionElement<BasicHttpBinding, BasicHttpBindingElement>, T1 is
            // BasicHttpBinding and T2 is BasicHttpBindingElement.
            _t1 = (Type)genericObjType.GetGenericArguments()[0];
            _t2 = (Type)genericObjType.GetGenericArguments()[1];
        }

        //constructor overload
        public GenericStandardBindingCollectionElement(object genericObject)
            : this(genericObject.UnwrapObject(), "genericObject")
        {
        }

        //constructor overload
        public GenericStandardBindingCollectionElement(BindingCollectionElement bindingcollectionelement)
            : this(bindingcollectionelement.UnwrapObject(), "bindingcollectionelement")
        {
        }

        //constructor overload
        public GenericStandardBindingCollectionElement(Type t1, Type t2)
        {
            // Passes no constructor arguments, so Create takes its parameterless Activator branch.
            // Types that break the generic constraints make MakeGenericType throw
            // ArgumentException before anything is stored.
            CreateGenericStandardBindingCollectionElement(t1, t2);
        }

        /// <summary>
        /// A null ClrObject converts to null. A non-null one goes through the internal
        /// constructor's checks, so an object of the wrong type throws instead of converting to
        /// null.
        /// </summary>
        public static implicit operator GenericStandardBindingCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericStandardBindingCollectionElement(rObject.UnwrapObject(), "CorObject");

            return null;
        }

        /// <summary>
        /// Returns the stored ClrObject itself, not a new holder.
        /// </summary>
        public static implicit operator ClrObject(GenericStandardBindingCollectionElement genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;

            return null;
        }

        #region Properties
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Type T1
        {
            get
            {
                return _t1;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Type T2
        {
            get
            {
                return _t2;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.ServiceModel.Configuration.GenericStandardBindingElementCollection Bindings
        {
            get
            {
                // Each property name is looked up from its string on every call, so a misspelled
                // or renamed name only fails at run time, and nothing is cached between calls.
                return _instance.GetPropertyValue<VallaRel.ServiceModel.Configuration.GenericStandardBindingElementCollection>("Bindings");
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type BindingType
        {
            get
            {
                return _instance.GetPropertyValue<Type>("BindingType");
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>("ConfiguredBindings");
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string BindingName
        {
            get
            {
                return _instance.GetPropertyValue<string>("BindingName");
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAttributes");
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllAttributesExcept");
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockElements");
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllElementsExcept");
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool LockItem
        {
            get
            {
                return _instance.GetPropertyValue<bool>("LockItem");
            }
            set
            {
                // LockItem is the only settable property, and it writes back by name through
                // SetPropertyValue.
                _instance.SetPropertyValue("LockItem", value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.ElementInformation>("ElementInformation");
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Configuration.Configuration>("CurrentConfiguration");
            }
        }
        #endregion

        #region Methods
        //Create an instantiation of the generic "StandardBindingCollectionElement<,>"
        //This is a private method used internaly by constructor "GenericStandardBindingCollectionElement"
        private void CreateGenericStandardBindingCollectionElement(Type t1, Type t2, params object[] args)
        {
            //Generic object type
            System.Type objType = typeof(StandardBindingCollectionElement<,>).MakeGenericType(new System.Type[] { t1, t2 });
            //instantiate and store
            if (args.Length != 0)
                _instance = new ClrObject(System.Activator.CreateInstance(objType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(objType));
            // The type fields are assigned only after the instance has been created, so if
            // MakeGenericType or CreateInstance throws, they keep their earlier values.
            _t1 = t1;
            _t2 = t2;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool ContainsKey(string name)
        {
            // The type array names the parameter types so that InvokeMethod selects the
            // ContainsKey(string) overload on the wrapped object.
            return _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(typeof(string)), name);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool IsReadOnly()
        {
            return _instance.InvokeMethod<bool>("IsReadOnly");
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public override bool Equals(object compareTo)
        {
            // The type array selects Equals(object). The ClrObject overload below uses the same
            // signature and passes its argument as given.
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), compareTo);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), compareTo);
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override int GetHashCode()
        {
            // The hash code and ToString come from the wrapped instance, the same object that
            // Equals consults.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetType()
        {
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.ServiceModel.Configuration.BindingCollectionElement AsBindingCollectionElement()
        {
            // Rewraps the held object as the non-generic BindingCollectionElement wrapper, the
            // reverse of the constructor that accepts one.
            return _instance.Wrap<VallaRel.ServiceModel.Configuration.BindingCollectionElement>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, which returns this wrapper's own runtime type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public object Unwrap()
        {
            // Passes the call to the stored ClrObject's own Unwrap.
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
