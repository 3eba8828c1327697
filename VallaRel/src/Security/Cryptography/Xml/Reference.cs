/*
 * Wraps a library Reference, one signed item of an XML signature, with its target URI, digest
 * algorithm and value, optional id and type, and an ordered chain of transforms. Properties and
 * methods forward to the single library instance in the field, converting VallaRel types such as
 * ByteArray, Stream and TransformChain on the way in and out. AddTransform and the TransformChain
 * property both act on that instance's chain. Unlike the KeyInfo wrappers, this class has no
 * KeyInfoClause constructor or AsKeyInfoClause, only the library, ClrObject and wrapper
 * conversions.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.IO;
using VallaRel.Collections;
using VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    public class Reference : IClrObject
    {
        /// <summary>
        /// Single inner object. Every member dereferences it, so it must be non-null before use.
        /// </summary>
        System.Security.Cryptography.Xml.Reference _Reference;
        #region Constructeur
        /// <summary>
        /// Keeps the caller's reference, not a copy, so edits made through the wrapper show on the
        /// original.
        /// </summary>
        public Reference(System.Security.Cryptography.Xml.Reference reference)
        {
            _Reference = reference;
        }
        public Reference()
        {
            _Reference = new System.Security.Cryptography.Xml.Reference();
        }

        public Reference(VallaRel.IO.Stream stream)
        {
            // The VallaRel stream is converted implicitly to a library Stream, and the library
            // Reference takes its data from that stream rather than from a URI.
            _Reference = new System.Security.Cryptography.Xml.Reference(stream);
        }

        public Reference(string uri)
        {
            // The URI string reaches the library constructor unchanged and is read back through
            // the Uri property.
            _Reference = new System.Security.Cryptography.Xml.Reference(uri);
        }
        #region Cast
        public static implicit operator Reference(System.Security.Cryptography.Xml.Reference reference)
        {
            return reference != null ? new Reference(reference) : null;
        }

        public static implicit operator System.Security.Cryptography.Xml.Reference(Reference reference)
        {
            // Returns the stored instance, so converting wrapper to library and back leaves one
            // shared object.
            return reference != null ? reference._Reference : null;
        }

        public static implicit operator Reference(ClrObject rObject)
        {
            // InvalidCastException follows if the ClrObject unwraps to something other than a
            // library Reference.
            return rObject != null ? new Reference((System.Security.Cryptography.Xml.Reference)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(Reference reference)
        {
            return reference != null ? VallaRel.Common.ClrUtils.AsClrObject(reference._Reference) : null;
        }
        #endregion Cast
        #endregion Constructeur

        #region Membres
        [DispId(0)]
        public string Id
        {
            get
            {
                // String properties such as Id pass through with no conversion, so null and empty
                // values are left to the library object.
                return _Reference.Id;
            }
            set
            {
                _Reference.Id = value;
            }
        }
        [DispId(1)]
        public string Uri
        {
            get
            {
                return _Reference.Uri;
            }
            set
            {
                _Reference.Uri = value;
            }
        }
        [DispId(2)]
        public string Type
        {
            get
            {
                return _Reference.Type;
            }
            set
            {
                _Reference.Type = value;
            }
        }
        [DispId(3)]
        public string DigestMethod
        {
            get
            {
                // DigestMethod is a plain string, while DigestValue below is converted between
                // ByteArray and the library byte array.
                return _Reference.DigestMethod;
            }
            set
            {
                _Reference.DigestMethod = value;
            }
        }

        [DispId(4)]
        public ByteArray DigestValue
        {
            get
            {
                return _Reference.DigestValue;
            }
            set
            {
                _Reference.DigestValue = value;
            }
        }

        [DispId(5)]
        public VallaRel.Security.Cryptography.Xml.TransformChain TransformChain
        {
            get
            {
                // The getter converts the library chain to the VallaRel TransformChain, and the
                // setter converts back before replacing the inner chain.
                return _Reference.TransformChain;
            }
            set
            {
                _Reference.TransformChain = value;
            }
        }
        #endregion Membres

        #region Fonctions
        [DispId(6)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _Reference.GetXml();
        }

        [DispId(7)]
        public void LoadXml(VallaRel.Xml.XmlElement value)
        {
            // Loading replaces the inner reference's contents, so the properties return the loaded
            // values at once, since nothing is cached here.
            _Reference.LoadXml(value);
        }

        [DispId(8)]
        public void AddTransform(VallaRel.Security.Cryptography.Xml.Transform transform)
        {
            // The transform is converted implicitly to the library type and appended to the inner
            // chain, so the order of calls sets the order of transforms.
            _Reference.AddTransform(transform);
        }

        [DispId(9)]
        public override string ToString()
        {
            return _Reference.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so it can be compared with the inner library object, whose
            // Equals decides.
            return _Reference.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _Reference.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            // Hash comes from the inner object so it agrees with Equals, which also decides by the
            // inner object.
            return _Reference.GetHashCode();
        }

        [DispId(13)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType to report the inner library class. GetWrappedType reports this
            // wrapper's class.
            return _Reference.GetType();
        }
        [DispId(14)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(15)]
        public object Unwrap()
        {
            return _Reference;
        }
        [DispId(16)]
        public IntPtr AsPointer()
        {
            // Passes the inner library object, not the wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_Reference);
        }
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_Reference);
        }
        #endregion Fonctions
    }
}
