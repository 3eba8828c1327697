using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
namespace VallaRel.Security.Cryptography.Xml
{
    /// <summary>
    /// Wrapper class for <c>System.Security.Cryptography.Xml.XmlDsigXsltTransform</c>
    /// </summary>
    public class XmlDsigXsltTransform : IClrObject
    {
        /// <summary>
        /// The wrapped <c>XmlDsigXsltTransform</c> instance
        /// </summary>
        private System.Security.Cryptography.Xml.XmlDsigXsltTransform _XmlDsigXsltTransform;

#region C#-only interface

        /// <summary>
        /// Create a wrapped <c>XmlDsigXsltTransform</c>
        /// </summary>
        /// <param name="xmlDsigXsltTransform"><c>XmlDsigXsltTransform</c> instance to wrap</param>
        public XmlDsigXsltTransform(System.Security.Cryptography.Xml.XmlDsigXsltTransform xmlDsigXsltTransform)
        {
            // The reference is stored without a null check; a wrapper around null fails only when
            // a forwarded member is first used.
            _XmlDsigXsltTransform = xmlDsigXsltTransform;
        }
        
        /// <summary>
        /// Implicitly convert to a <c>XmlDsigXsltTransform</c>
        /// </summary>
        /// <param name="xmlDsigXsltTransform"><c>XmlDsigXsltTransform</c> instance to wrap</param>
        /// <returns>wrapped <c>XmlDsigXsltTransform</c></returns>
        public static implicit operator XmlDsigXsltTransform(System.Security.Cryptography.Xml.XmlDsigXsltTransform xmlDsigXsltTransform)
        {
            // A null input yields a null wrapper, so host code can test the converted value for
            // null directly.
            return (xmlDsigXsltTransform == null ) ? null : new XmlDsigXsltTransform(xmlDsigXsltTransform);
        }
        
        /// <summary>
        /// Implicitly convert the <c>XmlDsigXsltTransform</c> wrapper to the wrapped instance
        /// of <c>System.Security.Cryptography.Xml.XmlDsigXsltTransform</c>. This conversion might fail
        /// because the wrapper class does not permit further wrapping.
        /// </summary>
        /// <param name="xmlDsigXsltTransform"><c>XmlDsigXsltTransform</c> to convert</param>
        /// <returns>raw <c></c> unwrapped instance</returns>
        public static implicit operator System.Security.Cryptography.Xml.XmlDsigXsltTransform(XmlDsigXsltTransform xmlDsigXsltTransform)
        {
            // Hands back the same inner instance, not a copy, so state changes are shared between
            // wrapper and raw object.
            return (xmlDsigXsltTransform == null ) ? null : xmlDsigXsltTransform._XmlDsigXsltTransform;
        }

        /// <summary>
        /// Implicitly convert from a ClrObject to a <c>XmlDsigXsltTransform</c>
        /// </summary>
        /// <param name="rObject">ClrObject to convert</param>
        /// <returns><c>XmlDsigXsltTransform</c> instance</returns>
        public static implicit operator XmlDsigXsltTransform(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a different type,
            // which surfaces a mismatch at conversion time.
            return (rObject == null) ? null : new XmlDsigXsltTransform((System.Security.Cryptography.Xml.XmlDsigXsltTransform)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly convert to ClrObject from a <c>XmlDsigXsltTransform</c>
        /// </summary>
        /// <param name="xmlDsigXsltTransform"><c>XmlDsigXsltTransform)</c></param>
        /// <returns>ClrObject instance</returns>
        public static implicit operator ClrObject(XmlDsigXsltTransform xmlDsigXsltTransform)
        {
            // Built from the inner instance, so a later unwrap of this ClrObject yields the
            // framework transform, not the wrapper.
            return (xmlDsigXsltTransform == null ) ? null : ClrUtils.AsClrObject(xmlDsigXsltTransform._XmlDsigXsltTransform);
        }

#endregion
#region Interface - forwarded from inner class

        #region Methods

        /// <summary>
        /// Initialize an instance of <c>XmlDsigXsltTransform</c>
        /// </summary>
        /// <returns><c>XmlDsigXsltTransform</c></returns>
        public XmlDsigXsltTransform()
        {
            _XmlDsigXsltTransform = new System.Security.Cryptography.Xml.XmlDsigXsltTransform();
        }
        
        /// <summary>
        /// Initialize an instance of <c>XmlDsigXsltTransform</c>
        /// </summary>
        /// <param name="includeComments">include comments in the transformation</param>
        /// <returns><c>XmlDsigXsltTransform</c></returns>
        public XmlDsigXsltTransform(bool includeComments)
        {
            // The flag is passed straight to the framework constructor; this wrapper keeps no copy
            // of it.
            _XmlDsigXsltTransform = new System.Security.Cryptography.Xml.XmlDsigXsltTransform(includeComments);
        }
        
        /// <summary>
        /// Implicitly convert a <c>Transform</c> to a <c>XmlDsigXsltTransform</c>
        /// </summary>
        /// <param name="transform"><c>Transform</c> instance</param>
        /// <returns><c>XmlDsigXsltTransform</c> instance</returns>
        public XmlDsigXsltTransform(Transform transform): this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlDsigXsltTransform>(transform))
        {}


        /// <summary>
        /// DispIds fix the late-bound slot of each member; changing them breaks host scripts that
        /// call by number.
        /// </summary>
        [DispId(0)]
        public VallaRel.TypeArray InputTypes {
            get {
                return (VallaRel.TypeArray)_XmlDsigXsltTransform.InputTypes;
            }
        }

        [DispId(1)]
        public VallaRel.TypeArray OutputTypes {
            get {
                return (VallaRel.TypeArray)_XmlDsigXsltTransform.OutputTypes;
            }
        }

        [DispId(2)]
        public string Algorithm {
            get {
                return _XmlDsigXsltTransform.Algorithm;
            }
            set {
                _XmlDsigXsltTransform.Algorithm = value;
            }
        }

        /// <summary>
        /// Write-only here: the host can set a resolver but has no getter to read it back.
        /// </summary>
        [DispId(3)]
        public VallaRel.Xml.XmlResolver Resolver {
            set {
                _XmlDsigXsltTransform.Resolver = (System.Xml.XmlResolver)value;
            }
        }

        [DispId(4)]
        public VallaRel.Xml.XmlElement Context {
            get {
                return (VallaRel.Xml.XmlElement)_XmlDsigXsltTransform.Context;
            }
            set {
                _XmlDsigXsltTransform.Context = (System.Xml.XmlElement)value;
            }
        }

        [DispId(5)]
        public VallaRel.Collections.Hashtable PropagatedNamespaces {
            get {
                return (VallaRel.Collections.Hashtable)_XmlDsigXsltTransform.PropagatedNamespaces;
            }
        }

        [DispId(6)]
        public void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList) {
            _XmlDsigXsltTransform.LoadInnerXml((System.Xml.XmlNodeList)nodeList);
        }

        [DispId(7)]
        public void LoadInput(object obj) {
            // Unwrapping first lets the host pass either a wrapper or a raw object; the transform
            // always receives the raw one.
            _XmlDsigXsltTransform.LoadInput(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public void LoadInput(ClrObject obj) {
            _XmlDsigXsltTransform.LoadInput(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public object GetOutput() {
            return _XmlDsigXsltTransform.GetOutput();
        }

        /// <summary>
        /// The underscore suffix separates this from GetOutput, since the two overloads would
        /// differ only in return type.
        /// </summary>
        [DispId(10)]
        public ClrObject GetOutput_() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlDsigXsltTransform.GetOutput());
        }

        [DispId(11)]
        public object GetOutput(VallaRel.Type type) {
            return _XmlDsigXsltTransform.GetOutput((System.Type)type);
        }

        [DispId(12)]
        public ClrObject GetOutput_(VallaRel.Type type) {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlDsigXsltTransform.GetOutput((System.Type)type));
        }

        [DispId(13)]
        public VallaRel.Xml.XmlElement GetXml() {
            return (VallaRel.Xml.XmlElement)_XmlDsigXsltTransform.GetXml();
        }

        [DispId(14)]
        public VallaRel.ByteArray GetDigestedOutput(HashAlgorithm hash) {
            return (VallaRel.ByteArray)_XmlDsigXsltTransform.GetDigestedOutput((System.Security.Cryptography.HashAlgorithm)hash);
        }

        [DispId(15)]
        public override string ToString() {
            return _XmlDsigXsltTransform.ToString();
        }

        [DispId(16)]
        public override bool Equals(object obj) {
            // The argument is unwrapped, so equality is decided by the inner objects whether the
            // caller passes a wrapper or not.
            return _XmlDsigXsltTransform.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj) {
            return _XmlDsigXsltTransform.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode() {
            // Forwarded to the inner instance so the hash agrees with the Equals overrides above.
            return _XmlDsigXsltTransform.GetHashCode();
        }

        #endregion
        #region Base members
        /// <summary>
        /// Implicit conversion of a <c>XmlDsigXsltTransform</c> to a <c>Transform</c>
        /// </summary>
        /// <returns><c>Transform</c> instance</returns>
        [DispId(19)]
        public VallaRel.Security.Cryptography.Xml.Transform AsTransform()
        {
            return ClrUtils.Wrap<Transform>(_XmlDsigXsltTransform);
        }

        /// <summary>
        /// Returns the runtime type of the underlying object
        /// </summary>
        /// <returns>underlying <c>Type</c></returns>
        [DispId(20)]
        public VallaRel.Type GetType() {
            // Hides object.GetType to report the wrapped framework type instead of the wrapper
            // class.
            return (VallaRel.Type)_XmlDsigXsltTransform.GetType();
        }

        /// <summary>
        /// Returns the runtime type of the object that supports forwarding
        /// </summary>
        /// <returns><c>XmlDsigXsltTransform</c> instance</returns>
        [DispId(21)]
        public VallaRel.Type GetWrappedType() {
            // base.GetType() skips the hiding member, giving the wrapper's own runtime type.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Retrieve the underlying wrapped class
        /// </summary>
        /// <returns><c>System.Security.Cryptography.Xml.XmlDsigXsltTransform</c> instance</returns>
        [DispId(22)]
        public object Unwrap()
        {
            return this._XmlDsigXsltTransform;
        }

        /// <summary>
        /// Pointer to the underlying Clr object
        /// </summary>
        /// <returns><c>IntPtr</c> pointer</returns>
        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XmlDsigXsltTransform);
        }

        /// <summary>
        /// Create a <c>ClrObject</c> for the underlying <c>XmlDsigXsltTransform</c> instance
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XmlDsigXsltTransform);
        }

        #endregion
#endregion
    } // class
}
