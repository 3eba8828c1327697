using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Security.Policy;
namespace VallaRel.Security.Cryptography.Xml
{
    /// <summary>
    /// Wrapper class for <c>System.Security.Cryptography.Xml.XmlLicenseTransform</c>
    /// </summary>
    public class XmlLicenseTransform : IClrObject
    {
        /// <summary>
        /// The wrapped <c>XmlLicenseTransform</c> instance
        /// </summary>
        private System.Security.Cryptography.Xml.XmlLicenseTransform _XmlLicenseTransform;

#region C#-only interface

        /// <summary>
        /// Create a wrapped <c>XmlLicenseTransform</c>
        /// </summary>
        /// <param name="xmlLicenseTransform"><c>XmlLicenseTransform</c> instance to wrap</param>
        public XmlLicenseTransform(System.Security.Cryptography.Xml.XmlLicenseTransform xmlLicenseTransform)
        {
            // No null check here; a null reference is only noticed on the first forwarded call.
            _XmlLicenseTransform = xmlLicenseTransform;
        }
        
        /// <summary>
        /// Implicitly convert to a <c>XmlLicenseTransform</c>
        /// </summary>
        /// <param name="xmlLicenseTransform"><c>XmlLicenseTransform</c> instance to wrap</param>
        /// <returns>wrapped <c>XmlLicenseTransform</c></returns>
        public static implicit operator XmlLicenseTransform(System.Security.Cryptography.Xml.XmlLicenseTransform xmlLicenseTransform)
        {
            // Null maps to null instead of to an empty wrapper, keeping null tests meaningful on
            // the host side.
            return (xmlLicenseTransform == null ) ? null : new XmlLicenseTransform(xmlLicenseTransform);
        }
        
        /// <summary>
        /// Implicitly convert the <c>XmlLicenseTransform</c> wrapper to the wrapped instance
        /// of <c>System.Security.Cryptography.Xml.XmlLicenseTransform</c>. This conversion might fail
        /// because the wrapper class does not permit further wrapping.
        /// </summary>
        /// <param name="xmlLicenseTransform"><c>XmlLicenseTransform</c> to convert</param>
        /// <returns>raw <c></c> unwrapped instance</returns>
        public static implicit operator System.Security.Cryptography.Xml.XmlLicenseTransform(XmlLicenseTransform xmlLicenseTransform)
        {
            // The inner instance itself is returned, so the wrapper and the raw object share all
            // state.
            return (xmlLicenseTransform == null ) ? null : xmlLicenseTransform._XmlLicenseTransform;
        }

        /// <summary>
        /// Implicitly convert from a ClrObject to a <c>XmlLicenseTransform</c>
        /// </summary>
        /// <param name="rObject">ClrObject to convert</param>
        /// <returns><c>XmlLicenseTransform</c> instance</returns>
        public static implicit operator XmlLicenseTransform(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject does not hold an XmlLicenseTransform.
            return (rObject == null) ? null : new XmlLicenseTransform((System.Security.Cryptography.Xml.XmlLicenseTransform)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly convert to ClrObject from a <c>XmlLicenseTransform</c>
        /// </summary>
        /// <param name="xmlLicenseTransform"><c>XmlLicenseTransform)</c></param>
        /// <returns>ClrObject instance</returns>
        public static implicit operator ClrObject(XmlLicenseTransform xmlLicenseTransform)
        {
            // The ClrObject refers to the inner transform, so unwrapping it later gives the
            // framework object.
            return (xmlLicenseTransform == null ) ? null : ClrUtils.AsClrObject(xmlLicenseTransform._XmlLicenseTransform);
        }

#endregion
#region Interface - forwarded from inner class

        #region Methods

        /// <summary>
        /// Initialize an instance of <c>XmlLicenseTransform</c>
        /// </summary>
        /// <returns><c>XmlLicenseTransform</c></returns>
        public XmlLicenseTransform()
        {
            _XmlLicenseTransform = new System.Security.Cryptography.Xml.XmlLicenseTransform();
        }
        
        /// <summary>
        /// Implicitly convert a <c>Transform</c> to a <c>XmlLicenseTransform</c>
        /// </summary>
        /// <param name="transform"><c>Transform</c> instance</param>
        /// <returns><c>XmlLicenseTransform</c> instance</returns>
        public XmlLicenseTransform(Transform transform): this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlLicenseTransform>(transform))
        {}


        /// <summary>
        /// The numbering here differs from the other transform wrappers because of the extra
        /// Decryptor member, so slot numbers cannot be shared between these classes.
        /// </summary>
        [DispId(0)]
        public VallaRel.TypeArray InputTypes {
            get {
                return (VallaRel.TypeArray)_XmlLicenseTransform.InputTypes;
            }
        }

        [DispId(1)]
        public VallaRel.TypeArray OutputTypes {
            get {
                return (VallaRel.TypeArray)_XmlLicenseTransform.OutputTypes;
            }
        }

        [DispId(2)]
        public VallaRel.Security.Cryptography.Xml.IRelDecryptor Decryptor {
            get {
                // The decryptor is wrapped on the way out and unwrapped on the way in, so the host
                // only ever sees the wrapper interface while the transform only ever sees the
                // framework one.
                return ClrUtils.Wrap<VallaRel.Security.Cryptography.Xml.IRelDecryptor>(_XmlLicenseTransform.Decryptor);
            }
            set {
                _XmlLicenseTransform.Decryptor = ClrUtils.UnWrap<System.Security.Cryptography.Xml.IRelDecryptor>(value);
            }
        }

        [DispId(3)]
        public string Algorithm {
            get {
                return _XmlLicenseTransform.Algorithm;
            }
            set {
                _XmlLicenseTransform.Algorithm = value;
            }
        }

        /// <summary>
        /// Only a setter is exposed; the resolver cannot be read back through this wrapper.
        /// </summary>
        [DispId(4)]
        public VallaRel.Xml.XmlResolver Resolver {
            set {
                _XmlLicenseTransform.Resolver = (System.Xml.XmlResolver)value;
            }
        }

        [DispId(5)]
        public VallaRel.Xml.XmlElement Context {
            get {
                return (VallaRel.Xml.XmlElement)_XmlLicenseTransform.Context;
            }
            set {
                _XmlLicenseTransform.Context = (System.Xml.XmlElement)value;
            }
        }

        [DispId(6)]
        public VallaRel.Collections.Hashtable PropagatedNamespaces {
            get {
                return (VallaRel.Collections.Hashtable)_XmlLicenseTransform.PropagatedNamespaces;
            }
        }

        [DispId(7)]
        public object GetOutput() {
            return _XmlLicenseTransform.GetOutput();
        }

        /// <summary>
        /// The underscore variant returns the same output as a ClrObject; the two names keep the
        /// overloads apart, since they would differ only in return type.
        /// </summary>
        [DispId(8)]
        public ClrObject GetOutput_() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlLicenseTransform.GetOutput());
        }

        [DispId(9)]
        public object GetOutput(VallaRel.Type type) {
            return _XmlLicenseTransform.GetOutput((System.Type)type);
        }

        [DispId(10)]
        public ClrObject GetOutput_(VallaRel.Type type) {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlLicenseTransform.GetOutput((System.Type)type));
        }

        [DispId(11)]
        public void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList) {
            _XmlLicenseTransform.LoadInnerXml((System.Xml.XmlNodeList)nodeList);
        }

        [DispId(12)]
        public void LoadInput(object obj) {
            // The input is unwrapped first, so either a wrapper or a raw object may be passed.
            _XmlLicenseTransform.LoadInput(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public void LoadInput(ClrObject obj) {
            _XmlLicenseTransform.LoadInput(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public VallaRel.Xml.XmlElement GetXml() {
            return (VallaRel.Xml.XmlElement)_XmlLicenseTransform.GetXml();
        }

        [DispId(15)]
        public VallaRel.ByteArray GetDigestedOutput(HashAlgorithm hash) {
            return (VallaRel.ByteArray)_XmlLicenseTransform.GetDigestedOutput((System.Security.Cryptography.HashAlgorithm)hash);
        }

        [DispId(16)]
        public override string ToString() {
            return _XmlLicenseTransform.ToString();
        }

        [DispId(17)]
        public override bool Equals(object obj) {
            // Equality compares inner objects after unwrapping the argument.
            return _XmlLicenseTransform.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public bool Equals(ClrObject obj) {
            return _XmlLicenseTransform.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public override int GetHashCode() {
            return _XmlLicenseTransform.GetHashCode();
        }

        #endregion
        #region Base members
        /// <summary>
        /// Implicit conversion of a <c>XmlLicenseTransform</c> to a <c>Transform</c>
        /// </summary>
        /// <returns><c>Transform</c> instance</returns>
        [DispId(20)]
        public VallaRel.Security.Cryptography.Xml.Transform AsTransform()
        {
            return ClrUtils.Wrap<Transform>(_XmlLicenseTransform);
        }

        /// <summary>
        /// Returns the runtime type of the underlying object
        /// </summary>
        /// <returns>underlying <c>Type</c></returns>
        [DispId(21)]
        public VallaRel.Type GetType() {
            // Reports the wrapped framework type and hides object.GetType for callers of this
            // class.
            return (VallaRel.Type)_XmlLicenseTransform.GetType();
        }

        /// <summary>
        /// Returns the runtime type of the object that supports forwarding
        /// </summary>
        /// <returns><c>XmlLicenseTransform</c> instance</returns>
        [DispId(22)]
        public VallaRel.Type GetWrappedType() {
            // base.GetType() returns the wrapper's own type, bypassing the hiding member above.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Retrieve the underlying wrapped class
        /// </summary>
        /// <returns><c>System.Security.Cryptography.Xml.XmlLicenseTransform</c> instance</returns>
        [DispId(23)]
        public object Unwrap()
        {
            return this._XmlLicenseTransform;
        }

        /// <summary>
        /// Pointer to the underlying Clr object
        /// </summary>
        /// <returns><c>IntPtr</c> pointer</returns>
        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XmlLicenseTransform);
        }

        /// <summary>
        /// Create a <c>ClrObject</c> for the underlying <c>XmlLicenseTransform</c> instance
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XmlLicenseTransform);
        }

        #endregion
#endregion
    } // class
}
