/*
 * Wraps a framework System.Xml.Serialization.SchemaImporter behind a class of the same name that
 * implements IClrObject, keeping one inner reference and forwarding calls to it. An instance can
 * only be made by wrapping an existing importer, either through the constructor or through an
 * implicit conversion, and every conversion maps null to null. Its one data member, Extensions,
 * exposes the importer's extension collection through the SchemaImporterExtensionCollection
 * wrapper, and the remaining members forward identity, equality and unwrapping to the inner
 * importer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel;
using VallaRel.Common;
using System.Xml.Schema;
using VallaRel.IO;
using System.Xml;
using unSerialiser = System.Xml.Serialization.XmlSerializer;
using System.CodeDom;
using System.Xml.Serialization;
using VallaRel.Xml.Serialization.Advanced;

namespace VallaRel.Xml.Serialization
{
    /// <summary>
    ///    <para>
    /// Represents the schema importer 
    /// strategy
    /// that reads the XML representation of a class. To import SOAP
    /// encoded XML, use the <see cref='VallaRel.Xml.Serialization.SoapSchemaImporter'/> class.</para>
    /// </summary>
    /// <seealso cref='XmlCodeExporter'/>
    /// <seealso cref='XmlReflectionImporter'/>
    /// <seealso cref='SchemaImporter'/>
    /// <seealso cref='VallaRel.Xml.Serialization.SoapSchemaImporter'/>
    /// <seealso cref='VallaRel.Xml.Serialization.XmlSchemaImporter'/>
    public class SchemaImporter
        : IClrObject
    {
        #region Instance Fields
        /// <summary>
        /// Set once by the constructor and never reassigned; no member checks it for null, so a
        /// wrapper built around null throws NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Xml.Serialization.SchemaImporter _SchemaImporter;
        #endregion

        #region Public Constructors
        /// <summary>
        ///    <para> Initialises a new instance of the System.Xml.SchemaImporter class, stores a 
        ///       reference to the specified <see cref="System.Xml.Serialization.SchemaImporter"/> 
        ///       instance into the new instance of the <see cref='VallaRel.Xml.Serialization.SchemaImporter'/> 
        ///       and wraps it, hiding the functionality of the inner 
        ///       instance.</para>
        /// </summary>
        /// <param name='schemaImporter'>
        /// An instance of a System.Xml.SchemaImporter object.
        /// </param>
        public SchemaImporter(System.Xml.Serialization.SchemaImporter schemaImporter)
        {
            // Stores the reference without copying it, so the wrapper and the caller share one
            // importer and its extension list.
            _SchemaImporter = schemaImporter;
        }
                
        #endregion

        #region Operator Overloads

        public static implicit operator SchemaImporter(System.Xml.Serialization.SchemaImporter schemaImporter)
        {
            if (schemaImporter != null)
                return new SchemaImporter(schemaImporter);            
            return null;
        }

        /// <summary>
        /// Returns the held importer itself, so framework code uses the same object this wrapper
        /// forwards to.
        /// </summary>
        public static implicit operator System.Xml.Serialization.SchemaImporter(SchemaImporter schemaImporter)
        {
            if (schemaImporter != null)
                return schemaImporter._SchemaImporter;            
            return null;
        }

        /// <summary>
        /// Casts the object that ClrUtils.UnwrapObject yields for the ClrObject to the framework
        /// importer type, then wraps it in a new instance.
        /// </summary>
        public static implicit operator SchemaImporter(ClrObject rObject)
        {
            if (rObject != null)
                return new SchemaImporter((System.Xml.Serialization.SchemaImporter)(ClrUtils.UnwrapObject(rObject)));
            return null;
        }

        public static implicit operator ClrObject(SchemaImporter schemaImporter)
        {
            if (schemaImporter != null)
                return ClrUtils.AsClrObject(schemaImporter._SchemaImporter);            
            return null;
        }

        #endregion
        
        #region Public Properties        
        /// <summary>
        /// The getter relies on the implicit conversion defined in
        /// SchemaImporterExtensionCollection, so each read builds a new wrapper around the
        /// importer's own collection. Adding or removing extensions through that wrapper changes
        /// this importer, and a null collection comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SchemaImporterExtensionCollection Extensions
        {
            get { return _SchemaImporter.Extensions; }
        }
        #endregion

        #region Public Methods

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _SchemaImporter.ToString();
        }

        /// <summary>
        /// Decides equality with the inner importer's Equals against ClrUtils.UnwrapObject of the
        /// argument; GetHashCode below forwards to the inner importer the same way, so the two stay
        /// consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _SchemaImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SchemaImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _SchemaImporter.GetHashCode();
        }

        #endregion
        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and returns the framework importer's type, while GetWrappedType
        /// uses base.GetType() to return this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return _SchemaImporter.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _SchemaImporter;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return _SchemaImporter.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return _SchemaImporter.AsClrObject();
        }
	    #endregion
    }
}
