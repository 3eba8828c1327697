/*
 * Exposes a native XML-signature data object through a wrapper whose only state is the field at
 * the end of the class, so every property, GetXml and LoadXml call reads or changes that one
 * native instance. Conversions run both ways: native to wrapper builds a new wrapper around the
 * same instance, wrapper to native hands back the stored field, and the ClrObject operators route
 * through ClrUtils for late-bound callers. Element and node-list arguments are converted between
 * the VallaRel and System.Xml types at each call rather than kept here.
 */
using System;
using System.Security.Cryptography.Xml;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    /// <summary>
    /// Wraps one native data object; members forward to it, so it is shared, not copied.
    /// </summary>
    public class DataObject : IClrObject
    {
        /// <summary>
        /// There is no null check, so a wrapper built around null throws NullReferenceException on
        /// its first member access, unlike the conversion operators, which map null to null.
        /// </summary>
        public DataObject(System.Security.Cryptography.Xml.DataObject dataObject)
        {
            _DataObject = dataObject;
        }

        public DataObject()
        {
            _DataObject = new System.Security.Cryptography.Xml.DataObject();
        }

        /// <summary>
        /// The element argument is converted to the native element before the native constructor
        /// sees it.
        /// </summary>
        public DataObject(string id, string mimeType, string encoding, XmlElement data)
        {
            _DataObject = new System.Security.Cryptography.Xml.DataObject(id, mimeType, encoding, (System.Xml.XmlElement)data);
        }

        /// <summary>
        /// Each conversion makes a new wrapper, so converting one native object twice gives two
        /// distinct wrappers over the same instance.
        /// </summary>
        public static implicit operator DataObject(System.Security.Cryptography.Xml.DataObject dataObject)
        {
            if (dataObject != null)
                return new DataObject(dataObject);

            return null;
        }

        /// <summary>
        /// Returns the stored instance itself, so changes made on the native side show through this
        /// wrapper, and the reverse.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Xml.DataObject(DataObject dataObject)
        {
            if (dataObject != null)
                return dataObject._DataObject;

            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the ClrObject does not hold a native data object.
        /// </summary>
        public static implicit operator DataObject(ClrObject rObject)
        {
            if (rObject != null)
                return new DataObject((System.Security.Cryptography.Xml.DataObject)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DataObject dataObject)
        {
            if (dataObject != null)
                return ClrUtils.AsClrObject(dataObject._DataObject);

            return null;
        }

        /// <summary>
        /// Dispatch numbers are fixed per member; renumbering breaks clients that bind by number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Id
        {
            get { return _DataObject.Id; }
            set { _DataObject.Id = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string MimeType
        {
            get { return _DataObject.MimeType; }
            set { _DataObject.MimeType = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Encoding
        {
            get { return _DataObject.Encoding; }
            set { _DataObject.Encoding = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public XmlNodeList Data
        {
            // The node list is converted on every get and set; the returned wrapper is not cached
            // in this class.
            get { return (XmlNodeList)_DataObject.Data; }
            set { _DataObject.Data = (System.Xml.XmlNodeList)value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public XmlElement GetXml()
        {
            return (XmlElement)_DataObject.GetXml();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void LoadXml(XmlElement value)
        {
            // Loading fills the native object from the element, so Id, MimeType, Encoding and Data
            // read afterwards come from it rather than from earlier setter calls.
            _DataObject.LoadXml((System.Xml.XmlElement)value);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _DataObject.ToString();
        }

        /// <summary>
        /// Unwraps the argument so wrappers and native objects compare by the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return _DataObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _DataObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Forwarding the hash keeps it consistent with both Equals overloads, which also defer
            // to the native instance.
            return _DataObject.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped object's type; GetWrappedType returns this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Because this member hides rather than overrides, a call through an object-typed
            // reference still reaches object.GetType and reports the wrapper type.
            return (Type)_DataObject.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _DataObject;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataObject);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataObject);
        }

        private System.Security.Cryptography.Xml.DataObject _DataObject;
    }
}
