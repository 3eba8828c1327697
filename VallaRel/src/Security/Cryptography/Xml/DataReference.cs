/*
 * Exposes a native XML-encryption data reference, which points by URI at encrypted data and may
 * carry a transform chain, through a wrapper whose one field is that native reference. Each
 * property and method forwards to it. Wrapper arguments such as transforms, chains and elements
 * are converted to their native types on the way in, and native results are converted back on the
 * way out. The EncryptedReference constructor and AsEncryptedReference move between this type and
 * its base-type wrapper, and the implicit operators move between this wrapper, the native type and
 * ClrObject.
 */
using System;
using System.Security.Cryptography.Xml;
using VallaRel.Xml;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Xml
{
    /// <summary>
    /// Wraps one native data reference; all members forward to that shared instance.
    /// </summary>
    public class DataReference : IClrObject
    {
        /// <summary>
        /// Stores the argument as given, including null; a null reference then throws
        /// NullReferenceException from every forwarding member.
        /// </summary>
        public DataReference(System.Security.Cryptography.Xml.DataReference dataReference)
        {
            _DataReference = dataReference;
        }

        public DataReference()
        {
            _DataReference = new System.Security.Cryptography.Xml.DataReference();
        }

        public DataReference(string uri)
        {
            _DataReference = new System.Security.Cryptography.Xml.DataReference(uri);
        }

        /// <summary>
        /// The chain is converted once and handed to the native constructor; later changes go
        /// through TransformChain or AddTransform.
        /// </summary>
        public DataReference(string uri, TransformChain transformChain)
        {
            _DataReference = new System.Security.Cryptography.Xml.DataReference(uri, (System.Security.Cryptography.Xml.TransformChain)transformChain);
        }

        /// <summary>
        /// Converts a general encrypted reference by unwrapping it as a data reference; a reference
        /// of another kind fails here.
        /// </summary>
        public DataReference(EncryptedReference encryptedreference) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Xml.DataReference>(encryptedreference))
        {
        }

        /// <summary>
        /// A null native reference yields a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator DataReference(System.Security.Cryptography.Xml.DataReference dataReference)
        {
            if (dataReference != null)
                return new DataReference(dataReference);

            return null;
        }

        public static implicit operator System.Security.Cryptography.Xml.DataReference(DataReference dataReference)
        {
            if (dataReference != null)
                return dataReference._DataReference;

            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the ClrObject holds something other than a data
        /// reference.
        /// </summary>
        public static implicit operator DataReference(ClrObject rObject)
        {
            if (rObject != null)
                return new DataReference((System.Security.Cryptography.Xml.DataReference)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DataReference dataReference)
        {
            if (dataReference != null)
                return ClrUtils.AsClrObject(dataReference._DataReference);

            return null;
        }

        /// <summary>
        /// Dispatch numbers are fixed; keep them when adding or reordering members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Uri
        {
            get { return _DataReference.Uri; }
            // The value is forwarded unchanged; any check on it is left to the native setter.
            set { _DataReference.Uri = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public TransformChain TransformChain
        {
            get { return (TransformChain)_DataReference.TransformChain; }
            // Setting the chain replaces the native reference's chain, so transforms added earlier
            // through AddTransform are no longer in the chain it holds; set the chain first, then
            // add transforms.
            set { _DataReference.TransformChain = (System.Security.Cryptography.Xml.TransformChain)value; }
        }

        /// <summary>
        /// The transform wrapper is unwrapped, so the native reference holds the native transform
        /// itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void AddTransform(Transform transform)
        {
            _DataReference.AddTransform((System.Security.Cryptography.Xml.Transform)transform);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public XmlElement GetXml()
        {
            return (XmlElement)_DataReference.GetXml();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void LoadXml(XmlElement value)
        {
            // The native reference is rewritten from the element, replacing the Uri and transforms
            // set before the call.
            _DataReference.LoadXml((System.Xml.XmlElement)value);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _DataReference.ToString();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // Both overloads unwrap first, so comparing against a ClrObject, this wrapper or the
            // raw native reference goes through the same native Equals.
            return _DataReference.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DataReference.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // Hashes the native instance, matching the Equals overloads above.
            return _DataReference.GetHashCode();
        }

        /// <summary>
        /// Gives the same underlying reference under its base-type wrapper; no copy is made.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public EncryptedReference AsEncryptedReference()
        {
            return VallaRel.Common.ClrUtils.Wrap<EncryptedReference>(_DataReference);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            return (Type)_DataReference.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType above and yields the runtime type of this
            // wrapper object.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Hands out the stored instance itself, so changes made to it are visible through this
            // wrapper.
            return _DataReference;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataReference);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataReference);
        }

        private System.Security.Cryptography.Xml.DataReference _DataReference;
    }
}
