/*
 * Wraps a framework XmlSerializationWriter in an IClrObject so it can be passed across the interop
 * layer, either directly or as a ClrObject handle. Four implicit operators convert between the
 * wrapper, the framework writer and ClrObject, and each one maps null to null. Every other member
 * forwards to the single wrapped instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using VallaRel.Common;
using VallaRel.IO;

namespace VallaRel.Xml.Serialization
{
    #region XmlSerializationWriter

    // Komponente: System.Xml.dll
    // Typ: System.Xml.Serialization.XmlSerializationWriter
    // Vererbungshierarchie: System.Xml.Serialization.XmlSerializationWriter -> System.Xml.Serialization.XmlSerializationGeneratedCode -> System.Object
    public class XmlSerializationWriter : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, and every member reads it, so the members that
        /// dereference it need a non-null writer.
        /// </summary>
        private System.Xml.Serialization.XmlSerializationWriter _XmlSerializationWriter;
        public XmlSerializationWriter(System.Xml.Serialization.XmlSerializationWriter xmlSerializationWriter) : base()
        {
            _XmlSerializationWriter = xmlSerializationWriter;
        }

        /// <summary>
        /// Extracts the concrete writer from a base-type wrapper through ClrUtils.UnWrap, then
        /// chains to the main constructor.
        /// </summary>
        public XmlSerializationWriter(XmlSerializationGeneratedCode xmlserializationgeneratedcode) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlSerializationWriter>(xmlserializationgeneratedcode))
        {
        }

        // Implicit operator for storing and handling data
        // Reader
        public static implicit operator XmlSerializationWriter(System.Xml.Serialization.XmlSerializationWriter xmlSerializationWriter)
        {
            // Null stays null here instead of becoming a wrapper around null. Each non-null
            // conversion creates a fresh wrapper, so two conversions of the same writer give two
            // distinct wrapper objects.
            if (xmlSerializationWriter != null)
                return new XmlSerializationWriter(xmlSerializationWriter);
            else
                return null;
        }

        // Writer
        public static implicit operator System.Xml.Serialization.XmlSerializationWriter(XmlSerializationWriter xmlSerializationWriter)
        {
            if (xmlSerializationWriter != null)
                return xmlSerializationWriter._XmlSerializationWriter;
            else
                return null;
        }

        // to ClrObject
        public static implicit operator XmlSerializationWriter(ClrObject rObject)
        {
            // The cast throws InvalidCastException when ClrUtils.UnwrapObject yields something
            // that is not an XmlSerializationWriter.
            if (rObject != null)
                return new XmlSerializationWriter((System.Xml.Serialization.XmlSerializationWriter)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        // from ClrObject
        public static implicit operator ClrObject(XmlSerializationWriter xmlSerializationWriter)
        {
            if (xmlSerializationWriter != null)
                return ClrUtils.AsClrObject(xmlSerializationWriter._XmlSerializationWriter);
            else
                return null;
        }

        /// <summary>
        /// These DispId numbers are the COM dispatch IDs that late-bound callers bind to, so
        /// changing or reordering them redirects those callers to other members.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _XmlSerializationWriter.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj) // override Equals
        {
            return _XmlSerializationWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSerializationWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _XmlSerializationWriter.GetHashCode();
        }

        [DispId(4)]
        public XmlSerializationGeneratedCode AsXmlSerializationGeneratedCode()
        {
            return ClrUtils.Wrap<XmlSerializationGeneratedCode>(_XmlSerializationWriter);
        }

        /// <summary>
        /// This hides object.GetType instead of overriding it. Through this class it returns the
        /// wrapped writer's type, while a call through an object reference returns the wrapper's
        /// type.
        /// </summary>
        [DispId(5)]
        public Type GetType()
        {
            return _XmlSerializationWriter.GetType();
        }

        /// <summary>
        /// base.GetType() resolves to object.GetType and reports this wrapper class, not the
        /// wrapped writer.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _XmlSerializationWriter;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSerializationWriter);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSerializationWriter);
        }
    }
    #endregion

}
