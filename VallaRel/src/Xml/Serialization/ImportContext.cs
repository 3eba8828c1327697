/*
 * Wraps a System.Xml.Serialization.ImportContext, the state that schema importers share: a table
 * of type identifiers, a flag for sharing types, and a list of warnings. A new context can be
 * built from a VallaRel CodeIdentifiers, whose library table is passed in directly rather than
 * copied. The read-only properties convert library results back to VallaRel wrappers, and the
 * implicit operators map null to null.
 */
using System;
using System.Xml;
using VallaRel.Common;
using System.Xml.Serialization;

namespace VallaRel.Xml.Serialization
{
    public class ImportContext : IClrObject
    {
        private System.Xml.Serialization.ImportContext _ImportContext;

        public ImportContext(System.Xml.Serialization.ImportContext importContext)
        {
            _ImportContext = importContext;
        }

        /// <summary>
        /// A null identifiers wrapper converts to a null library table before it reaches the
        /// library constructor.
        /// </summary>
        public ImportContext(CodeIdentifiers identifiers, bool shareTypes)
        {
            _ImportContext = new System.Xml.Serialization.ImportContext((System.Xml.Serialization.CodeIdentifiers)identifiers, shareTypes);
        }

        public static implicit operator ImportContext(System.Xml.Serialization.ImportContext importContext)
        {
            return importContext != null
                ? new ImportContext(importContext)
                : (ImportContext) null;
        }

        public static implicit operator System.Xml.Serialization.ImportContext(ImportContext importContext)
        {
            return importContext != null
                ? (System.Xml.Serialization.ImportContext) importContext._ImportContext
                : (System.Xml.Serialization.ImportContext) null;
        }

        public static implicit operator ImportContext(ClrObject rObject)
        {
            return rObject != null
                ? new ImportContext((System.Xml.Serialization.ImportContext) ClrUtils.UnwrapObject(rObject))
                : (ImportContext) null;
        }

        public static implicit operator ClrObject(ImportContext importContext)
        {
            return importContext != null
                ? ClrUtils.AsClrObject(importContext._ImportContext)
                : (ClrObject) null;
        }


        /// <summary>
        /// Each read makes a fresh wrapper through the implicit operator of CodeIdentifiers, which
        /// keeps a reference to the library table instead of copying it. Reserving or adding names
        /// through the result alters the context's own table.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Xml.Serialization.CodeIdentifiers TypeIdentifiers { get => (VallaRel.Xml.Serialization.CodeIdentifiers)_ImportContext.TypeIdentifiers; }
        [System.Runtime.InteropServices.DispId(1)]
        public bool ShareTypes { get => _ImportContext.ShareTypes; }
        /// <summary>
        /// Warnings relies on a conversion to the VallaRel StringCollection wrapper, applied to the
        /// library's list on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.Specialized.StringCollection Warnings { get => (VallaRel.Collections.Specialized.StringCollection)_ImportContext.Warnings; }
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString() => _ImportContext.ToString();
        /// <summary>
        /// Equality and hash code follow the held context; the argument is first unwrapped by
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) => _ImportContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) => _ImportContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() => _ImportContext.GetHashCode();

        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType() => (Type)_ImportContext.GetType();

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() => (Type)base.GetType();

        [System.Runtime.InteropServices.DispId(9)]
        public new object Unwrap() => _ImportContext;

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_ImportContext);

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ImportContext);


    }
}
