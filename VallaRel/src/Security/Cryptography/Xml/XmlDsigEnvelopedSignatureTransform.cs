/*
 * Wraps a System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform so it can be used
 * through IClrObject and COM-style dispatch, with the transform members forwarding to the single
 * held instance. Arguments that arrive as wrapper types are cast or passed through
 * ClrUtils.UnwrapObject first. Results are cast back to wrapper types or boxed with
 * ClrUtils.AsClrObject. The usual order is to set Context or Resolver if needed, call LoadInput,
 * then read GetOutput or GetDigestedOutput. The wrapper adds no checks of its own, so exceptions
 * from the library pass straight through. Implicit operators convert between the wrapper, the
 * library object and ClrObject, mapping null to null.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Xml;

using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Xml
{
	public class XmlDsigEnvelopedSignatureTransform : IClrObject
	{
        /// <summary>
        /// The one library instance every transform member acts on. Only the constructors set it,
        /// and it is not null-checked.
        /// </summary>
        private System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform _XmlDsigEnvelopedSignatureTransform;


        #region GetSetProperty(5):InputTypes,OutputTypes,Algorithm,Resolver,Context


        /// <summary>
        /// DispId values fix the dispatch ids that late-bound callers use, so each must stay unique
        /// in the class, and renumbering one changes which member an existing caller reaches. Ids
        /// 20 to 24 sit in later regions, so check the whole class before adding one.
        /// </summary>
        [DispId(0)]
        public TypeArray InputTypes { get { return (TypeArray)_XmlDsigEnvelopedSignatureTransform.InputTypes; } }

        [DispId(1)]
        public TypeArray OutputTypes { get { return (TypeArray)_XmlDsigEnvelopedSignatureTransform.OutputTypes; } }

        /// <summary>
        /// Setting this changes the URI the library writes in GetXml. What the transform does comes
        /// from the library class, not from this string.
        /// </summary>
        [DispId(2)]
        public string Algorithm { get { return _XmlDsigEnvelopedSignatureTransform.Algorithm; } set { _XmlDsigEnvelopedSignatureTransform.Algorithm = value; } }

        /// <summary>
        /// Write-only, matching the library property, which has a public setter but no getter. The
        /// wrapper is cast to System.Xml.XmlResolver before assignment.
        /// </summary>
        [DispId(3)]
        public VallaRel.Xml.XmlResolver Resolver { set { _XmlDsigEnvelopedSignatureTransform.Resolver = (System.Xml.XmlResolver)value; } }

        [DispId(4)]
        public VallaRel.Xml.XmlElement Context { get { return (VallaRel.Xml.XmlElement)_XmlDsigEnvelopedSignatureTransform.Context; } set { _XmlDsigEnvelopedSignatureTransform.Context = (System.Xml.XmlElement)value; } }

        #endregion


        #region GetProperty(1):PropagatedNamespaces


        [DispId(5)]
        public VallaRel.Collections.Hashtable PropagatedNamespaces { get { return (VallaRel.Collections.Hashtable)_XmlDsigEnvelopedSignatureTransform.PropagatedNamespaces; } }

        #endregion


        #region Method(14):LoadInnerXml,LoadInput,LoadInput,GetOutput,GetOutput,GetOutput,GetOutput,GetXml,GetDigestedOutput,ToString,Equals,Equals,GetHashCode,AsTransform


        [DispId(6)]
        public  void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList)
        {
            _XmlDsigEnvelopedSignatureTransform.LoadInnerXml((System.Xml.XmlNodeList)nodeList);
        }


        /// <summary>
        /// Must run before GetOutput or GetDigestedOutput, which work on whatever input was loaded
        /// last. The accepted input types are the ones InputTypes lists.
        /// </summary>
        [DispId(7)]
        public  void LoadInput(object obj)
        {
            _XmlDsigEnvelopedSignatureTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Does the same as the object overload under its own DispId, giving callers that hold a
        /// ClrObject a typed entry point.
        /// </summary>
        [DispId(8)]
        public  void LoadInput(ClrObject obj)
        {
            _XmlDsigEnvelopedSignatureTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }


        [DispId(9)]
        public object GetOutput()
        {
            return _XmlDsigEnvelopedSignatureTransform.GetOutput();
        }


        /// <summary>
        /// C# cannot overload on return type alone, so each ClrObject-returning form carries a
        /// trailing underscore. It boxes the same library result with ClrUtils.AsClrObject instead
        /// of returning it raw.
        /// </summary>
        [DispId(10)]
        public ClrObject GetOutput_()
        {
            return ClrUtils.AsClrObject(_XmlDsigEnvelopedSignatureTransform.GetOutput());
        }


        /// <summary>
        /// The requested type should be one of OutputTypes. It is cast to System.Type before the
        /// library call.
        /// </summary>
        [DispId(11)]
        public object GetOutput(Type type)
        {
            return _XmlDsigEnvelopedSignatureTransform.GetOutput((System.Type)type);
        }


        [DispId(12)]
        public ClrObject GetOutput_(Type type)
        {
            return ClrUtils.AsClrObject(_XmlDsigEnvelopedSignatureTransform.GetOutput((System.Type)type));
        }


        [DispId(13)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return (VallaRel.Xml.XmlElement)_XmlDsigEnvelopedSignatureTransform.GetXml();
        }


        /// <summary>
        /// The hash wrapper is cast to the library HashAlgorithm, and the digest comes back cast to
        /// ByteArray.
        /// </summary>
        [DispId(14)]
        public ByteArray GetDigestedOutput(HashAlgorithm hash)
        {
            return (ByteArray)_XmlDsigEnvelopedSignatureTransform.GetDigestedOutput((System.Security.Cryptography.HashAlgorithm)hash);
        }


        [DispId(15)]
        public override string ToString()
        {
            return _XmlDsigEnvelopedSignatureTransform.ToString();
        }


        /// <summary>
        /// Equality is decided by the held instance's own Equals, applied to the argument after
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _XmlDsigEnvelopedSignatureTransform.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(17)]
        public  bool Equals(ClrObject obj)
        {
            return _XmlDsigEnvelopedSignatureTransform.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Forwarded to the same object as Equals, so equal wrappers hash alike.
        /// </summary>
        [DispId(18)]
        public override int GetHashCode()
        {
            return _XmlDsigEnvelopedSignatureTransform.GetHashCode();
        }


        /// <summary>
        /// Passes the held instance to ClrUtils.Wrap for a Transform wrapper. The library class
        /// derives from Transform, so no conversion is needed.
        /// </summary>
        [DispId(19)]
        public VallaRel.Security.Cryptography.Xml.Transform AsTransform()
        {
            return ClrUtils.Wrap<Transform>(_XmlDsigEnvelopedSignatureTransform);
        }


        #endregion


        #region ClrObject(5)


        /// <summary>
        /// Stores the given reference without copying it, so changes made through either side are
        /// visible to both. A null argument is accepted, and members that then dereference the
        /// field throw NullReferenceException.
        /// </summary>
        public XmlDsigEnvelopedSignatureTransform(System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform xmlDsigEnvelopedSignatureTransform)
        {
            _XmlDsigEnvelopedSignatureTransform = xmlDsigEnvelopedSignatureTransform;
        }


        public XmlDsigEnvelopedSignatureTransform()
        {
            _XmlDsigEnvelopedSignatureTransform = new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform();
        }


        public XmlDsigEnvelopedSignatureTransform(bool includeComments)
        {
            _XmlDsigEnvelopedSignatureTransform = new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform(includeComments);
        }


        /// <summary>
        /// Goes the reverse way from AsTransform: ClrUtils.UnWrap takes the library object out of
        /// the Transform wrapper, and the storing constructor keeps it.
        /// </summary>
        public XmlDsigEnvelopedSignatureTransform(VallaRel.Security.Cryptography.Xml.Transform transform)
            : this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform>(transform))
        {
        }


        /// <summary>
        /// Null maps to null rather than to a wrapper holding null. Each non-null conversion builds
        /// a new wrapper, so two conversions of one object are different references.
        /// </summary>
        public static implicit operator XmlDsigEnvelopedSignatureTransform(System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform xmlDsigEnvelopedSignatureTransform)
        {
            if (xmlDsigEnvelopedSignatureTransform != null)
                return new XmlDsigEnvelopedSignatureTransform(xmlDsigEnvelopedSignatureTransform);
            return (XmlDsigEnvelopedSignatureTransform)null;
        }


        /// <summary>
        /// Returns the stored field itself, not a copy.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform(XmlDsigEnvelopedSignatureTransform xmlDsigEnvelopedSignatureTransform)
        {
            if (xmlDsigEnvelopedSignatureTransform != null)
                return xmlDsigEnvelopedSignatureTransform._XmlDsigEnvelopedSignatureTransform;
            return (System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform)null;
        }


        /// <summary>
        /// The unwrapped object is cast directly to the library type, so an object of any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator XmlDsigEnvelopedSignatureTransform(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new XmlDsigEnvelopedSignatureTransform((System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform)ClrUtils.UnwrapObject(rObject));
            return (XmlDsigEnvelopedSignatureTransform)null;
        }


        public static implicit operator ClrObject(XmlDsigEnvelopedSignatureTransform xmlDsigEnvelopedSignatureTransform)
        {
            if (xmlDsigEnvelopedSignatureTransform != null)
                return xmlDsigEnvelopedSignatureTransform.AsClrObject();
            return (ClrObject)null;
        }


        /// <summary>
        /// Hands out the raw held instance, so changes made through it show up in this wrapper.
        /// </summary>
        [DispId(22)]
        public object Unwrap()
        {
            return _XmlDsigEnvelopedSignatureTransform;
        }


        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlDsigEnvelopedSignatureTransform);
        }


        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlDsigEnvelopedSignatureTransform);
        }


        #endregion


        #region GetType(2):GetType,GetWrappedType


        /// <summary>
        /// The new modifier hides object.GetType only when the static type is this wrapper. Through
        /// an object reference, GetType still reports the wrapper class; here it reports the held
        /// library type.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
        {
            return (Type)_XmlDsigEnvelopedSignatureTransform.GetType();
        }


        /// <summary>
        /// base.GetType() skips the hiding above and reports this wrapper class, not the held
        /// instance.
        /// </summary>
        [DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        #endregion

	}
}
