/*
 * Wraps an object implementing System.Runtime.Serialization.IDataContractSurrogate so its hooks
 * for serializing, deserializing, schema export and code import can be called through
 * ClrObject-friendly members. Unlike the resolver wrapper, it converts only to and from ClrObject,
 * and library code reaches the native surrogate through the internal AsObject property. Several
 * hooks come in pairs. The object version returns the native result unchanged, and the ClrObject
 * version converts the result with AsClrObject. Object arguments pass through
 * ClrUtils.UnwrapObject before the surrogate sees them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.CodeDom;
using VallaRel.Reflection;

namespace VallaRel.Runtime.Serialization
{
    [ClassInterface(ClassInterfaceType.None)]
    public class IDataContractSurrogate : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructor and never null-checked, so a wrapper around null throws
        /// NullReferenceException from any forwarded call.
        /// </summary>
        private System.Runtime.Serialization.IDataContractSurrogate _IDataContractSurrogate;

        public IDataContractSurrogate(System.Runtime.Serialization.IDataContractSurrogate iDataContractSurrogate)
        {
            _IDataContractSurrogate = iDataContractSurrogate;
        }



        public static implicit operator IDataContractSurrogate(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped value does not implement the native
            // surrogate interface.
            return rObject != null ? new IDataContractSurrogate((System.Runtime.Serialization.IDataContractSurrogate)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IDataContractSurrogate iDataContractSurrogate)
        {
            return iDataContractSurrogate != null ? iDataContractSurrogate._IDataContractSurrogate.AsClrObject() : null;
        }

        /// <summary>
        /// The native surrogate, for in-library callers such as property setters that need the
        /// interface itself rather than this wrapper.
        /// </summary>
        internal System.Runtime.Serialization.IDataContractSurrogate AsObject { get { return _IDataContractSurrogate; } }

        [DispId(0)]
        public Type GetDataContractType(Type type)
        {
            return _IDataContractSurrogate.GetDataContractType(type);
        }

        [DispId(1)]
        public object GetObjectToSerialize(object obj, Type targetType)
        {
            // The surrogate receives the unwrapped object and its result comes back as a plain
            // object; the overload below is the one that wraps the result.
            return _IDataContractSurrogate.GetObjectToSerialize(ClrUtils.UnwrapObject(obj), targetType);
        }

        [DispId(2)]
        public ClrObject GetObjectToSerialize(ClrObject obj, Type targetType)
        {
            return _IDataContractSurrogate.GetObjectToSerialize(ClrUtils.UnwrapObject(obj), targetType).AsClrObject();
        }

        [DispId(3)]
        public object GetDeserializedObject(object obj, Type targetType)
        {
            return _IDataContractSurrogate.GetDeserializedObject(ClrUtils.UnwrapObject(obj), targetType);
        }

        [DispId(4)]
        public ClrObject GetDeserializedObject(ClrObject obj, Type targetType)
        {
            return _IDataContractSurrogate.GetDeserializedObject(ClrUtils.UnwrapObject(obj), targetType).AsClrObject();
        }

        [DispId(5)]
        public object GetCustomDataToExport(MemberInfo memberInfo, Type dataContractType)
        {
            return _IDataContractSurrogate.GetCustomDataToExport(memberInfo, dataContractType);
        }

        /// <summary>
        /// The trailing underscore is needed because this method has the same parameters as the
        /// overload above and differs only in return type, which C# cannot overload on; the
        /// Type-based pair below follows the same rule.
        /// </summary>
        [DispId(6)]
        public ClrObject GetCustomDataToExport_(MemberInfo memberInfo, Type dataContractType)
        {
            return _IDataContractSurrogate.GetCustomDataToExport(memberInfo, dataContractType).AsClrObject();
        }

        [DispId(7)]
        public object GetCustomDataToExport(Type clrType, Type dataContractType)
        {
            return _IDataContractSurrogate.GetCustomDataToExport(clrType, dataContractType);
        }

        [DispId(8)]
        public ClrObject GetCustomDataToExport_(Type clrType, Type dataContractType)
        {
            return _IDataContractSurrogate.GetCustomDataToExport(clrType, dataContractType).AsClrObject();
        }

        [DispId(9)]
        public void GetKnownCustomDataTypes(GenericCollection customDataTypes)
        {
            // The argument is unwrapped and cast to Collection<Type>, so any other collection type
            // throws InvalidCastException. Under the interface contract the surrogate adds its
            // custom data types to the collection it receives instead of returning them.
            _IDataContractSurrogate.GetKnownCustomDataTypes((System.Collections.ObjectModel.Collection<System.Type>)ClrUtils.UnwrapObject(customDataTypes));
        }

        [DispId(10)]
        public Type GetReferencedTypeOnImport(string typeName, string typeNamespace, object customData)
        {
            // Both overloads unwrap customData and make the same native call, so an object and a
            // ClrObject holding the same value resolve the same way.
            return _IDataContractSurrogate.GetReferencedTypeOnImport(typeName, typeNamespace, ClrUtils.UnwrapObject(customData));
        }

        [DispId(11)]
        public Type GetReferencedTypeOnImport(string typeName, string typeNamespace, ClrObject customData)
        {
            return _IDataContractSurrogate.GetReferencedTypeOnImport(typeName, typeNamespace, ClrUtils.UnwrapObject(customData));
        }

        [DispId(12)]
        public CodeTypeDeclaration ProcessImportedType(CodeTypeDeclaration typeDeclaration, CodeCompileUnit compileUnit)
        {
            return _IDataContractSurrogate.ProcessImportedType(typeDeclaration, compileUnit);
        }

        [DispId(13)]
        public new Type GetType()
        {
            // Reports the native surrogate's runtime type, whereas GetWrappedType returns this
            // wrapper class's type.
            return _IDataContractSurrogate.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _IDataContractSurrogate;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _IDataContractSurrogate.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _IDataContractSurrogate.AsClrObject();
        }
    }

}
