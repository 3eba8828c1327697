/*
 * Wraps a framework XmlSerializationReader in an IClrObject so it can be passed across the interop
 * layer, either directly or as a ClrObject handle. Four implicit operators convert between the
 * wrapper, the framework reader and ClrObject, and each one maps null to null. Every other member
 * forwards to the single wrapped instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using VallaRel.Common;
using VallaRel.IO;

namespace VallaRel.Xml.Serialization
{
    #region XmlSerializationReader

    // Komponente: System.Xml.dll
    // Typ: System.Xml.Serialization.XmlSerializationReader
    // Vererbungshierarchie: System.Xml.Serialization.XmlSerializationReader -> System.Xml.Serialization.XmlSerializationGeneratedCode -> System.Object
    public class XmlSerializationReader : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, and every member reads it, so the members that
        /// dereference it need a non-null reader.
        /// </summary>
        private System.Xml.Serialization.XmlSerializationReader _XmlSerializationReader;
        public XmlSerializationReader(System.Xml.Serialization.XmlSerializationReader xmlSerializationReader) : base()
        {
            _XmlSerializationReader = xmlSerializationReader;
        }

        /// <summary>
        /// Extracts the concrete reader from a base-type wrapper through ClrUtils.UnWrap, then
        /// chains to the main constructor.
        /// </summary>
        public XmlSerializationReader(XmlSerializationGeneratedCode xmlserializationgeneratedcode) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlSerializationReader>(xmlserializationgeneratedcode))
        {
        }


        // Implicit operator for storing and handling data
        // Reader
        public static implicit operator XmlSerializationReader(System.Xml.Serialization.XmlSerializationReader xmlSerializationReader)
        {
            // The null check stops a null reader from becoming a wrapper around null. Each
            // non-null conversion builds a new wrapper, so converting the same reader twice gives
            // two distinct wrapper objects.
            if (xmlSerializationReader != null)
                return new XmlSerializationReader(xmlSerializationReader);
            else
                return null;
        }

        // Writer
        public static implicit operator System.Xml.Serialization.XmlSerializationReader(XmlSerializationReader xmlSerializationReader)
        {
            if (xmlSerializationReader != null)
                return xmlSerializationReader._XmlSerializationReader;
            else
                return null;
        }

        // to ClrObject
        public static implicit operator XmlSerializationReader(ClrObject rObject)
        {
            // The cast throws InvalidCastException when ClrUtils.UnwrapObject yields something
            // that is not an XmlSerializationReader.
            if (rObject != null)
                return new XmlSerializationReader((System.Xml.Serialization.XmlSerializationReader)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        // from ClrObject
        public static implicit operator ClrObject(XmlSerializationReader xmlSerializationReader)
        {
            if (xmlSerializationReader != null)
                return ClrUtils.AsClrObject(xmlSerializationReader._XmlSerializationReader);
            else
                return null;
        }

        /// <summary>
        /// DispId values fix the COM dispatch IDs that late-bound callers use, so renumbering or
        /// reordering them changes which member those callers reach.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _XmlSerializationReader.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj) // override Equals
        {
            return _XmlSerializationReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSerializationReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _XmlSerializationReader.GetHashCode();
        }

        [DispId(4)]
        public XmlSerializationGeneratedCode AsXmlSerializationGeneratedCode()
        {
            return ClrUtils.Wrap<XmlSerializationGeneratedCode>(_XmlSerializationReader);
        }

        /// <summary>
        /// This hides object.GetType instead of overriding it. Called through this class it reports
        /// the wrapped reader's type; called through an object reference it reports the wrapper's
        /// own type.
        /// </summary>
        [DispId(5)]
        public Type GetType()
        {
            return _XmlSerializationReader.GetType();
        }

        /// <summary>
        /// base.GetType() resolves to object.GetType, so it reports this wrapper class rather than
        /// the wrapped reader.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _XmlSerializationReader;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSerializationReader);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSerializationReader);
        }
    }
    #endregion

}
