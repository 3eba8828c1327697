/*
 * Wraps a WCF DataContractSerializerOperationBehavior, the per-operation object whose settings
 * govern the data-contract serializers made for that operation: the object-graph item limit,
 * extension-data handling, the surrogate and the resolver. A constructor either adopts an existing
 * native behavior or creates a new one for an OperationDescription, optionally with a
 * DataContractFormatAttribute. Properties read and write straight through to the single held
 * instance and convert the surrogate and resolver to and from their VallaRel wrappers.
 * CreateSerializer builds a serializer after unwrapping the known-type list. AsIOperationBehavior
 * and AsIWsdlExportExtension expose the same instance through interface wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using VallaRel.Xml;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections.Generic;


namespace VallaRel.ServiceModel.Description
{
    [ClassInterface(ClassInterfaceType.None)]
    public class DataContractSerializerOperationBehavior : IClrObject
    {
        /// <summary>
        /// Set only by the constructors; every member below reads or mutates this one instance, so
        /// changes are visible to anything else holding the native behavior.
        /// </summary>
        private System.ServiceModel.Description.DataContractSerializerOperationBehavior _DataContractSerializerOperationBehavior;

        public DataContractSerializerOperationBehavior(System.ServiceModel.Description.DataContractSerializerOperationBehavior dataContractSerializerOperationBehavior)
        {
            _DataContractSerializerOperationBehavior = dataContractSerializerOperationBehavior;
        }

        public DataContractSerializerOperationBehavior(OperationDescription operation)
        {
            // Creates a fresh native behavior bound to operation, so this wrapper is its first
            // holder rather than a view of an existing one.
            _DataContractSerializerOperationBehavior = new System.ServiceModel.Description.DataContractSerializerOperationBehavior(operation);
        }

        public DataContractSerializerOperationBehavior(OperationDescription operation, DataContractFormatAttribute dataContractFormatAttribute)
        {
            _DataContractSerializerOperationBehavior = new System.ServiceModel.Description.DataContractSerializerOperationBehavior(operation, dataContractFormatAttribute);
        }

        public static implicit operator DataContractSerializerOperationBehavior(System.ServiceModel.Description.DataContractSerializerOperationBehavior dataContractSerializerOperationBehavior)
        {
            return dataContractSerializerOperationBehavior != null ? new DataContractSerializerOperationBehavior(dataContractSerializerOperationBehavior) : null;
        }

        public static implicit operator System.ServiceModel.Description.DataContractSerializerOperationBehavior(DataContractSerializerOperationBehavior dataContractSerializerOperationBehavior)
        {
            return dataContractSerializerOperationBehavior != null ? dataContractSerializerOperationBehavior._DataContractSerializerOperationBehavior : null;
        }

        public static implicit operator DataContractSerializerOperationBehavior(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped value is not the native behavior
            // type.
            return rObject != null ? new DataContractSerializerOperationBehavior((System.ServiceModel.Description.DataContractSerializerOperationBehavior)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(DataContractSerializerOperationBehavior dataContractSerializerOperationBehavior)
        {
            return dataContractSerializerOperationBehavior != null ? dataContractSerializerOperationBehavior._DataContractSerializerOperationBehavior.AsClrObject() : null;
        }

        [DispId(0)]
        public DataContractFormatAttribute DataContractFormatAttribute
        {
            get
            {
                // Read-only here; the attribute can only be supplied through the two-argument
                // constructor.
                return _DataContractSerializerOperationBehavior.DataContractFormatAttribute;
            }
        }

        [DispId(1)]
        public int MaxItemsInObjectGraph
        {
            get
            {
                // The native CreateSerializer reads this and the other settings when it is called,
                // so set them before creating serializers.
                return _DataContractSerializerOperationBehavior.MaxItemsInObjectGraph;
            }
            set
            {
                _DataContractSerializerOperationBehavior.MaxItemsInObjectGraph = value;
            }
        }

        [DispId(2)]
        public bool IgnoreExtensionDataObject
        {
            get
            {
                return _DataContractSerializerOperationBehavior.IgnoreExtensionDataObject;
            }
            set
            {
                _DataContractSerializerOperationBehavior.IgnoreExtensionDataObject = value;
            }
        }

        [DispId(3)]
        public IDataContractSurrogate DataContractSurrogate
        {
            get
            {
                // The native property is typed as
                // System.Runtime.Serialization.IDataContractSurrogate, and the VallaRel wrapper
                // has no implicit operator to or from that interface. Wrap and UnWrap therefore do
                // the translation here, unlike the resolver property below.
                return _DataContractSerializerOperationBehavior.DataContractSurrogate.Wrap<IDataContractSurrogate>();
            }
            set
            {
                _DataContractSerializerOperationBehavior.DataContractSurrogate = value.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>();
            }
        }

        [DispId(4)]
        public DataContractResolver DataContractResolver
        {
            get
            {
                // The DataContractResolver wrapper's implicit operators convert in both
                // directions. Each get builds a new wrapper, so two reads are different objects
                // and should be compared with Equals, not by reference; null converts to null
                // either way.
                return _DataContractSerializerOperationBehavior.DataContractResolver;
            }
            set
            {
                _DataContractSerializerOperationBehavior.DataContractResolver = value;
            }
        }

        [DispId(5)]
        public XmlObjectSerializer CreateSerializer(Type type, string name, string ns, GenericIList knownTypes)
        {
            // knownTypes is unwrapped and cast to IList<Type>, so any other unwrapped type throws
            // InvalidCastException before a serializer is built.
            return _DataContractSerializerOperationBehavior.CreateSerializer(type, name, ns, (System.Collections.Generic.IList<System.Type>)ClrUtils.UnwrapObject(knownTypes));
        }

        [DispId(6)]
        public XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, GenericIList knownTypes)
        {
            // Same as the string overload except that name and ns are VallaRel.Xml dictionary
            // strings, converted to the native type as the call is made.
            return _DataContractSerializerOperationBehavior.CreateSerializer(type, name, ns, (System.Collections.Generic.IList<System.Type>)ClrUtils.UnwrapObject(knownTypes));
        }

        [DispId(7)]
        public override string ToString()
        {
            // The cast to object does not change which override runs, because ToString, Equals and
            // GetHashCode are virtual; the result is the native behavior's own.
            return ((object)_DataContractSerializerOperationBehavior).ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            return ((object)_DataContractSerializerOperationBehavior).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_DataContractSerializerOperationBehavior).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return ((object)_DataContractSerializerOperationBehavior).GetHashCode();
        }

        [DispId(11)]
        public IOperationBehavior AsIOperationBehavior()
        {
            // Returns a view of the same native object through an interface wrapper, not a copy,
            // so settings changed through either view are shared.
            return _DataContractSerializerOperationBehavior.Wrap<IOperationBehavior>();
        }

        [DispId(12)]
        public IWsdlExportExtension AsIWsdlExportExtension()
        {
            return _DataContractSerializerOperationBehavior.Wrap<IWsdlExportExtension>();
        }

        [DispId(13)]
        public new Type GetType()
        {
            // Reports the native behavior's runtime type, whereas GetWrappedType returns this
            // wrapper class's type.
            return _DataContractSerializerOperationBehavior.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _DataContractSerializerOperationBehavior;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _DataContractSerializerOperationBehavior.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _DataContractSerializerOperationBehavior.AsClrObject();
        }
    }


}
