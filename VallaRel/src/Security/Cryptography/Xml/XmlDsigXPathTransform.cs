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
    /// Wrapper class for <c>System.Security.Cryptography.Xml.XmlDsigXPathTransform</c>
    /// </summary>
    public class XmlDsigXPathTransform : IClrObject
    {
        /// <summary>
        /// The wrapped <c>XmlDsigXPathTransform</c> instance
        /// </summary>
        private System.Security.Cryptography.Xml.XmlDsigXPathTransform _XmlDsigXPathTransform;

#region C#-only interface

        /// <summary>
        /// Create a wrapped <c>XmlDsigXPathTransform</c>
        /// </summary>
        /// <param name="xmlDsigXPathTransform"><c>XmlDsigXPathTransform</c> instance to wrap</param>
        public XmlDsigXPathTransform(System.Security.Cryptography.Xml.XmlDsigXPathTransform xmlDsigXPathTransform)
        {
            // The reference is stored as given with no null check, so a wrapper built here around
            // null fails only when a forwarded member is first used.
            _XmlDsigXPathTransform = xmlDsigXPathTransform;
        }
        
        /// <summary>
        /// Implicitly convert to a <c>XmlDsigXPathTransform</c>
        /// </summary>
        /// <param name="xmlDsigXPathTransform"><c>XmlDsigXPathTransform</c> instance to wrap</param>
        /// <returns>wrapped <c>XmlDsigXPathTransform</c></returns>
        public static implicit operator XmlDsigXPathTransform(System.Security.Cryptography.Xml.XmlDsigXPathTransform xmlDsigXPathTransform)
        {
            // A null input maps to a null wrapper rather than a wrapper around null, so host code
            // can test the result for null directly.
            return (xmlDsigXPathTransform == null ) ? null : new XmlDsigXPathTransform(xmlDsigXPathTransform);
        }
        
        /// <summary>
        /// Implicitly convert the <c>XmlDsigXPathTransform</c> wrapper to the wrapped instance
        /// of <c>System.Security.Cryptography.Xml.XmlDsigXPathTransform</c>. This conversion might fail
        /// because the wrapper class does not permit further wrapping.
        /// </summary>
        /// <param name="xmlDsigXPathTransform"><c>XmlDsigXPathTransform</c> to convert</param>
        /// <returns>raw <c></c> unwrapped instance</returns>
        public static implicit operator System.Security.Cryptography.Xml.XmlDsigXPathTransform(XmlDsigXPathTransform xmlDsigXPathTransform)
        {
            // Returns the same inner instance, not a copy, so changes made through either side are
            // seen by the other.
            return (xmlDsigXPathTransform == null ) ? null : xmlDsigXPathTransform._XmlDsigXPathTransform;
        }

        /// <summary>
        /// Implicitly convert from a ClrObject to a <c>XmlDsigXPathTransform</c>
        /// </summary>
        /// <param name="rObject">ClrObject to convert</param>
        /// <returns><c>XmlDsigXPathTransform</c> instance</returns>
        public static implicit operator XmlDsigXPathTransform(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds some other type, so
            // the failure shows up at conversion time and not on a later call.
            return (rObject == null) ? null : new XmlDsigXPathTransform((System.Security.Cryptography.Xml.XmlDsigXPathTransform)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly convert to ClrObject from a <c>XmlDsigXPathTransform</c>
        /// </summary>
        /// <param name="xmlDsigXPathTransform"><c>XmlDsigXPathTransform)</c></param>
        /// <returns>ClrObject instance</returns>
        public static implicit operator ClrObject(XmlDsigXPathTransform xmlDsigXPathTransform)
        {
            // The ClrObject is built from the inner instance, not from this wrapper, so unwrapping
            // it later yields the framework object.
            return (xmlDsigXPathTransform == null ) ? null : ClrUtils.AsClrObject(xmlDsigXPathTransform._XmlDsigXPathTransform);
        }

#endregion
#region Interface - forwarded from inner class

        #region Methods

        /// <summary>
        /// Initialize an instance of <c>XmlDsigXPathTransform</c>
        /// </summary>
        /// <returns><c>XmlDsigXPathTransform</c></returns>
        public XmlDsigXPathTransform()
        {
            // Each wrapper built this way owns a fresh inner transform; nothing else holds a
            // reference to it.
            _XmlDsigXPathTransform = new System.Security.Cryptography.Xml.XmlDsigXPathTransform();
        }
        
        /// <summary>
        /// Implicitly convert a <c>Transform</c> to a <c>XmlDsigXPathTransform</c>
        /// </summary>
        /// <param name="transform"><c>Transform</c> instance</param>
        /// <returns><c>XmlDsigXPathTransform</c> instance</returns>
        public XmlDsigXPathTransform(Transform transform): this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlDsigXPathTransform>(transform))
        {}


        /// <summary>
        /// DispIds are the host-visible slot numbers; renumbering or reordering them changes which
        /// member a late-bound caller reaches.
        /// </summary>
        [DispId(0)]
        public VallaRel.TypeArray InputTypes {
            get {
                return (VallaRel.TypeArray)_XmlDsigXPathTransform.InputTypes;
            }
        }

        [DispId(1)]
        public VallaRel.TypeArray OutputTypes {
            get {
                return (VallaRel.TypeArray)_XmlDsigXPathTransform.OutputTypes;
            }
        }

        [DispId(2)]
        public string Algorithm {
            get {
                return _XmlDsigXPathTransform.Algorithm;
            }
            set {
                _XmlDsigXPathTransform.Algorithm = value;
            }
        }

        /// <summary>
        /// Only a setter is exposed, so a host can assign a resolver but can never read one back
        /// through this wrapper.
        /// </summary>
        [DispId(3)]
        public VallaRel.Xml.XmlResolver Resolver {
            set {
                _XmlDsigXPathTransform.Resolver = (System.Xml.XmlResolver)value;
            }
        }

        [DispId(4)]
        public VallaRel.Xml.XmlElement Context {
            get {
                return (VallaRel.Xml.XmlElement)_XmlDsigXPathTransform.Context;
            }
            set {
                _XmlDsigXPathTransform.Context = (System.Xml.XmlElement)value;
            }
        }

        [DispId(5)]
        public VallaRel.Collections.Hashtable PropagatedNamespaces {
            get {
                return (VallaRel.Collections.Hashtable)_XmlDsigXPathTransform.PropagatedNamespaces;
            }
        }

        [DispId(6)]
        public void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList) {
            _XmlDsigXPathTransform.LoadInnerXml((System.Xml.XmlNodeList)nodeList);
        }

        [DispId(7)]
        public void LoadInput(object obj) {
            // Host values may arrive already wrapped; unwrapping first hands the transform the raw
            // framework object it expects as input.
            _XmlDsigXPathTransform.LoadInput(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public void LoadInput(ClrObject obj) {
            _XmlDsigXPathTransform.LoadInput(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The raw output is returned unconverted; GetOutput_ below gives the same result as a
        /// ClrObject for hosts that need the generic handle.
        /// </summary>
        [DispId(9)]
        public object GetOutput() {
            return _XmlDsigXPathTransform.GetOutput();
        }

        /// <summary>
        /// The trailing underscore keeps this name distinct from GetOutput, because the two differ
        /// only in return type, which C# overloads cannot rely on.
        /// </summary>
        [DispId(10)]
        public ClrObject GetOutput_() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlDsigXPathTransform.GetOutput());
        }

        [DispId(11)]
        public object GetOutput(VallaRel.Type type) {
            return _XmlDsigXPathTransform.GetOutput((System.Type)type);
        }

        [DispId(12)]
        public ClrObject GetOutput_(VallaRel.Type type) {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlDsigXPathTransform.GetOutput((System.Type)type));
        }

        [DispId(13)]
        public VallaRel.Xml.XmlElement GetXml() {
            return (VallaRel.Xml.XmlElement)_XmlDsigXPathTransform.GetXml();
        }

        [DispId(14)]
        public VallaRel.ByteArray GetDigestedOutput(HashAlgorithm hash) {
            return (VallaRel.ByteArray)_XmlDsigXPathTransform.GetDigestedOutput((System.Security.Cryptography.HashAlgorithm)hash);
        }

        [DispId(15)]
        public override string ToString() {
            return _XmlDsigXPathTransform.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so comparing against either a wrapper or the raw object
        /// gives the inner object's own equality result.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj) {
            return _XmlDsigXPathTransform.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj) {
            return _XmlDsigXPathTransform.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode() {
            // Hashing forwards to the inner instance to stay consistent with Equals above, which
            // also compares inner objects.
            return _XmlDsigXPathTransform.GetHashCode();
        }

        #endregion
        #region Base members
        /// <summary>
        /// Implicit conversion of a <c>XmlDsigXPathTransform</c> to a <c>Transform</c>
        /// </summary>
        /// <returns><c>Transform</c> instance</returns>
        [DispId(19)]
        public VallaRel.Security.Cryptography.Xml.Transform AsTransform()
        {
            return ClrUtils.Wrap<Transform>(_XmlDsigXPathTransform);
        }

        /// <summary>
        /// Returns the runtime type of the underlying object
        /// </summary>
        /// <returns>underlying <c>Type</c></returns>
        [DispId(20)]
        public VallaRel.Type GetType() {
            // This hides object.GetType and reports the wrapped framework type; GetWrappedType
            // gives the wrapper's own type.
            return (VallaRel.Type)_XmlDsigXPathTransform.GetType();
        }

        /// <summary>
        /// Returns the runtime type of the object that supports forwarding
        /// </summary>
        /// <returns><c>XmlDsigXPathTransform</c> instance</returns>
        [DispId(21)]
        public VallaRel.Type GetWrappedType() {
            // base.GetType() bypasses the hiding member above, so this returns the wrapper class
            // rather than the inner type.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Retrieve the underlying wrapped class
        /// </summary>
        /// <returns><c>System.Security.Cryptography.Xml.XmlDsigXPathTransform</c> instance</returns>
        [DispId(22)]
        public object Unwrap()
        {
            return this._XmlDsigXPathTransform;
        }

        /// <summary>
        /// Pointer to the underlying Clr object
        /// </summary>
        /// <returns><c>IntPtr</c> pointer</returns>
        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XmlDsigXPathTransform);
        }

        /// <summary>
        /// Create a <c>ClrObject</c> for the underlying <c>XmlDsigXPathTransform</c> instance
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XmlDsigXPathTransform);
        }

        #endregion
#endregion
    } // class
}
