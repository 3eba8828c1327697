/*
 * Exposes a StandardEndpointCollectionElement<,> of any two type arguments through a non-generic
 * IClrObject class, so callers that cannot name the closed generic type can still read and change
 * it. There are two ways to build one. The first checks an existing object against the open
 * generic definition. The second builds a new closed instance from two types. Both fill _instance
 * together with the type-argument fields. After that, most members forward to _instance by member
 * name through GetPropertyValue, SetPropertyValue or InvokeMethod. T1 and T2 come from the stored
 * fields instead, and GetWrappedType reports the wrapper's own class.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Web.Services.Description;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel;
using VallaRel.Net;
using VallaRel.Web.Services;
using VallaRel.Data;
using Cor = VallaRel.ServiceModel.Configuration;

using ConfigurationLockCollection = VallaRel.Configuration.ConfigurationLockCollection;

namespace VallaRel.ServiceModel.Configuration
{
    public class GenericStandardEndpointCollectionElement : IClrObject
    {
        /// <summary>
        /// Every forwarded call goes through this object, and the implicit conversion to ClrObject
        /// hands out this same reference.
        /// </summary>
        private ClrObject _instance;
        private Type _t1;
        private Type _t2;

        /// <summary>
        /// Checks run in order. Null throws ArgumentNullException naming paramName, a non-generic
        /// object throws ApplicationException, and a generic object whose definition is not
        /// StandardEndpointCollectionElement&lt;,&gt; also throws ApplicationException. The fields
        /// are set only after all three checks pass.
        /// </summary>
        internal GenericStandardEndpointCollectionElement(Object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);
            System.Type objectType = genericObject.GetType();
            if (!objectType.IsGenericType)
                throw new ApplicationException(paramName + " is not a generic type");
            if (!ClrUtils.ValidateGenericType(
                objectType
                   , typeof(StandardEndpointCollectionElement<,>)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.StandardEndpointCollectionElement<,>'");
            _instance = ClrUtils.AsClrObject(genericObject);
            _t1 = (Type)objectType.GetGenericArguments()[0];
            _t2 = (Type)objectType.GetGenericArguments()[1];

        }

        /// <summary>
        /// The argument is unwrapped first, so the check runs against the underlying object and not
        /// against a wrapper around it; "genericObject" is the name shown in any exception.
        /// </summary>
        public GenericStandardEndpointCollectionElement(Object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericStandardEndpointCollectionElement(EndpointCollectionElement endpointcollectionelement)
            : this(ClrUtils.UnwrapObject(endpointcollectionelement), "endpointcollectionelement")
        {
        }

        /// <summary>
        /// Builds a new instance instead of wrapping an existing one; if t1 or t2 break the generic
        /// constraints, MakeGenericType throws.
        /// </summary>
        public GenericStandardEndpointCollectionElement(Type t1, Type t2)
        {
            CreateGenericStandardEndpointCollectionElement(t1, t2);
        }

        /// <summary>
        /// A null ClrObject converts to null. Any other value goes through the validating
        /// constructor, so a ClrObject holding some other type throws ApplicationException during
        /// the conversion, with "CorObject" in the message.
        /// </summary>
        public static implicit operator GenericStandardEndpointCollectionElement(ClrObject rObject)
        {
            return (rObject == (ClrObject)null) ? (GenericStandardEndpointCollectionElement) null : new GenericStandardEndpointCollectionElement(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject(GenericStandardEndpointCollectionElement genericObj)
        {
            return (genericObj != null) ? genericObj._instance : (ClrObject) null;
        }

        [DispId(0)]
        public Type T1 => _t1;

        [DispId(1)]
        public Type T2 => _t2;

        /// <summary>
        /// Each read asks the wrapped instance again and nothing is cached, so later changes to the
        /// collection show up on the next read; the same holds for every forwarded property here.
        /// </summary>
        [DispId(2)]
        public GenericStandardEndpointElementCollection Endpoints => _instance.GetPropertyValue<GenericStandardEndpointElementCollection>("Endpoints");



        [DispId(3)]
        public Type EndpointType => _instance.GetPropertyValue<Type>("EndpointType");



        [DispId(4)]
        public GenericReadOnlyCollection ConfiguredEndpoints => _instance.GetPropertyValue<GenericReadOnlyCollection>("ConfiguredEndpoints");


        [DispId(5)]
        public string EndpointName => _instance.GetPropertyValue<string>("EndpointName");


        [DispId(6)]
        public ConfigurationLockCollection LockAttributes => _instance.GetPropertyValue<ConfigurationLockCollection>("LockAttributes");


        [DispId(7)]
        public ConfigurationLockCollection LockAllAttributesExcept => _instance.GetPropertyValue<ConfigurationLockCollection>("LockAllAttributesExcept");


        [DispId(8)]
        public ConfigurationLockCollection LockElements => _instance.GetPropertyValue<ConfigurationLockCollection>("LockElements");


        [DispId(9)]
        public ConfigurationLockCollection LockAllElementsExcept => _instance.GetPropertyValue<ConfigurationLockCollection>("LockAllElementsExcept");


        [DispId(10)]
        public bool LockItem
        {
            get => _instance.GetPropertyValue<bool>("LockItem");
            set => _instance.SetPropertyValue("LockItem", value);
        }

        [DispId(11)]
        public VallaRel.Configuration.ElementInformation ElementInformation => _instance.GetPropertyValue<VallaRel.Configuration.ElementInformation>("ElementInformation");


        [DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => _instance.GetPropertyValue<VallaRel.Configuration.Configuration>("CurrentConfiguration");



        /// <summary>
        /// Closes the open definition over t1 and t2 and creates it with Activator. An empty args
        /// array uses the parameterless constructor, and the two-type constructor never passes any
        /// args.
        /// </summary>
        private void CreateGenericStandardEndpointCollectionElement(Type t1, Type t2, params object[] args)
        {

            System.Type t = typeof(StandardEndpointCollectionElement<,>).MakeGenericType((System.Type) t1, (System.Type) t2);
            _instance = args.Length == 0 ? new ClrObject(System.Activator.CreateInstance(t)) : new ClrObject(System.Activator.CreateInstance(t, args));
            _t1 = t1;
            _t2 = t2;
        }


        [DispId(13)]
        public bool ContainsKey(string name) =>
            _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(typeof (string)), name);


        [DispId(14)]
        public bool IsReadOnly() => _instance.InvokeMethod<bool>("IsReadOnly");


        /// <summary>
        /// The type array names object, so the wrapped Equals(object) overload is chosen; compareTo
        /// is passed along to it.
        /// </summary>
        [DispId(15)]
        public override bool Equals(Object compareTo) =>
            _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof (object)), compareTo);


        [DispId(16)]
        public bool Equals(ClrObject compareTo) =>
            _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof (object)), compareTo);


        [DispId(17)]
        public override int GetHashCode() => _instance.InvokeMethod<int>("GetHashCode");


        [DispId(18)]
        public override string ToString() => _instance.InvokeMethod<string>("ToString");


        /// <summary>
        /// Hides object.GetType and asks _instance for the wrapped object's type; GetWrappedType
        /// below returns this wrapper class instead.
        /// </summary>
        [DispId(19)]
        public new Type GetType() => (Type) _instance.GetType();


        [DispId(20)]
        public Cor.EndpointCollectionElement AsEndpointCollectionElement() =>
            ClrUtils.Wrap<Cor.EndpointCollectionElement>(_instance);

        /// <summary>
        /// base.GetType yields the wrapper class itself, not the wrapped configuration type.
        /// </summary>
        [DispId(21)]
        public Type GetWrappedType() => base.GetType();

        [DispId(22)]
        public object Unwrap() => _instance.Unwrap();

        [DispId(23)]
        public IntPtr AsPointer() => _instance.AsPointer();


        [DispId(24)]
        public ClrObject AsClrObject() => _instance.AsClrObject();
        
    }
}
