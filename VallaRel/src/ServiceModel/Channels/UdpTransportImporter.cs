/*
 * Wraps one System.ServiceModel UDP transport importer so its metadata import steps can be called
 * through the VallaRel layer. Each import method casts its VallaRel arguments to the framework
 * types and forwards the call at once, keeping no state of its own between calls. The wrapper
 * enforces no order among BeforeImport, ImportPolicy, ImportContract and ImportEndpoint, so any
 * sequencing is up to the caller. Implicit conversions move between wrapper, framework importer
 * and ClrObject and map null to null. Equality and hashing follow the framework importer.
 */
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Unlike the binding element wrappers, this class keeps no cached ClrObject, because none of
    /// its methods are generic and every call goes straight to the field.
    /// </summary>
    public class UdpTransportImporter : IClrObject
    {
        /// <summary>
        /// The framework importer; it is assigned only in the constructors and never replaced.
        /// </summary>
        System.ServiceModel.Channels.UdpTransportImporter _UdpTransportImporter;

        /// <summary>
        /// Stores the given importer without checks; a null argument makes the forwarding methods
        /// throw NullReferenceException.
        /// </summary>
        public UdpTransportImporter(System.ServiceModel.Channels.UdpTransportImporter udpTransportImporter)
        {
            _UdpTransportImporter = udpTransportImporter;
        }
        /// <summary>
        /// Creates a new framework importer that starts out held by this wrapper alone.
        /// </summary>
        public UdpTransportImporter()
        {
            _UdpTransportImporter = new System.ServiceModel.Channels.UdpTransportImporter();
        }
        /// <summary>
        /// Each conversion allocates a fresh wrapper, so reference identity between wrappers says
        /// nothing about the importer; Equals compares the wrapped importers instead.
        /// </summary>
        public static implicit operator UdpTransportImporter(System.ServiceModel.Channels.UdpTransportImporter udpTransportImporter)
        {
            if (udpTransportImporter != null)
                return new UdpTransportImporter(udpTransportImporter);
            return default(UdpTransportImporter);
        }
        /// <summary>
        /// Hands back the held importer itself; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.UdpTransportImporter(UdpTransportImporter udpTransportImporter)
        {
            if (udpTransportImporter != null)
                return udpTransportImporter._UdpTransportImporter;
            return default(System.ServiceModel.Channels.UdpTransportImporter);
        }
        /// <summary>
        /// Casts the unwrapped object to the framework importer, throwing InvalidCastException for
        /// any other type; a null ClrObject gives null.
        /// </summary>
        public static implicit operator UdpTransportImporter(ClrObject rObject)
        {
            if (rObject != null)
                return new UdpTransportImporter((System.ServiceModel.Channels.UdpTransportImporter)rObject.UnwrapObject());
            return default(UdpTransportImporter);
        }
        /// <summary>
        /// Goes through the framework importer's AsClrObject, so the result describes the importer,
        /// not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(UdpTransportImporter udpTransportImporter)
        {
            if (udpTransportImporter != null)
                return udpTransportImporter._UdpTransportImporter.AsClrObject();
            return default(ClrObject);
        }

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Void BeforeImport(System.Web.Services.Description.ServiceDescriptionCollection wsdlDocuments, System.Xml.Schema.XmlSchemaSet xmlSchemas, System.Collections.Generic.ICollection<System.Xml.XmlElement> policy).

        /// <summary>
        /// wsdlDocuments and xmlSchemas are converted by explicit cast, while policy is first
        /// unwrapped and then cast to ICollection&lt;XmlElement&gt;. A collection with any other
        /// element type fails that cast at run time, because generic collection interfaces are not
        /// variant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void BeforeImport(VallaRel.Web.Services.Description.ServiceDescriptionCollection wsdlDocuments, VallaRel.Xml.Schema.XmlSchemaSet xmlSchemas, VallaRel.Collections.Generic.GenericICollection policy)
        {
            _UdpTransportImporter.BeforeImport(
                (System.Web.Services.Description.ServiceDescriptionCollection)wsdlDocuments,
                (System.Xml.Schema.XmlSchemaSet)xmlSchemas,
                (System.Collections.Generic.ICollection<System.Xml.XmlElement>)policy.UnwrapObject());
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Void ImportPolicy(VallaRel.Object importer, VallaRel.Object context).

        /// <summary>
        /// Forwards the policy import with both wrappers converted by explicit cast. Nothing is
        /// returned, so any result shows only in what the framework does with the context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void ImportPolicy(VallaRel.ServiceModel.Description.MetadataImporter importer, VallaRel.ServiceModel.Description.PolicyConversionContext context)
        {
            _UdpTransportImporter.ImportPolicy(
                (System.ServiceModel.Description.MetadataImporter)importer,
                (System.ServiceModel.Description.PolicyConversionContext)context);
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Void ImportContract(VallaRel.Object importer, VallaRel.Object context).

        /// <summary>
        /// Contract-level WSDL import, forwarded with the same cast pattern as ImportPolicy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void ImportContract(VallaRel.ServiceModel.Description.WsdlImporter importer, VallaRel.ServiceModel.Description.WsdlContractConversionContext context)
        {
            _UdpTransportImporter.ImportContract(
                (System.ServiceModel.Description.WsdlImporter)importer,
                (System.ServiceModel.Description.WsdlContractConversionContext)context);
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Void ImportEndpoint(VallaRel.Object importer, VallaRel.Object context).

        /// <summary>
        /// Endpoint-level WSDL import, forwarded with the same cast pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void ImportEndpoint(VallaRel.ServiceModel.Description.WsdlImporter importer, VallaRel.ServiceModel.Description.WsdlEndpointConversionContext context)
        {
            _UdpTransportImporter.ImportEndpoint(
                (System.ServiceModel.Description.WsdlImporter)importer,
                (System.ServiceModel.Description.WsdlEndpointConversionContext)context);
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.String ToString().

        /// <summary>
        /// The text comes from the framework importer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _UdpTransportImporter.ToString();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Boolean Equals(System.Object obj).

        /// <summary>
        /// Unwraps the argument, so the comparison is between framework importers, not between
        /// wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _UdpTransportImporter.Equals(obj.UnwrapObject());
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Boolean Equals(VallaRel.Object obj).

        /// <summary>
        /// The ClrObject overload unwraps in the same way and agrees with the overload above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _UdpTransportImporter.Equals(obj.UnwrapObject());
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Int32 GetHashCode().

        /// <summary>
        /// The hash code is the framework importer's, consistent with both Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _UdpTransportImporter.GetHashCode();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.ServiceModel.Description.IPolicyImportExtension System.ServiceModel.Description.IPolicyImportExtension.AsIPolicyImportExtension().

        /// <summary>
        /// Presents the same importer through the policy import extension wrapper by Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ServiceModel.Description.IPolicyImportExtension AsIPolicyImportExtension()
        {
            return _UdpTransportImporter.Wrap<VallaRel.ServiceModel.Description.IPolicyImportExtension>();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.ServiceModel.Description.IWsdlImportExtension System.ServiceModel.Description.IWsdlImportExtension.AsIWsdlImportExtension().

        /// <summary>
        /// Presents the same importer through the WSDL import extension wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ServiceModel.Description.IWsdlImportExtension AsIWsdlImportExtension()
        {
            return _UdpTransportImporter.Wrap<VallaRel.ServiceModel.Description.IWsdlImportExtension>();
        }

        #endregion

        #region Generating UdpTransportImporter.cs

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Type GetType().

        /// <summary>
        /// Returns the framework importer's runtime type and hides object.GetType for callers that
        /// hold the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            return (Type)_UdpTransportImporter.GetType();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Type GetWrappedType().

        /// <summary>
        /// base is object here, so this returns the wrapper class's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.Object Unwrap().

        /// <summary>
        /// Returns the held importer reference itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _UdpTransportImporter;
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. System.IntPtr AsPointer().

        /// <summary>
        /// AsPointer is called on the framework importer, not on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return _UdpTransportImporter.AsPointer();
        }

        #endregion

        #region ToolsAST Conversion _UdpTransportImporter To UdpTransportImporter. VallaRel.ClrObject AsClrObject().

        /// <summary>
        /// Builds the ClrObject from the framework importer on each call; nothing is cached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return _UdpTransportImporter.AsClrObject();
        }

        #endregion

        #endregion

    }

}
