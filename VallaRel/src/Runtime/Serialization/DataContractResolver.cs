/*
 * Wraps a System.Runtime.Serialization.DataContractResolver so it can cross the VallaRel ClrObject
 * boundary and come back. Every member forwards to the one resolver the wrapper holds. The four
 * implicit operators convert between this wrapper, the native resolver and ClrObject, and each
 * maps null to null rather than to a wrapper around null. TryResolveType and ResolveName take
 * wrapper resolvers and rely on those operators to pass the native resolver inward.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Xml;

namespace VallaRel.Runtime.Serialization
{
    [ClassInterface(ClassInterfaceType.None)]
    public class DataContractResolver : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor, with no null check, so a wrapper built around null
        /// throws NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Runtime.Serialization.DataContractResolver _DataContractResolver;

        public DataContractResolver(System.Runtime.Serialization.DataContractResolver dataContractResolver)
        {
            _DataContractResolver = dataContractResolver;
        }

        public static implicit operator DataContractResolver(System.Runtime.Serialization.DataContractResolver dataContractResolver)
        {
            return dataContractResolver != null ? new DataContractResolver(dataContractResolver) : null;
        }

        public static implicit operator System.Runtime.Serialization.DataContractResolver(DataContractResolver dataContractResolver)
        {
            return dataContractResolver != null ? dataContractResolver._DataContractResolver : null;
        }

        public static implicit operator DataContractResolver(ClrObject rObject)
        {
            // The unwrapped value is cast, so anything that is not a System DataContractResolver
            // or a subclass throws InvalidCastException here.
            return rObject != null ? new DataContractResolver((System.Runtime.Serialization.DataContractResolver)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(DataContractResolver dataContractResolver)
        {
            return dataContractResolver != null ? dataContractResolver._DataContractResolver.AsClrObject() : null;
        }

        /// <summary>
        /// The native out parameters are System.Xml.XmlDictionaryString, while this method's are
        /// the VallaRel.Xml type. C# requires an out argument's type to match exactly, so the
        /// results are caught in locals and converted when they are assigned afterwards.
        /// </summary>
        [DispId(0)]
        public bool TryResolveType(Type type, Type declaredType, DataContractResolver knownTypeResolver, out XmlDictionaryString typeName, out XmlDictionaryString typeNamespace)
        {
            typeName = default(XmlDictionaryString);
            System.Xml.XmlDictionaryString _typeName = default(System.Xml.XmlDictionaryString);
            typeNamespace = default(XmlDictionaryString);
            System.Xml.XmlDictionaryString _typeNamespace = default(System.Xml.XmlDictionaryString);
            // knownTypeResolver reaches the native call through the wrapper-to-native implicit
            // operator, so passing null gives the native resolver null.
            var result = _DataContractResolver.TryResolveType(type, declaredType, knownTypeResolver, out _typeName, out _typeNamespace);
            typeName = _typeName;
            typeNamespace = _typeNamespace;
            return result;
        }

        [DispId(1)]
        public Type ResolveName(string typeName, string typeNamespace, Type declaredType, DataContractResolver knownTypeResolver)
        {
            return _DataContractResolver.ResolveName(typeName, typeNamespace, declaredType, knownTypeResolver);
        }

        [DispId(2)]
        public override string ToString()
        {
            return _DataContractResolver.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject, so the native resolver's own Equals decides
            // the result, not wrapper identity; GetHashCode below also comes from the native
            // object to stay consistent with this.
            return _DataContractResolver.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DataContractResolver.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DataContractResolver.GetHashCode();
        }

        /// <summary>
        /// Hides Object.GetType and reports the held resolver's runtime type, whereas
        /// GetWrappedType returns this wrapper class's own type through base.GetType().
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _DataContractResolver.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            // Returns the held reference itself, the same object the wrapper-to-native implicit
            // operator yields.
            return _DataContractResolver;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _DataContractResolver.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _DataContractResolver.AsClrObject();
        }
    }
}
