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
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.Xml.XPath;
using VallaRel.Data;
using VallaRel.Reflection;
using VallaRel.Security;

namespace VallaRel.ServiceModel.Description {
    /// <summary>
    /// Exports XML schema definitions.
    /// </summary>
    public class MetadataExporter: IClrObject {
        /// <summary>
        /// All state, including Errors and State, lives in this framework exporter.
        /// </summary>
        private System.ServiceModel.Description.MetadataExporter _MetadataExporter;

        /// <summary>Initializes a new instance of the MetadataExporter class.</summary>
        /// <param name="metadataExporter"></param>
        public MetadataExporter(System.ServiceModel.Description.MetadataExporter metadataExporter) {
            // Wraps without a null check.
            _MetadataExporter = metadataExporter;
        }

        /// <summary>Defines an implicit conversion from System.ServiceModel.Description.MetadataExporter to MetadataExporter.</summary>
        public static implicit operator MetadataExporter(System.ServiceModel.Description.MetadataExporter metadataExporter) {
            // Null maps to null, otherwise a new wrapper is created for each conversion.
            return metadataExporter == null ? null : new MetadataExporter(metadataExporter);
        }

        /// <summary>Defines an implicit conversion from MetadataExporter to System.ServiceModel.Description.MetadataExporter.</summary>
        public static implicit operator System.ServiceModel.Description.MetadataExporter(MetadataExporter metadataExporter) {
            // Yields the same framework exporter, so passing the wrapper into framework calls
            // keeps its errors and state.
            return metadataExporter == null ? null : metadataExporter._MetadataExporter;
        }

        /// <summary>Defines an implicit conversion from ClrObject to MetadataExporter.</summary>
        public static implicit operator MetadataExporter(ClrObject rObject) {
            // Throws on the cast if the ClrObject holds some other type.
            return rObject == null ? null : new MetadataExporter((System.ServiceModel.Description.MetadataExporter)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>Defines an implicit conversion from MetadataExporter to ClrObject.</summary>
        public static implicit operator ClrObject(MetadataExporter metadataExporter) {
            return metadataExporter == null ? null : ClrUtils.AsClrObject(metadataExporter._MetadataExporter);
        }

        /// <summary>
        /// Gets or sets the version of WS-Policy support to use for metadata exports.
        /// </summary>
        [DispId(0)]
        public PolicyVersion PolicyVersion { 
            // Reads and writes go straight to the exporter, so the setting takes effect on its
            // next export.
            get {return (PolicyVersion)_MetadataExporter.PolicyVersion;}
            set {_MetadataExporter.PolicyVersion = (System.ServiceModel.Description.PolicyVersion)value;}
        }

        /// <summary>
        /// Gets a collection of error information regarding export failures.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.ObjectModel.GenericCollection Errors { 
            // Each read wraps the same framework collection again, so errors added by later
            // exports appear through any earlier wrapper.
            get {return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_MetadataExporter.Errors);}
        }

        /// <summary>
        /// Gets a collection of name/value pairs.
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.Generic.GenericDictionary State { 
            // The dictionary is shared with the exporter; entries written here are seen by the
            // exporter.
            get {return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(_MetadataExporter.State);}
        }

        /// <summary>
        /// Exports metadata for the specified <see cref="T:System.ServiceModel.Description.ContractDescription" />.
        /// </summary>
        /// <param name="contract">The service description to export metadata for.</param>
        [DispId(3)]
        public void ExportContract(ContractDescription contract) {  
            // Export results accumulate in the exporter; read them through GetGeneratedMetadata
            // and Errors afterwards.
            _MetadataExporter.ExportContract((System.ServiceModel.Description.ContractDescription) contract); 
        }

        /// <summary>
        /// Exports metadata for the specified <see cref="T:System.ServiceModel.Description.ServiceEndpoint" />.
        /// </summary>
        /// <param name="endpoint">The service endpoint to export metadata for.</param>
        [DispId(4)]
        public void ExportEndpoint(ServiceEndpoint endpoint) {  
            _MetadataExporter.ExportEndpoint((System.ServiceModel.Description.ServiceEndpoint) endpoint); 
        }

        /// <summary>
        /// Returns the metadata generated.
        /// </summary>
        [DispId(5)]
        public MetadataSet GetGeneratedMetadata() { 
            // Returns what has been exported so far, so call it after ExportContract or
            // ExportEndpoint.
            return (MetadataSet)_MetadataExporter.GetGeneratedMetadata(); 
        }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(6)]
        public override string ToString() {  
            return _MetadataExporter.ToString(); 
        }

        /// <summary>Determines whether the specified System.Object instances are considered equal.</summary>
        /// <returns>true if the specified object is considered equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare.</param>
        [DispId(7)]
        public override bool Equals(object obj) {  
            // Compares the wrapped exporter against the unwrapped argument, so a wrapper equals
            // its framework instance.
            return _MetadataExporter.Equals(ClrUtils.UnwrapObject(obj)); 
        }

        /// <summary>Determines whether the specified System.Object instances are considered equal.</summary>
        /// <returns>true if the specified object is considered equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare.</param>
        [DispId(8)]
        public bool Equals(ClrObject obj) {  
            return _MetadataExporter.Equals(ClrUtils.UnwrapObject(obj)); 
        }

        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [DispId(9)]
        public override int GetHashCode() {  
            // Forwarded to match the forwarded equality.
            return _MetadataExporter.GetHashCode(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(10)]
        public Type GetType()                      { 
            // Reports the framework exporter's type.
            return (Type)_MetadataExporter.GetType(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(11)] 
        public Type GetWrappedType()               { 
            // Returns the wrapper class type.
            return (Type)base.GetType();   
        }

        /// <summary>Unwraps this object instance and returns the realized wrapped instance.</summary>
        /// <returns>An instance to the unwrapped wrapped object instance.</returns>
        [DispId(12)]   public object Unwrap()             { 
            // Returns the live exporter.
            return _MetadataExporter;        
        }

        /// <summary>Converts the value of this instance to a IntPtr.</summary>
        /// <returns>The IntPtr representation of the value of this instance.</returns>
        [DispId(13)]   public IntPtr AsPointer()          {
            return ClrUtils.AsPointer(_MetadataExporter); 
        }

        /// <summary>Converts the value of this instance to a ClrObject.</summary>
        /// <returns>The ClrObject representation of the value of this instance.</returns>
        [DispId(14)]   public ClrObject AsClrObject()     { 
            return ClrUtils.AsClrObject(_MetadataExporter); 
        }

    }
}
