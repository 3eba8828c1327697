using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.EnterpriseServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Timers;
using VallaRel.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Diagnostics;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using VallaRel.Data;
using VallaRel.Reflection;
using VallaRel.Security;

namespace VallaRel.ServiceModel.Description {
    /// <summary>
    /// Provides an interface for customized metadata import processing of policy.
    /// </summary>
    public class IPolicyImportExtension: IClrObject {
        /// <summary>
        /// Holds the framework extension that ImportPolicy is forwarded to.
        /// </summary>
        private System.ServiceModel.Description.IPolicyImportExtension _IPolicyImportExtension;

        /// <summary>Initializes a new instance of the IPolicyImportExtension class.</summary>
        /// <param name="iPolicyImportExtension"></param>
        public IPolicyImportExtension(System.ServiceModel.Description.IPolicyImportExtension iPolicyImportExtension) {
            // Stored without a null check.
            _IPolicyImportExtension = iPolicyImportExtension;
        }

        /// <summary>
        /// Null maps to null; an incompatible object throws on the cast.
        /// </summary>
        public static implicit operator IPolicyImportExtension(ClrObject rObject) {
            return rObject == null ? null : new IPolicyImportExtension((System.ServiceModel.Description.IPolicyImportExtension)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Unwraps to the stored extension, keeping its identity.
        /// </summary>
        public static implicit operator ClrObject(IPolicyImportExtension iPolicyImportExtension) {
            return iPolicyImportExtension == null ? null : ClrUtils.AsClrObject(iPolicyImportExtension._IPolicyImportExtension);
        }

        /// <summary>
        /// Internal access to the raw extension for other wrappers in this assembly.
        /// </summary>
        internal System.ServiceModel.Description.IPolicyImportExtension AsObject {
            get {return _IPolicyImportExtension;}
        }

        /// <summary>
        /// Performs customized processing of WS-Policy.
        /// </summary>
        /// <param name="importer">The <see cref="T:System.ServiceModel.Description.MetadataImporter" /> to use for the metadata import operation.</param>
        /// <param name="context">The <see cref="T:System.ServiceModel.Description.PolicyConversionContext" /> to use for the metadata import operation.</param>
        [DispId(0)]
        public void ImportPolicy(MetadataImporter importer, PolicyConversionContext context) {  
            // Both arguments are cast to their framework objects, so the extension changes the
            // caller's importer and context directly.
            _IPolicyImportExtension.ImportPolicy((System.ServiceModel.Description.MetadataImporter) importer, (System.ServiceModel.Description.PolicyConversionContext) context); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(1)]
        public Type GetType()                      { 
            // Reports the wrapped extension's type.
            return (Type)_IPolicyImportExtension.GetType(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(2)] 
        public Type GetWrappedType()               { 
            // Returns the wrapper class type.
            return (Type)base.GetType();   
        }

        /// <summary>Unwraps this object instance and returns the realized wrapped instance.</summary>
        /// <returns>An instance to the unwrapped wrapped object instance.</returns>
        [DispId(3)]   public object Unwrap()             { 
            // Returns the live extension.
            return _IPolicyImportExtension;        
        }

        /// <summary>Converts the value of this instance to a IntPtr.</summary>
        /// <returns>The IntPtr representation of the value of this instance.</returns>
        [DispId(4)]   public IntPtr AsPointer()          {
            return ClrUtils.AsPointer(_IPolicyImportExtension); 
        }

        /// <summary>Converts the value of this instance to a ClrObject.</summary>
        /// <returns>The ClrObject representation of the value of this instance.</returns>
        [DispId(5)]   public ClrObject AsClrObject()     { 
            return ClrUtils.AsClrObject(_IPolicyImportExtension); 
        }

    }
}
