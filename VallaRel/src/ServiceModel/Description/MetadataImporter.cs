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
    /// Imports XML schema definitions exported by an <see cref="T:System.ServiceModel.Description.IMetadataExchange" /> endpoint.
    /// </summary>
    public class MetadataImporter: IClrObject {
        /// <summary>
        /// Holds the framework importer that owns the extensions, errors, state and known
        /// contracts.
        /// </summary>
        private System.ServiceModel.Description.MetadataImporter _MetadataImporter;

        /// <summary>Initializes a new instance of the MetadataImporter class.</summary>
        /// <param name="metadataImporter"></param>
        public MetadataImporter(System.ServiceModel.Description.MetadataImporter metadataImporter) {
            // Stored without a null check.
            _MetadataImporter = metadataImporter;
        }

        /// <summary>Defines an implicit conversion from System.ServiceModel.Description.MetadataImporter to MetadataImporter.</summary>
        public static implicit operator MetadataImporter(System.ServiceModel.Description.MetadataImporter metadataImporter) {
            // Null maps to null; a new wrapper is made per conversion.
            return metadataImporter == null ? null : new MetadataImporter(metadataImporter);
        }

        /// <summary>Defines an implicit conversion from MetadataImporter to System.ServiceModel.Description.MetadataImporter.</summary>
        public static implicit operator System.ServiceModel.Description.MetadataImporter(MetadataImporter metadataImporter) {
            // Yields the same importer, so results gathered through the wrapper stay with it.
            return metadataImporter == null ? null : metadataImporter._MetadataImporter;
        }

        /// <summary>Defines an implicit conversion from ClrObject to MetadataImporter.</summary>
        public static implicit operator MetadataImporter(ClrObject rObject) {
            // Throws on the cast if the ClrObject holds another type.
            return rObject == null ? null : new MetadataImporter((System.ServiceModel.Description.MetadataImporter)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>Defines an implicit conversion from MetadataImporter to ClrObject.</summary>
        public static implicit operator ClrObject(MetadataImporter metadataImporter) {
            return metadataImporter == null ? null : ClrUtils.AsClrObject(metadataImporter._MetadataImporter);
        }

        /// <summary>
        /// Gets a collection that contains policy import extensions that are added to the <see cref="T:System.ServiceModel.Description.MetadataImporter" /> object.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.Generic.GenericKeyedByTypeCollection PolicyImportExtensions { 
            // This wraps the importer's own collection, so extensions added here take part in
            // later imports.
            get {return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericKeyedByTypeCollection>(_MetadataImporter.PolicyImportExtensions);}
        }

        /// <summary>
        /// Gets a collection of error information regarding import failures.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.ObjectModel.GenericCollection Errors { 
            // Reflects errors from imports run so far; check it after each import call.
            get {return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_MetadataImporter.Errors);}
        }

        /// <summary>
        /// Gets a collection of name/value pairs.
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.Generic.GenericDictionary State { 
            // Shared with the importer and its extensions during import.
            get {return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(_MetadataImporter.State);}
        }

        /// <summary>
        /// Returns the known contracts of the imported metadata.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.Generic.GenericDictionary KnownContracts { 
            // Contracts placed here are the importer's own known contracts, so they should be
            // filled before importing.
            get {return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(_MetadataImporter.KnownContracts);}
        }

        /// <summary>
        /// Imports all contracts for the metadata documents and schemas collected thus far by the <see cref="M:System.ServiceModel.Description.MetadataResolver.Resolve" />.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.ObjectModel.GenericCollection ImportAllContracts() { 
            // Results depend on the known contracts and extensions present when this is called.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_MetadataImporter.ImportAllContracts()); 
        }

        /// <summary>
        /// Imports all client endpoints (excluding the mex address) for metadata documents and schemas collected thus far by the <see cref="M:System.ServiceModel.Description.MetadataResolver.Resolve" /> method.
        /// </summary>
        [DispId(5)]
        public ServiceEndpointCollection ImportAllEndpoints() { 
            // Runs the policy import extensions during the call, so register them first.
            return (ServiceEndpointCollection)_MetadataImporter.ImportAllEndpoints(); 
        }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(6)]
        public override string ToString() {  
            return _MetadataImporter.ToString(); 
        }

        /// <summary>Determines whether the specified System.Object instances are considered equal.</summary>
        /// <returns>true if the specified object is considered equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare.</param>
        [DispId(7)]
        public override bool Equals(object obj) {  
            // Compares the wrapped importer against the unwrapped argument.
            return _MetadataImporter.Equals(ClrUtils.UnwrapObject(obj)); 
        }

        /// <summary>Determines whether the specified System.Object instances are considered equal.</summary>
        /// <returns>true if the specified object is considered equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare.</param>
        [DispId(8)]
        public bool Equals(ClrObject obj) {  
            return _MetadataImporter.Equals(ClrUtils.UnwrapObject(obj)); 
        }

        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [DispId(9)]
        public override int GetHashCode() {  
            // Forwarded to match Equals.
            return _MetadataImporter.GetHashCode(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(10)]
        public Type GetType()                      { 
            // Reports the framework importer's type.
            return (Type)_MetadataImporter.GetType(); 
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
            // Returns the live importer.
            return _MetadataImporter;        
        }

        /// <summary>Converts the value of this instance to a IntPtr.</summary>
        /// <returns>The IntPtr representation of the value of this instance.</returns>
        [DispId(13)]   public IntPtr AsPointer()          {
            return ClrUtils.AsPointer(_MetadataImporter); 
        }

        /// <summary>Converts the value of this instance to a ClrObject.</summary>
        /// <returns>The ClrObject representation of the value of this instance.</returns>
        [DispId(14)]   public ClrObject AsClrObject()     { 
            return ClrUtils.AsClrObject(_MetadataImporter); 
        }

    }
}
