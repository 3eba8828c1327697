/*
 * Lets a host that binds by dispatch ID drive a framework XsdDataContractExporter held in one
 * instance. A caller can set Options and test types or assemblies with CanExport. It can then call
 * Export, read Schemas, or query GetSchemaType, GetSchemaTypeName and GetRootElementName for a
 * type. The assembly overloads take a generic collection handle and cast its unwrapped object to a
 * collection of assemblies, while the Type overloads pass straight through. Implicit conversions
 * link the wrapper, the framework exporter and the ClrObject handle. They map null to null and
 * share one exporter.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.PerformanceData;
using System.Drawing.Design;
using System.IO.Compression;
using System.IO.Log;
using System.IO.MemoryMappedFiles;
using System.IO.Packaging;
using System.IO.Pipes;
using System.IO.Ports;
using System.IO.IsolatedStorage;
using System.Media;
using System.Messaging;
using System.Numerics;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.ServiceProcess;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Transactions;
using System.Windows.Forms;
using System.Web.Security;
using System.Xml;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Configuration;
using VallaRel.Data;
using VallaRel.Data.Linq;
using VallaRel.Data.Sql;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.Diagnostics.PerformanceData;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.IO.Log;
using VallaRel.IO.MemoryMappedFiles;
using VallaRel.IO.Pipes;
using VallaRel.IO.Ports;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Media;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Numerics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Versioning;
using VallaRel.Security;
using VallaRel.ServiceProcess;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Transactions;
using VallaRel.Web.Configuration;
using VallaRel.Web.Security;
using VallaRel.Windows.Forms;
using VallaRel.Xml;

namespace VallaRel.Runtime.Serialization
{
    /// <summary>
    /// Wraps an XsdDataContractExporter; exported schemas build up in its Schemas set across calls.
    /// </summary>
    public class XsdDataContractExporter : IClrObject
    {
        /// <summary>
        /// Assigned only by constructors. A wrapper built from null throws NullReferenceException
        /// on its first member call, because every member dereferences this field directly.
        /// </summary>
        private System.Runtime.Serialization.XsdDataContractExporter _XsdDataContractExporter;

        public XsdDataContractExporter(System.Runtime.Serialization.XsdDataContractExporter xsdDataContractExporter)
        {
            // Keeps the given exporter without copying it, so Options and exported schemas are
            // shared with the caller's instance.
            _XsdDataContractExporter = xsdDataContractExporter;
        }

        public XsdDataContractExporter()
        {
            // Lets the exporter create its own schema set, which Schemas then returns.
            _XsdDataContractExporter = new System.Runtime.Serialization.XsdDataContractExporter();
        }

        /// <summary>
        /// The given set is where exported schemas are added, so a caller holding it sees each
        /// export.
        /// </summary>
        public XsdDataContractExporter(VallaRel.Xml.Schema.XmlSchemaSet schemas)
        {
            // The VallaRel schema set converts implicitly to the framework set that the exporter
            // writes into.
            _XsdDataContractExporter = new System.Runtime.Serialization.XsdDataContractExporter(schemas);
        }

        public static implicit operator XsdDataContractExporter(System.Runtime.Serialization.XsdDataContractExporter xsdDataContractExporter)
        {
            if (xsdDataContractExporter != null)
            {
                // Null maps to null, so a missing exporter reaches the host as null rather than as
                // a wrapper that would throw.
                return new XsdDataContractExporter(xsdDataContractExporter);
            }
            return null;
        }

        public static implicit operator System.Runtime.Serialization.XsdDataContractExporter(XsdDataContractExporter xsdDataContractExporter)
        {
            if (xsdDataContractExporter != null)
            {
                // Returns the held exporter itself, so Options set through the host also apply to
                // .NET code that uses it.
                return xsdDataContractExporter._XsdDataContractExporter;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the handle holds any other type.
        /// </summary>
        public static implicit operator XsdDataContractExporter(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XsdDataContractExporter((System.Runtime.Serialization.XsdDataContractExporter)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(XsdDataContractExporter xsdDataContractExporter)
        {
            if (xsdDataContractExporter != null)
            {
                // The handle comes from the inner exporter, the object the ClrObject conversion
                // above casts back.
                return xsdDataContractExporter._XsdDataContractExporter.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Set before exporting; the new options apply to later exports.
        /// </summary>
        [DispId(0)]
        public ExportOptions Options
        {
            get
            {
                return _XsdDataContractExporter.Options;
            }
            set
            {
                // Replaces the exporter's options object. value converts implicitly to the
                // framework type.
                _XsdDataContractExporter.Options = value;
            }
        }

        [DispId(1)]
        public VallaRel.Xml.Schema.XmlSchemaSet Schemas
        {
            get
            {
                // Holds whatever Export has added so far, converted to the VallaRel set type.
                return _XsdDataContractExporter.Schemas;
            }
        }

        [DispId(2)]
        public VallaRel.Xml.XmlQualifiedName GetSchemaTypeName(Type type)
        {
            // Gives the qualified XSD type name that the exporter uses for type.
            return _XsdDataContractExporter.GetSchemaTypeName(type);
        }

        /// <summary>
        /// The handle must hold an ICollection&lt;Assembly&gt;, or the cast throws
        /// InvalidCastException.
        /// </summary>
        [DispId(3)]
        public void Export(VallaRel.Collections.Generic.GenericICollection assemblies)
        {
            // UnwrapObject yields the raw collection, and the explicit cast fixes its element type
            // to Assembly. The schemas produced are added to Schemas.
            _XsdDataContractExporter.Export((System.Collections.Generic.ICollection<System.Reflection.Assembly>)assemblies.UnwrapObject());
        }

        [DispId(4)]
        public void Export(Type type)
        {
            // Exports one type, adding its schema and the schemas it depends on to the same
            // Schemas set.
            _XsdDataContractExporter.Export(type);
        }

        [DispId(5)]
        public VallaRel.Xml.Schema.XmlSchemaType GetSchemaType(Type type)
        {
            return _XsdDataContractExporter.GetSchemaType(type);
        }

        [DispId(6)]
        public VallaRel.Xml.XmlQualifiedName GetRootElementName(Type type)
        {
            return _XsdDataContractExporter.GetRootElementName(type);
        }

        /// <summary>
        /// Same cast rule as Export; a different collection type throws and does not return false.
        /// </summary>
        [DispId(7)]
        public bool CanExport(VallaRel.Collections.Generic.GenericICollection assemblies)
        {
            return _XsdDataContractExporter.CanExport((System.Collections.Generic.ICollection<System.Reflection.Assembly>)assemblies.UnwrapObject());
        }

        [DispId(8)]
        public bool CanExport(Type type)
        {
            // The Type overload checks a single type and needs no cast, so it cannot throw the
            // InvalidCastException the collection overload can.
            return _XsdDataContractExporter.CanExport(type);
        }

        [DispId(9)]
        public override string ToString()
        {
            return _XsdDataContractExporter.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper and its raw exporter compare equal.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _XsdDataContractExporter.Equals(obj.UnwrapObject());
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload, for a host that passes a generic handle.
            return _XsdDataContractExporter.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            // Hashes the inner exporter so that the result agrees with Equals.
            return _XsdDataContractExporter.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped type; GetWrappedType gives the wrapper's
        /// own type.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _XsdDataContractExporter.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // The object cast skips the hiding GetType above, which would report the framework
            // type.
            return ((object)this).GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Gives the held exporter as a plain object for .NET callers.
            return _XsdDataContractExporter;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _XsdDataContractExporter.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            // Same handle as the ClrObject conversion, offered as an instance member the host can
            // call.
            return _XsdDataContractExporter.AsClrObject();
        }
    }
}
