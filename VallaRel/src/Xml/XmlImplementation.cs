/*
 * Wraps a System.Xml.XmlImplementation, which creates XML documents and answers DOM feature
 * checks, and forwards each DispId-numbered member to it. Implicit operators convert between the
 * wrapper, the framework object and ClrObject, and turn null into null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class XmlImplementation : IClrObject
    {
        #region Fields

        private System.Xml.XmlImplementation _XmlImplementation;

        #endregion

        #region Constructors

        public XmlImplementation(System.Xml.XmlImplementation xmlImplementation)
        {
            _XmlImplementation = xmlImplementation;
        }

        /// <summary>
        /// Creates a framework implementation with its own name table. The overload below uses the
        /// given table instead.
        /// </summary>
        public XmlImplementation()
        {
            _XmlImplementation = new System.Xml.XmlImplementation();
        }

        public XmlImplementation(XmlNameTable nt)
        {
            _XmlImplementation = new System.Xml.XmlImplementation((System.Xml.XmlNameTable)nt);
        }

        #endregion

        #region Class Operators

        public static implicit operator XmlImplementation(System.Xml.XmlImplementation xmlImplementation)
        {
            if (xmlImplementation != null)
            {
                return new XmlImplementation(xmlImplementation);
            }
            else { return null; }
        }
        public static implicit operator System.Xml.XmlImplementation(XmlImplementation xmlImplementation)
        {
            if (xmlImplementation != null)
            {
                return xmlImplementation._XmlImplementation;
            }
            else { return null; }
        }
        public static implicit operator XmlImplementation(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlImplementation((System.Xml.XmlImplementation)ClrUtils.UnwrapObject(rObject));
            }
            else { return null; }
        }
        public static implicit operator ClrObject(XmlImplementation xmlImplementation)
        {
            if (xmlImplementation != null) { return ClrUtils.AsClrObject(xmlImplementation._XmlImplementation); }
            else { return null; }
        }

        #endregion

        #region Methods

        [DispId(0)]
        public bool HasFeature(string strFeature, string strVersion)
        {
            // The feature and version strings are passed unchanged to the framework check.
            return _XmlImplementation.HasFeature(strFeature, strVersion);
        }
        [DispId(1)]
        public XmlDocument CreateDocument()
        {
            // Each call returns a new empty document built on this implementation. Documents
            // created from the same implementation share its name table.
            return (VallaRel.Xml.XmlDocument)_XmlImplementation.CreateDocument();
        }
        [DispId(2)]
        public override string ToString()
        { return _XmlImplementation.ToString(); }
        [DispId(3)]
        public override bool Equals(object obj)
        { return _XmlImplementation.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        { return _XmlImplementation.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(5)]
        public override int GetHashCode()
        { return _XmlImplementation.GetHashCode(); }
        [DispId(6)]
        public Type GetType()
        { return (Type)_XmlImplementation.GetType(); }
        [DispId(7)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [DispId(8)]
        public object Unwrap()
        { return _XmlImplementation; }
        [DispId(9)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_XmlImplementation); }
        [DispId(10)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_XmlImplementation); }

        #endregion
    }
}
