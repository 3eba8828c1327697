/*
 * Wraps a System.Security.Cryptography.Xml.EncryptedData, the framework's model of an XML
 * encryption element, for use through VallaRel types and COM dispatch. Property getters and
 * setters pass straight to the private field. KeyInfo, EncryptionMethod, CipherData and XML
 * elements are converted between VallaRel wrappers and framework types on each access. LoadXml
 * fills the wrapped object from an element, and GetXml builds an element from its current state,
 * so properties set before GetXml appear in the result. Implicit operators and AsEncryptedType
 * convert between this wrapper, the framework object, ClrObject and the EncryptedType base view.
 */
using System;
using System.Security.Cryptography.Xml;
using VallaRel.Xml;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Xml
{
    public class EncryptedData : IClrObject
    {
        /// <summary>
        /// Stores the given instance as is. A null argument leaves the field null, so later member
        /// calls throw NullReferenceException.
        /// </summary>
        public EncryptedData(System.Security.Cryptography.Xml.EncryptedData encryptedData)
        {
            _EncryptedData = encryptedData;
        }

        public EncryptedData()
        {
            _EncryptedData = new System.Security.Cryptography.Xml.EncryptedData();
        }

        /// <summary>
        /// Accepts an EncryptedType wrapper and gets its framework EncryptedData through
        /// ClrUtils.UnWrap before wrapping it. This turns a base-typed reference back into this
        /// class.
        /// </summary>
        public EncryptedData(EncryptedType encryptedtype) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Xml.EncryptedData>(encryptedtype))
        {
        }

        /// <summary>
        /// In each conversion below, null maps to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator EncryptedData(System.Security.Cryptography.Xml.EncryptedData encryptedData)
        {
            if (encryptedData != null)
                return new EncryptedData(encryptedData);

            return null;
        }

        public static implicit operator System.Security.Cryptography.Xml.EncryptedData(EncryptedData encryptedData)
        {
            if (encryptedData != null)
                return encryptedData._EncryptedData;

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework EncryptedData, so a ClrObject holding
        /// another type throws InvalidCastException.
        /// </summary>
        public static implicit operator EncryptedData(ClrObject rObject)
        {
            if (rObject != null)
                return new EncryptedData((System.Security.Cryptography.Xml.EncryptedData)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(EncryptedData encryptedData)
        {
            if (encryptedData != null)
                return ClrUtils.AsClrObject(encryptedData._EncryptedData);

            return null;
        }

        /// <summary>
        /// DispId numbers identify members to COM late-bound callers; renumbering changes which
        /// member an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Id
        {
            get { return _EncryptedData.Id; }
            set { _EncryptedData.Id = value; }
        }

        /// <summary>
        /// Type, MimeType and Encoding are plain strings passed through unchanged; this wrapper
        /// checks none of them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string Type
        {
            get { return _EncryptedData.Type; }
            set { _EncryptedData.Type = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string MimeType
        {
            get { return _EncryptedData.MimeType; }
            set { _EncryptedData.MimeType = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Encoding
        {
            get { return _EncryptedData.Encoding; }
            set { _EncryptedData.Encoding = value; }
        }

        /// <summary>
        /// Each object-valued property converts the framework value to its VallaRel wrapper on get,
        /// and converts back on set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public KeyInfo KeyInfo
        {
            get { return (KeyInfo)_EncryptedData.KeyInfo; }
            set { _EncryptedData.KeyInfo = (System.Security.Cryptography.Xml.KeyInfo)value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public EncryptionMethod EncryptionMethod
        {
            get { return (EncryptionMethod)_EncryptedData.EncryptionMethod; }
            set { _EncryptedData.EncryptionMethod = (System.Security.Cryptography.Xml.EncryptionMethod)value; }
        }

        /// <summary>
        /// No setter is exposed here; AddProperty is this wrapper's way to add an entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public EncryptionPropertyCollection EncryptionProperties
        {
            get { return (EncryptionPropertyCollection)_EncryptedData.EncryptionProperties; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public CipherData CipherData
        {
            get { return (CipherData)_EncryptedData.CipherData; }
            set { _EncryptedData.CipherData = (System.Security.Cryptography.Xml.CipherData)value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void LoadXml(XmlElement value)
        {
            _EncryptedData.LoadXml((System.Xml.XmlElement)value);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public XmlElement GetXml()
        {
            return (XmlElement)_EncryptedData.GetXml();
        }

        /// <summary>
        /// Forwards to the framework AddProperty, which appends the converted property to the
        /// EncryptionProperties collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void AddProperty(EncryptionProperty ep)
        {
            _EncryptedData.AddProperty((System.Security.Cryptography.Xml.EncryptionProperty)ep);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _EncryptedData.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject and defer to the
        /// wrapped instance's Equals. GetHashCode is delegated the same way so they stay
        /// consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            return _EncryptedData.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _EncryptedData.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _EncryptedData.GetHashCode();
        }

        /// <summary>
        /// Builds an EncryptedType view over the same wrapped field through ClrUtils.Wrap. The
        /// EncryptedType constructor above reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public EncryptedType AsEncryptedType()
        {
            return VallaRel.Common.ClrUtils.Wrap<EncryptedType>(_EncryptedData);
        }

        /// <summary>
        /// Returns the framework type of the wrapped field. GetWrappedType returns base.GetType(),
        /// the runtime type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType()
        {
            return (Type)_EncryptedData.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            return _EncryptedData;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EncryptedData);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EncryptedData);
        }

        /// <summary>
        /// This is the only state; it is assigned only in the constructors.
        /// </summary>
        private System.Security.Cryptography.Xml.EncryptedData _EncryptedData;
    }
}
