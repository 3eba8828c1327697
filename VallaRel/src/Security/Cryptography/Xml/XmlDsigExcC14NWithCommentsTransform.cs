/*
 * Wraps a System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform, the exclusive
 * canonicalization variant that keeps comments, for IClrObject and COM-style dispatch. Property
 * reads, method calls and equality forward to one held library instance, with arguments unwrapped
 * or cast first and results cast or boxed afterwards. Because the library class derives from
 * XmlDsigExcC14NTransform, AsXmlDsigExcC14NTransform can present the same object through the base
 * wrapper. Conversion operators move between the wrapper, the library object and ClrObject, and
 * map null to null. Input must be loaded before output or a digest is read.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Xml
{
	public class XmlDsigExcC14NWithCommentsTransform : IClrObject
	{
        /// <summary>
        /// Assigned only in the constructors, and all forwarding depends on it. A null here makes
        /// the dereferencing members throw NullReferenceException.
        /// </summary>
        private System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform _XmlDsigExcC14NWithCommentsTransform;


        #region GetSetProperty(6):InclusiveNamespacesPrefixList,InputTypes,OutputTypes,Algorithm,Resolver,Context


        /// <summary>
        /// Lists the prefixes to treat inclusively during exclusive canonicalization, separated by
        /// whitespace. Changing it affects the next output and the InclusiveNamespaces child
        /// written by GetXml.
        /// </summary>
        [DispId(0)]
        public string InclusiveNamespacesPrefixList { get { return _XmlDsigExcC14NWithCommentsTransform.InclusiveNamespacesPrefixList; } set { _XmlDsigExcC14NWithCommentsTransform.InclusiveNamespacesPrefixList = value; } }

        /// <summary>
        /// InputTypes and OutputTypes are cast to TypeArray on each read.
        /// </summary>
        [DispId(1)]
        public TypeArray InputTypes { get { return (TypeArray)_XmlDsigExcC14NWithCommentsTransform.InputTypes; } }

        [DispId(2)]
        public TypeArray OutputTypes { get { return (TypeArray)_XmlDsigExcC14NWithCommentsTransform.OutputTypes; } }

        /// <summary>
        /// The string only changes what GetXml writes. Comment handling is fixed by the library
        /// class, not by this value.
        /// </summary>
        [DispId(3)]
        public string Algorithm { get { return _XmlDsigExcC14NWithCommentsTransform.Algorithm; } set { _XmlDsigExcC14NWithCommentsTransform.Algorithm = value; } }

        /// <summary>
        /// The library offers only a public setter, so the wrapper has no getter either.
        /// </summary>
        [DispId(4)]
        public VallaRel.Xml.XmlResolver Resolver { set { _XmlDsigExcC14NWithCommentsTransform.Resolver = (System.Xml.XmlResolver)value; } }

        [DispId(5)]
        public VallaRel.Xml.XmlElement Context { get { return (VallaRel.Xml.XmlElement)_XmlDsigExcC14NWithCommentsTransform.Context; } set { _XmlDsigExcC14NWithCommentsTransform.Context = (System.Xml.XmlElement)value; } }

        #endregion


        #region GetProperty(1):PropagatedNamespaces


        [DispId(6)]
        public VallaRel.Collections.Hashtable PropagatedNamespaces { get { return (VallaRel.Collections.Hashtable)_XmlDsigExcC14NWithCommentsTransform.PropagatedNamespaces; } }

        #endregion


        #region Method(14):LoadInnerXml,LoadInput,LoadInput,GetOutput,GetOutput,GetOutput,GetOutput,GetDigestedOutput,GetXml,ToString,Equals,Equals,GetHashCode,AsXmlDsigExcC14NTransform


        /// <summary>
        /// Any PrefixList found in an InclusiveNamespaces element of the list replaces the current
        /// InclusiveNamespacesPrefixList.
        /// </summary>
        [DispId(7)]
        public  void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList)
        {
            _XmlDsigExcC14NWithCommentsTransform.LoadInnerXml((System.Xml.XmlNodeList)nodeList);
        }


        /// <summary>
        /// Loads the input that later GetOutput and GetDigestedOutput calls transform. The argument
        /// goes through ClrUtils.UnwrapObject, and only the types in InputTypes are accepted.
        /// </summary>
        [DispId(8)]
        public  void LoadInput(object obj)
        {
            _XmlDsigExcC14NWithCommentsTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }


        [DispId(9)]
        public  void LoadInput(ClrObject obj)
        {
            _XmlDsigExcC14NWithCommentsTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }


        [DispId(10)]
        public object GetOutput()
        {
            return _XmlDsigExcC14NWithCommentsTransform.GetOutput();
        }


        /// <summary>
        /// Carries a trailing underscore because it differs from GetOutput only in return type,
        /// which C# overloading does not allow. The library result is boxed with
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(11)]
        public ClrObject GetOutput_()
        {
            return ClrUtils.AsClrObject(_XmlDsigExcC14NWithCommentsTransform.GetOutput());
        }


        /// <summary>
        /// The requested type should appear in OutputTypes, and it is cast to System.Type before
        /// the call.
        /// </summary>
        [DispId(12)]
        public object GetOutput(Type type)
        {
            return _XmlDsigExcC14NWithCommentsTransform.GetOutput((System.Type)type);
        }


        [DispId(13)]
        public ClrObject GetOutput_(Type type)
        {
            return ClrUtils.AsClrObject(_XmlDsigExcC14NWithCommentsTransform.GetOutput((System.Type)type));
        }


        /// <summary>
        /// Computes the digest over the canonical bytes, comments included. The hash wrapper is
        /// cast to the library HashAlgorithm.
        /// </summary>
        [DispId(14)]
        public ByteArray GetDigestedOutput(HashAlgorithm hash)
        {
            return (ByteArray)_XmlDsigExcC14NWithCommentsTransform.GetDigestedOutput((System.Security.Cryptography.HashAlgorithm)hash);
        }


        [DispId(15)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return (VallaRel.Xml.XmlElement)_XmlDsigExcC14NWithCommentsTransform.GetXml();
        }


        [DispId(16)]
        public override string ToString()
        {
            return _XmlDsigExcC14NWithCommentsTransform.ToString();
        }


        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject, and the held instance's own Equals
        /// gives the answer.
        /// </summary>
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _XmlDsigExcC14NWithCommentsTransform.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(18)]
        public  bool Equals(ClrObject obj)
        {
            return _XmlDsigExcC14NWithCommentsTransform.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Uses the same object as Equals, so equal wrappers produce equal hash codes.
        /// </summary>
        [DispId(19)]
        public override int GetHashCode()
        {
            return _XmlDsigExcC14NWithCommentsTransform.GetHashCode();
        }


        /// <summary>
        /// The library type derives from XmlDsigExcC14NTransform, so ClrUtils.Wrap receives the
        /// held instance directly. The result is a base-class wrapper, whose DispIds differ from
        /// this class's.
        /// </summary>
        [DispId(20)]
        public VallaRel.Security.Cryptography.Xml.XmlDsigExcC14NTransform AsXmlDsigExcC14NTransform()
        {
            return ClrUtils.Wrap<XmlDsigExcC14NTransform>(_XmlDsigExcC14NWithCommentsTransform);
        }


        #endregion


        #region ClrObject(5)


        /// <summary>
        /// Stores the reference as given, without copying or checking for null.
        /// </summary>
        public XmlDsigExcC14NWithCommentsTransform(System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform xmlDsigExcC14NWithCommentsTransform)
        {
            _XmlDsigExcC14NWithCommentsTransform = xmlDsigExcC14NWithCommentsTransform;
        }


        /// <summary>
        /// There is no constructor taking an includeComments flag, because this library class
        /// always keeps comments. Only the prefix list can be chosen.
        /// </summary>
        public XmlDsigExcC14NWithCommentsTransform()
        {
            _XmlDsigExcC14NWithCommentsTransform = new System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform();
        }


        /// <summary>
        /// Passes the prefix list to the library constructor. It stays changeable through
        /// InclusiveNamespacesPrefixList.
        /// </summary>
        public XmlDsigExcC14NWithCommentsTransform(string inclusiveNamespacesPrefixList)
        {
            _XmlDsigExcC14NWithCommentsTransform = new System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform(inclusiveNamespacesPrefixList);
        }


        /// <summary>
        /// Uses ClrUtils.UnWrap to take a library object of this with-comments type from an
        /// XmlDsigExcC14NTransform wrapper, then chains to the storing constructor. This is the
        /// reverse direction of AsXmlDsigExcC14NTransform.
        /// </summary>
        public XmlDsigExcC14NWithCommentsTransform(VallaRel.Security.Cryptography.Xml.XmlDsigExcC14NTransform xmldsigexcc14ntransform)
            : this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform>(xmldsigexcc14ntransform))
        {
        }


        /// <summary>
        /// Null maps to null. Any other value gets a newly built wrapper on every conversion.
        /// </summary>
        public static implicit operator XmlDsigExcC14NWithCommentsTransform(System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform xmlDsigExcC14NWithCommentsTransform)
        {
            if (xmlDsigExcC14NWithCommentsTransform != null)
                return new XmlDsigExcC14NWithCommentsTransform(xmlDsigExcC14NWithCommentsTransform);
            return (XmlDsigExcC14NWithCommentsTransform)null;
        }


        /// <summary>
        /// Gives back the stored field itself, so the caller and the wrapper share one library
        /// object.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform(XmlDsigExcC14NWithCommentsTransform xmlDsigExcC14NWithCommentsTransform)
        {
            if (xmlDsigExcC14NWithCommentsTransform != null)
                return xmlDsigExcC14NWithCommentsTransform._XmlDsigExcC14NWithCommentsTransform;
            return (System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform)null;
        }


        /// <summary>
        /// The unwrapped ClrObject is cast directly to the library type, so an object of any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator XmlDsigExcC14NWithCommentsTransform(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new XmlDsigExcC14NWithCommentsTransform((System.Security.Cryptography.Xml.XmlDsigExcC14NWithCommentsTransform)ClrUtils.UnwrapObject(rObject));
            return (XmlDsigExcC14NWithCommentsTransform)null;
        }


        public static implicit operator ClrObject(XmlDsigExcC14NWithCommentsTransform xmlDsigExcC14NWithCommentsTransform)
        {
            if (xmlDsigExcC14NWithCommentsTransform != null)
                return xmlDsigExcC14NWithCommentsTransform.AsClrObject();
            return (ClrObject)null;
        }


        /// <summary>
        /// Returns the live held instance rather than a copy.
        /// </summary>
        [DispId(23)]
        public object Unwrap()
        {
            return _XmlDsigExcC14NWithCommentsTransform;
        }


        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlDsigExcC14NWithCommentsTransform);
        }


        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlDsigExcC14NWithCommentsTransform);
        }


        #endregion


        #region GetType(2):GetType,GetWrappedType


        /// <summary>
        /// The new modifier hides object.GetType only where the static type is this wrapper. It
        /// reports the held library type.
        /// </summary>
        [DispId(21)]
        public new Type GetType()
        {
            return (Type)_XmlDsigExcC14NWithCommentsTransform.GetType();
        }


        /// <summary>
        /// base.GetType() avoids the hiding GetType above and returns this wrapper class.
        /// </summary>
        [DispId(22)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        #endregion

	}
}
