/*
 * Wraps an existing System.Xml.Serialization.CodeExporter for VallaRel and late-bound callers. It
 * offers no way to create an exporter, only to wrap one obtained elsewhere. The single held
 * exporter backs every member. The implicit operators convert it to and from the library type and
 * ClrObject, turning null into null.
 */
using System;
using System.CodeDom;
using System.Xml;
using System.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
    //
    // Summary:
    //     Generates classes from a set of serialization mappings.
    public class CodeExporter : IClrObject
    {
        /// <summary>
        /// Set only by the constructor; the conversion back to the library type returns this very
        /// instance.
        /// </summary>
        private System.Xml.Serialization.CodeExporter _CodeExporter;

        public CodeExporter(System.Xml.Serialization.CodeExporter codeExporter)
        {
            _CodeExporter = codeExporter;
        }

        public static implicit operator CodeExporter(System.Xml.Serialization.CodeExporter codeExporter)
        {
            return codeExporter != null
                ? new CodeExporter(codeExporter)
                : (CodeExporter) null;
        }

        public static implicit operator System.Xml.Serialization.CodeExporter(CodeExporter codeExporter)
        {
            return codeExporter != null
                ? (System.Xml.Serialization.CodeExporter) codeExporter._CodeExporter
                : (System.Xml.Serialization.CodeExporter) null;
        }

        public static implicit operator CodeExporter(ClrObject rObject)
        {
            return rObject != null
                ? new CodeExporter((System.Xml.Serialization.CodeExporter) ClrUtils.UnwrapObject(rObject))
                : (CodeExporter) null;
        }

        public static implicit operator ClrObject(CodeExporter codeExporter)
        {
            return codeExporter != null
                ? ClrUtils.AsClrObject(codeExporter._CodeExporter)
                : (ClrObject) null;
        }



        /// <summary>
        /// The cast goes through the implicit operator of
        /// VallaRel.CodeDom.CodeAttributeDeclarationCollection, which wraps the exporter's own
        /// collection without copying. Attributes added through the result therefore become part of
        /// the exporter's metadata. A new wrapper is made on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.CodeDom.CodeAttributeDeclarationCollection IncludeMetadata { get => (VallaRel.CodeDom.CodeAttributeDeclarationCollection) _CodeExporter.IncludeMetadata; }
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString() => _CodeExporter.ToString();

        /// <summary>
        /// Equality and hash code are those of the held exporter; the argument is first passed
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) => _CodeExporter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj) => _CodeExporter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode() => _CodeExporter.GetHashCode();

        /// <summary>
        /// GetType reports the exporter's runtime type, while GetWrappedType reports this wrapper's
        /// own class through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType() => (Type) _CodeExporter.GetType();

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType() => (Type) base.GetType();

        [System.Runtime.InteropServices.DispId(7)]
        public new object Unwrap() => _CodeExporter;

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_CodeExporter);

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_CodeExporter);

    }
}
