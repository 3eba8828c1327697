/*
 * Makes the WCF TransportBindingElementImporter usable from COM by holding one framework importer
 * and forwarding each call to it. The wrapper keeps no other state. Text, equality and hashing
 * come from the framework object, and two As methods expose the same object through WSDL-import
 * and policy-import interface wrappers. Implicit conversions move values between the wrapper, the
 * framework type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Channels
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("VallaRel.ServiceModel.Channels.TransportBindingElementImporter")]
    [Guid("D3F185F2-6D13-4531-AFE4-23948A73DD2E")]
    [ComVisible(true)]
    public class TransportBindingElementImporter : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and dereferenced by members without a null check.
        /// </summary>
        private System.ServiceModel.Channels.TransportBindingElementImporter _TransportBindingElementImporter;

        public TransportBindingElementImporter(
            System.ServiceModel.Channels.TransportBindingElementImporter transportBindingElementImporter)
        {
            _TransportBindingElementImporter = transportBindingElementImporter;
        }

        /// <summary>
        /// Creates a fresh framework importer for COM clients that have no existing one.
        /// </summary>
        public TransportBindingElementImporter()
        {
            _TransportBindingElementImporter = new System.ServiceModel.Channels.TransportBindingElementImporter();
        }

        public static implicit operator TransportBindingElementImporter(
            System.ServiceModel.Channels.TransportBindingElementImporter transportBindingElementImporter)
        {
            return transportBindingElementImporter == null
                ? null
                : new TransportBindingElementImporter(transportBindingElementImporter);
        }

        public static implicit operator System.ServiceModel.Channels.TransportBindingElementImporter(
            TransportBindingElementImporter transportBindingElementImporter)
        {
            return transportBindingElementImporter?._TransportBindingElementImporter;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the ClrObject holds another type.
        /// </summary>
        public static implicit operator TransportBindingElementImporter(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new TransportBindingElementImporter((System.ServiceModel.Channels.TransportBindingElementImporter)
                    ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(
            TransportBindingElementImporter transportBindingElementImporter)
        {
            return transportBindingElementImporter == null
                ? null
                : ClrUtils.AsClrObject(transportBindingElementImporter._TransportBindingElementImporter);
        }

        /// <summary>
        /// Dispatch numbers are local to this class and must stay unique and stable for late-bound
        /// clients.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _TransportBindingElementImporter.ToString();
        }

        /// <summary>
        /// Delegates equality to the wrapped importer after ClrUtils.UnwrapObject on the argument;
        /// GetHashCode delegates too, which keeps hashing consistent with equality.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _TransportBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _TransportBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _TransportBindingElementImporter.GetHashCode();
        }

        /// <summary>
        /// AsIWsdlImportExtension and AsIPolicyImportExtension each wrap the same importer in a
        /// different interface wrapper, so both views forward to one framework object.
        /// </summary>
        [DispId(4)]
        public IWsdlImportExtension AsIWsdlImportExtension()
        {
            return ClrUtils.Wrap<IWsdlImportExtension>(_TransportBindingElementImporter);
        }

        [DispId(5)]
        public IPolicyImportExtension AsIPolicyImportExtension()
        {
            return ClrUtils.Wrap<IPolicyImportExtension>(_TransportBindingElementImporter);
        }

        /// <summary>
        /// Reports the wrapped importer's runtime type, whereas GetWrappedType returns this
        /// wrapper's type through base.GetType.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return (Type) _TransportBindingElementImporter.GetType();
        }

        [DispId(7)]
        public new Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _TransportBindingElementImporter;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TransportBindingElementImporter);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TransportBindingElementImporter);
        }
    }
}
