/*
 * Wraps a System.Security.Cryptography.Xml.Transform, one step in an XML signature or encryption
 * pipeline, so it can be driven through VallaRel types and COM dispatch. A caller supplies input
 * with LoadInput, then reads the result with GetOutput or hashes it with GetDigestedOutput. This
 * wrapper only forwards those calls, so the required order comes from the framework and is not
 * enforced here. Arguments are unwrapped or cast to framework types before each call. Results are
 * returned either raw or wrapped as ClrObject.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Collections;

namespace VallaRel.Security.Cryptography.Xml
{
    public class Transform : IClrObject
    {
        /// <summary>
        /// This is the only constructor and takes an existing framework transform. The framework
        /// Transform class is abstract, so a concrete subclass has to be built elsewhere.
        /// </summary>
        public Transform(System.Security.Cryptography.Xml.Transform transform)
        {
            _Transform = transform;
        }

        /// <summary>
        /// In each conversion below, null maps to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator Transform(System.Security.Cryptography.Xml.Transform transform)
        {
            if (transform != null)
                return new Transform(transform);

            return null;
        }

        public static implicit operator System.Security.Cryptography.Xml.Transform(Transform transform)
        {
            if (transform != null)
                return transform._Transform;

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework Transform, so a ClrObject holding another
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator Transform(ClrObject rObject)
        {
            if (rObject != null)
                return new Transform((System.Security.Cryptography.Xml.Transform)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(Transform transform)
        {
            if (transform != null)
                return ClrUtils.AsClrObject(transform._Transform);

            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Algorithm
        {
            get { return _Transform.Algorithm; }
            set { _Transform.Algorithm = value; }
        }

        /// <summary>
        /// Set-only, matching the framework property, which offers no public getter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public XmlResolver Resolver
        {
            set { _Transform.Resolver = (System.Xml.XmlResolver)value; }
        }

        /// <summary>
        /// InputTypes lists what LoadInput accepts, and OutputTypes lists what GetOutput(Type) can
        /// produce. Both are converted to the VallaRel TypeArray wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public TypeArray InputTypes
        {
            get { return (TypeArray)_Transform.InputTypes; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public TypeArray OutputTypes
        {
            get { return (TypeArray)_Transform.OutputTypes; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public XmlElement Context
        {
            get { return (XmlElement)_Transform.Context; }
            set { _Transform.Context = (System.Xml.XmlElement)value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Hashtable PropagatedNamespaces
        {
            get { return (Hashtable)_Transform.PropagatedNamespaces; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public XmlElement GetXml()
        {
            return (XmlElement)_Transform.GetXml();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void LoadInnerXml(XmlNodeList nodeList)
        {
            _Transform.LoadInnerXml((System.Xml.XmlNodeList)nodeList);
        }

        /// <summary>
        /// Both LoadInput overloads pass the argument through ClrUtils.UnwrapObject, so the
        /// framework receives the underlying object rather than a VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void LoadInput(object obj)
        {
            _Transform.LoadInput(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void LoadInput(ClrObject obj)
        {
            _Transform.LoadInput(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object GetOutput()
        {
            return _Transform.GetOutput();
        }

        /// <summary>
        /// The trailing underscore separates this method from GetOutput, because C# cannot overload
        /// methods that differ only in return type. This variant wraps the result in a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject GetOutput_()
        {
            return ClrUtils.AsClrObject(_Transform.GetOutput());
        }

        /// <summary>
        /// The requested type is converted to System.Type and passed to the framework, which
        /// decides whether it is among OutputTypes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object GetOutput(Type type)
        {
            return _Transform.GetOutput((System.Type)type);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject GetOutput_(Type type)
        {
            return ClrUtils.AsClrObject(_Transform.GetOutput((System.Type)type));
        }

        /// <summary>
        /// Hashes the transform's current output with the supplied algorithm, converted to the
        /// framework HashAlgorithm. The digest is returned as a ByteArray, so LoadInput must have
        /// supplied input first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ByteArray GetDigestedOutput(VallaRel.Security.Cryptography.HashAlgorithm hash)
        {
            return (ByteArray)_Transform.GetDigestedOutput((System.Security.Cryptography.HashAlgorithm)hash);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _Transform.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject and defer to the
        /// wrapped transform's Equals. GetHashCode below is delegated the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            return _Transform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _Transform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            return _Transform.GetHashCode();
        }

        /// <summary>
        /// Returns the framework type of the wrapped transform, which is its concrete subclass.
        /// GetWrappedType returns base.GetType(), the runtime type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType()
        {
            return (Type)_Transform.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            return _Transform;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Transform);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Transform);
        }

        /// <summary>
        /// This is the only state; it is assigned only in the constructor.
        /// </summary>
        private System.Security.Cryptography.Xml.Transform _Transform;
    }
}
