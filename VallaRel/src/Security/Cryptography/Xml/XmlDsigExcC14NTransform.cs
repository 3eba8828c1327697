/*
 * Wraps a System.Security.Cryptography.Xml.XmlDsigExcC14NTransform, the exclusive XML
 * canonicalization transform, for IClrObject and COM-style dispatch. Its transform members forward
 * to one held library instance. Wrapper arguments are unwrapped or cast on the way in, and results
 * are cast to wrapper types or boxed as ClrObject on the way out. Callers configure comments and
 * the inclusive prefix list at construction or through the property, load input, then read the
 * canonical output or its digest. Implicit operators convert among the wrapper, the library object
 * and ClrObject, with null mapping to null.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Xml
{
	public class XmlDsigExcC14NTransform : IClrObject
	{
        /// <summary>
        /// The only state the class holds. It is set once by a constructor, and every forwarding
        /// member depends on it being non-null.
        /// </summary>
        private System.Security.Cryptography.Xml.XmlDsigExcC14NTransform _XmlDsigExcC14NTransform;


        #region GetSetProperty(6):InclusiveNamespacesPrefixList,InputTypes,OutputTypes,Algorithm,Resolver,Context


        /// <summary>
        /// Whitespace-separated namespace prefixes that exclusive canonicalization treats
        /// inclusively: they are emitted even where not visibly used. It takes DispId 0, so every
        /// later id here sits one above the matching member in the enveloped-signature wrapper, and
        /// ids cannot be reused across the two classes.
        /// </summary>
        [DispId(0)]
        public string InclusiveNamespacesPrefixList { get { return _XmlDsigExcC14NTransform.InclusiveNamespacesPrefixList; } set { _XmlDsigExcC14NTransform.InclusiveNamespacesPrefixList = value; } }

        [DispId(1)]
        public TypeArray InputTypes { get { return (TypeArray)_XmlDsigExcC14NTransform.InputTypes; } }

        [DispId(2)]
        public TypeArray OutputTypes { get { return (TypeArray)_XmlDsigExcC14NTransform.OutputTypes; } }

        [DispId(3)]
        public string Algorithm { get { return _XmlDsigExcC14NTransform.Algorithm; } set { _XmlDsigExcC14NTransform.Algorithm = value; } }

        /// <summary>
        /// Set-only because the library exposes no public getter. The value is cast to
        /// System.Xml.XmlResolver.
        /// </summary>
        [DispId(4)]
        public VallaRel.Xml.XmlResolver Resolver { set { _XmlDsigExcC14NTransform.Resolver = (System.Xml.XmlResolver)value; } }

        [DispId(5)]
        public VallaRel.Xml.XmlElement Context { get { return (VallaRel.Xml.XmlElement)_XmlDsigExcC14NTransform.Context; } set { _XmlDsigExcC14NTransform.Context = (System.Xml.XmlElement)value; } }

        #endregion


        #region GetProperty(1):PropagatedNamespaces


        [DispId(6)]
        public VallaRel.Collections.Hashtable PropagatedNamespaces { get { return (VallaRel.Collections.Hashtable)_XmlDsigExcC14NTransform.PropagatedNamespaces; } }

        #endregion


        #region Method(14):LoadInnerXml,LoadInput,LoadInput,GetOutput,GetOutput,GetOutput,GetOutput,GetDigestedOutput,GetXml,ToString,Equals,Equals,GetHashCode,AsTransform


        /// <summary>
        /// The library reads the PrefixList attribute of an InclusiveNamespaces element in the list
        /// into InclusiveNamespacesPrefixList, so loading XML can overwrite a value set earlier.
        /// </summary>
        [DispId(7)]
        public  void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList)
        {
            _XmlDsigExcC14NTransform.LoadInnerXml((System.Xml.XmlNodeList)nodeList);
        }


        /// <summary>
        /// Needed before any GetOutput or GetDigestedOutput call. The object is passed through
        /// ClrUtils.UnwrapObject, and the library rejects types not listed in InputTypes.
        /// </summary>
        [DispId(8)]
        public  void LoadInput(object obj)
        {
            _XmlDsigExcC14NTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }


        [DispId(9)]
        public  void LoadInput(ClrObject obj)
        {
            _XmlDsigExcC14NTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }


        [DispId(10)]
        public object GetOutput()
        {
            return _XmlDsigExcC14NTransform.GetOutput();
        }


        /// <summary>
        /// Named with an underscore because C# overloads cannot differ by return type alone. It
        /// returns the same result as GetOutput, boxed by ClrUtils.AsClrObject.
        /// </summary>
        [DispId(11)]
        public ClrObject GetOutput_()
        {
            return ClrUtils.AsClrObject(_XmlDsigExcC14NTransform.GetOutput());
        }


        [DispId(12)]
        public object GetOutput(Type type)
        {
            return _XmlDsigExcC14NTransform.GetOutput((System.Type)type);
        }


        [DispId(13)]
        public ClrObject GetOutput_(Type type)
        {
            return ClrUtils.AsClrObject(_XmlDsigExcC14NTransform.GetOutput((System.Type)type));
        }


        /// <summary>
        /// The digest is computed over the canonical form of the loaded input, using the library
        /// HashAlgorithm cast from the wrapper.
        /// </summary>
        [DispId(14)]
        public ByteArray GetDigestedOutput(HashAlgorithm hash)
        {
            return (ByteArray)_XmlDsigExcC14NTransform.GetDigestedOutput((System.Security.Cryptography.HashAlgorithm)hash);
        }


        /// <summary>
        /// The element carries Algorithm and, when a prefix list is set, an InclusiveNamespaces
        /// child, so a round trip through LoadInnerXml keeps the list.
        /// </summary>
        [DispId(15)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return (VallaRel.Xml.XmlElement)_XmlDsigExcC14NTransform.GetXml();
        }


        [DispId(16)]
        public override string ToString()
        {
            return _XmlDsigExcC14NTransform.ToString();
        }


        /// <summary>
        /// The held instance's Equals decides, given the argument after ClrUtils.UnwrapObject.
        /// GetHashCode forwards to the same object, so the two stay consistent.
        /// </summary>
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _XmlDsigExcC14NTransform.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(18)]
        public  bool Equals(ClrObject obj)
        {
            return _XmlDsigExcC14NTransform.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(19)]
        public override int GetHashCode()
        {
            return _XmlDsigExcC14NTransform.GetHashCode();
        }


        /// <summary>
        /// ClrUtils.Wrap gets the held object as a Transform wrapper. The library type already
        /// derives from Transform.
        /// </summary>
        [DispId(20)]
        public VallaRel.Security.Cryptography.Xml.Transform AsTransform()
        {
            return ClrUtils.Wrap<Transform>(_XmlDsigExcC14NTransform);
        }


        #endregion


        #region ClrObject(5)


        /// <summary>
        /// Keeps the given reference, with no copy and no null check.
        /// </summary>
        public XmlDsigExcC14NTransform(System.Security.Cryptography.Xml.XmlDsigExcC14NTransform xmlDsigExcC14NTransform)
        {
            _XmlDsigExcC14NTransform = xmlDsigExcC14NTransform;
        }


        public XmlDsigExcC14NTransform()
        {
            _XmlDsigExcC14NTransform = new System.Security.Cryptography.Xml.XmlDsigExcC14NTransform();
        }


        /// <summary>
        /// Controls whether comment nodes survive into the canonical output. The other constructors
        /// here pass no flag, and the comment setting cannot be changed after construction.
        /// </summary>
        public XmlDsigExcC14NTransform(bool includeComments)
        {
            _XmlDsigExcC14NTransform = new System.Security.Cryptography.Xml.XmlDsigExcC14NTransform(includeComments);
        }


        public XmlDsigExcC14NTransform(string inclusiveNamespacesPrefixList)
        {
            _XmlDsigExcC14NTransform = new System.Security.Cryptography.Xml.XmlDsigExcC14NTransform(inclusiveNamespacesPrefixList);
        }


        /// <summary>
        /// Sets both options at once. The prefix list can still be changed later through
        /// InclusiveNamespacesPrefixList.
        /// </summary>
        public XmlDsigExcC14NTransform(bool includeComments, string inclusiveNamespacesPrefixList)
        {
            _XmlDsigExcC14NTransform = new System.Security.Cryptography.Xml.XmlDsigExcC14NTransform(includeComments, inclusiveNamespacesPrefixList);
        }


        /// <summary>
        /// Uses ClrUtils.UnWrap to take the library object from a Transform wrapper, then chains to
        /// the storing constructor.
        /// </summary>
        public XmlDsigExcC14NTransform(VallaRel.Security.Cryptography.Xml.Transform transform)
            : this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlDsigExcC14NTransform>(transform))
        {
        }


        /// <summary>
        /// A null library object gives null, not an empty wrapper. Each other call allocates a
        /// fresh wrapper.
        /// </summary>
        public static implicit operator XmlDsigExcC14NTransform(System.Security.Cryptography.Xml.XmlDsigExcC14NTransform xmlDsigExcC14NTransform)
        {
            if (xmlDsigExcC14NTransform != null)
                return new XmlDsigExcC14NTransform(xmlDsigExcC14NTransform);
            return (XmlDsigExcC14NTransform)null;
        }


        public static implicit operator System.Security.Cryptography.Xml.XmlDsigExcC14NTransform(XmlDsigExcC14NTransform xmlDsigExcC14NTransform)
        {
            if (xmlDsigExcC14NTransform != null)
                return xmlDsigExcC14NTransform._XmlDsigExcC14NTransform;
            return (System.Security.Cryptography.Xml.XmlDsigExcC14NTransform)null;
        }


        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly, so an object of another type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator XmlDsigExcC14NTransform(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new XmlDsigExcC14NTransform((System.Security.Cryptography.Xml.XmlDsigExcC14NTransform)ClrUtils.UnwrapObject(rObject));
            return (XmlDsigExcC14NTransform)null;
        }


        public static implicit operator ClrObject(XmlDsigExcC14NTransform xmlDsigExcC14NTransform)
        {
            if (xmlDsigExcC14NTransform != null)
                return xmlDsigExcC14NTransform.AsClrObject();
            return (ClrObject)null;
        }


        /// <summary>
        /// Exposes the live held instance. Changing it changes what this wrapper reports.
        /// </summary>
        [DispId(23)]
        public object Unwrap()
        {
            return _XmlDsigExcC14NTransform;
        }


        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlDsigExcC14NTransform);
        }


        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlDsigExcC14NTransform);
        }


        #endregion


        #region GetType(2):GetType,GetWrappedType


        /// <summary>
        /// Hides object.GetType only for callers whose static type is this wrapper, and returns the
        /// held library type.
        /// </summary>
        [DispId(21)]
        public new Type GetType()
        {
            return (Type)_XmlDsigExcC14NTransform.GetType();
        }


        /// <summary>
        /// Calls base.GetType() to report the wrapper class itself, bypassing the hiding GetType
        /// above.
        /// </summary>
        [DispId(22)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        #endregion

	}
}
