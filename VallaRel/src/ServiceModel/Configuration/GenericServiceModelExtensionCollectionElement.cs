/*
 * Wraps a ServiceModelExtensionCollectionElement<T> whose T is known only at run time. Every
 * member reaches the wrapped element by name through ClrObject's GetPropertyValue,
 * SetPropertyValue and InvokeMethod. The constructor checks the object, stores it as a ClrObject
 * and records T. That stored T then builds the parameter-type arrays that select the T-typed
 * overloads, such as Add, Contains and CopyTo, on the wrapped object. Indexer and ContainsKey
 * calls pass fixed type arrays to choose between their overloads.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Configuration;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class GenericServiceModelExtensionCollectionElement : IClrObject
    {
        /// <summary>
        /// The wrapped collection element. It is reached only by member name rather than by
        /// compiled calls, because its element type varies.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The generic argument of the wrapped type. It is cast back to System.Type whenever a call
        /// needs the T-typed overload of a method.
        /// </summary>
        private Type _t;

        /// <summary>
        /// Shared by every public constructor and by the ClrObject conversion; paramName only
        /// labels the exception. The checks run in order: null gives ArgumentNullException; a
        /// runtime type that is not itself a constructed generic gives ApplicationException; a
        /// generic type that ClrUtils.ValidateGenericType does not match against
        /// ServiceModelExtensionCollectionElement&lt;&gt; gives another ApplicationException.
        /// </summary>
        internal GenericServiceModelExtensionCollectionElement(object genericObject, String paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(type, typeof(ServiceModelExtensionCollectionElement<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.ServiceModelExtensionCollectionElement<>'");
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // Example: for an object of type ServiceModelExtensionCollectionElement<X>,
            // GetGenericArguments returns [X], so _t becomes X.
            _t = (Type)type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Each public constructor unwraps its argument before the checks, so they test the
        /// underlying object rather than a wrapper. The overloads differ only in the parameter name
        /// reported on failure.
        /// </summary>
        public GenericServiceModelExtensionCollectionElement(Object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }
        public GenericServiceModelExtensionCollectionElement( GenericICollection  collection)
            : this(ClrUtils.UnwrapObject(collection), "collection")
        {
        }
        public GenericServiceModelExtensionCollectionElement( GenericIEnumerable  enumerable)
            : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }
        public GenericServiceModelExtensionCollectionElement( ConfigurationElement  configurationelement)
            : this(ClrUtils.UnwrapObject(configurationelement), "configurationelement")
        {
        }

        public static implicit operator GenericServiceModelExtensionCollectionElement(ClrObject rObject)
        {
            // A null ClrObject gives null, but a non-null one that holds the wrong type throws
            // from the shared constructor instead of returning null.
            return (rObject == null) ? null : new GenericServiceModelExtensionCollectionElement(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject(GenericServiceModelExtensionCollectionElement genericObj)
        {
            return (genericObj == null) ? null : genericObj._instance;
        }

        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        [DispId(1)]
        public Object this[int index]
        {
            // The type array names which Item overload to read. This indexer passes typeof(int) to
            // get the by-position overload; the next one passes typeof(System.Type) to look up by
            // extension type.
            get { return _instance.GetPropertyValue<Object>("Item",ClrUtils.CreateTypeArray(new System.Type[] {typeof(int)}),(Object)new Object[] {index}); }
        }

        [DispId(2)]
        public Object this[Type extensionType]
        {
            get { return _instance.GetPropertyValue<Object>("Item",ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Type)}),(Object)new Object[] {extensionType}); }
        }

        [DispId(3)]
        public int Count
        {
            get { return _instance.GetPropertyValue<int>("Count"); }
        }

        [DispId(4)]
        public  ConfigurationLockCollection  LockAttributes
        {
            get { return _instance.GetPropertyValue<ConfigurationLockCollection>("LockAttributes"); }
        }

        [DispId(5)]
        public  ConfigurationLockCollection  LockAllAttributesExcept
        {
            get { return _instance.GetPropertyValue<ConfigurationLockCollection>("LockAllAttributesExcept"); }
        }

        [DispId(6)]
        public  ConfigurationLockCollection  LockElements
        {
            get { return _instance.GetPropertyValue<ConfigurationLockCollection>("LockElements"); }
        }

        [DispId(7)]
        public  ConfigurationLockCollection  LockAllElementsExcept
        {
            get { return _instance.GetPropertyValue<ConfigurationLockCollection>("LockAllElementsExcept"); }
        }

        [DispId(8)]
        public Boolean LockItem
        {
            get { return _instance.GetPropertyValue<Boolean>("LockItem"); }
            // Writes through SetPropertyValue. LockItem is the only property on this wrapper that
            // can be set.
            set { _instance.SetPropertyValue("LockItem", value); }
        }

        [DispId(9)]
        public  ElementInformation  ElementInformation
        {
            get { return _instance.GetPropertyValue<ElementInformation>("ElementInformation"); }
        }

        [DispId(10)]
        public  VallaRel.Configuration.Configuration  CurrentConfiguration
        {
            get { return _instance.GetPropertyValue<VallaRel.Configuration.Configuration>("CurrentConfiguration"); }
        }

        [DispId(11)]
        public void Add( Object  element)
        {
            // The signature built from _t matches Add(T). The Object and ClrObject overloads build
            // the same signature and pass the argument on as given.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) _t}), new Object[] {element});
        }

        [DispId(12)]
        public void Add(ClrObject element)
        {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) _t}), new Object[] {element});
        }

        [DispId(13)]
        public Boolean CanAdd( Object  element)
        {
            return _instance.InvokeMethod<Boolean>("CanAdd", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) _t}), new Object[] {element});
        }

        [DispId(14)]
        public Boolean CanAdd(ClrObject element)
        {
            return _instance.InvokeMethod<Boolean>("CanAdd", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) _t}), new Object[] {element});
        }

        [DispId(15)]
        public void Clear()
        {
            // Clear, GetEnumerator, GetHashCode and ToString take no arguments, so they are
            // invoked by name without a type array.
            _instance.InvokeMethod("Clear");
        }

        [DispId(16)]
        public Boolean Contains( Object  element)
        {
            return _instance.InvokeMethod<Boolean>("Contains", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) _t}), new Object[] {element});
        }

        [DispId(17)]
        public Boolean Contains(ClrObject element)
        {
            return _instance.InvokeMethod<Boolean>("Contains", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) _t}), new Object[] {element});
        }

        [DispId(18)]
        public Boolean ContainsKey( Type  elementType)
        {
            // The wrapped type has a System.Type overload and a String overload of ContainsKey;
            // the type array here and in the next method chooses between them.
            return _instance.InvokeMethod<Boolean>("ContainsKey", ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Type)}), new Object[] {elementType});
        }

        [DispId(19)]
        public Boolean ContainsKey(String elementName)
        {
            return _instance.InvokeMethod<Boolean>("ContainsKey", ClrUtils.CreateTypeArray(new System.Type[] {typeof(String)}), new Object[] {elementName});
        }

        [DispId(20)]
        public void CopyTo( GenericArray  elements, int start)
        {
            // The cast applies to the result of MakeArrayType, which gives T[]. Together with
            // typeof(int), this matches CopyTo(T[], int).
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) _t.MakeArrayType(), typeof(int)}),new Object[]  {elements,start});
        }

        [DispId(21)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [DispId(22)]
        public Boolean Remove( Object  element)
        {
            return _instance.InvokeMethod<Boolean>("Remove", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) _t}), new Object[] {element});
        }

        [DispId(23)]
        public Boolean Remove(ClrObject element)
        {
            return _instance.InvokeMethod<Boolean>("Remove", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type) _t}), new Object[] {element});
        }

        [DispId(24)]
        public Boolean IsReadOnly()
        {
            // IsReadOnly is a method on the wrapped element, so it is invoked rather than read as
            // a property.
            return _instance.InvokeMethod<Boolean>("IsReadOnly");
        }

        [DispId(25)]
        override public Boolean Equals(Object compareTo)
        {
            // Equals is looked up with an Object parameter, which reaches the wrapped object's
            // Equals(object). compareTo is passed on as given.
            return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {typeof(Object)}), new Object[] {compareTo});
        }

        [DispId(26)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {typeof(Object)}), new Object[] {compareTo});
        }

        [DispId(27)]
        override public int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(28)]
        override public String ToString()
        {
            return _instance.InvokeMethod<String>("ToString");
        }

        [DispId(29)]
        new public Type GetType()
        {
            // Hides object.GetType with new and returns the result of _instance.GetType().
            // GetWrappedType below calls base.GetType to get the wrapper's own type.
            return _instance.GetType();
        }

        [DispId(30)]
        public ConfigurationElement AsConfigurationElement()
        {
            // This method wraps the held ClrObject itself, while the As methods that follow wrap
            // the result of Unwrap.
            return ClrUtils.Wrap<ConfigurationElement>(_instance);
        }

        [DispId(31)]
        public  GenericICollection  AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        [DispId(32)]
        public  GenericIEnumerable  AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [DispId(33)]
        public  IEnumerable  AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [DispId(34)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(35)]
        public Object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(36)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
}
}
