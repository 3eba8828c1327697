/*
 * Wraps one System.Security.Cryptography.Xml.XmlDecryptionTransform so it can be used through this
 * library's types and through COM late binding. Every property and method forwards to the single
 * inner instance in the private field and converts arguments and results between System types and
 * library types. The wrapper keeps no state of its own. Implicit operators move between the
 * wrapper, the raw System object and ClrObject, and they map null to null. Input goes in with
 * LoadInput before GetOutput or GetDigestedOutput read the result back from the inner object.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;
using WsSecurity = VallaRel.Security.Cryptography;
using WsCryptographyX509Certificates = VallaRel.Security.Cryptography.X509Certificates;
using WsCryptography = VallaRel.Security.Cryptography;
using WsCryptographyXml = VallaRel.Security.Cryptography.Xml;
using WsIdentityModelSelectors = VallaRel.IdentityModel.Selectors;
using WsIdentityModelServices = VallaRel.IdentityModel.Services;
using WsIdentityModelServicesTokens = VallaRel.IdentityModel.Services.Tokens;
using WsRuntimeSerialization = VallaRel.Runtime.Serialization;
using WsRuntimeSerializationFormatters = VallaRel.Runtime.Serialization;
using WsRuntimeSerializationFormattersBinary = VallaRel.Runtime.Serialization;
using WsSecurityCryptographyXml = VallaRel.Security.Cryptography.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    public class XmlDecryptionTransform : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member reads and writes through it, so two wrappers built
        /// around the same inner instance share all settings and any loaded input.
        /// </summary>
        private System.Security.Cryptography.Xml.XmlDecryptionTransform _XmlDecryptionTransform;

		/// <summary>
		/// The argument is stored with no null check, so a null here leaves a wrapper whose
		/// forwarding members throw NullReferenceException.
		/// </summary>
		public XmlDecryptionTransform(System.Security.Cryptography.Xml.XmlDecryptionTransform xmlDecryptionTransform)		
		{
			_XmlDecryptionTransform = xmlDecryptionTransform;
		}

        public XmlDecryptionTransform()
        {
            _XmlDecryptionTransform = new System.Security.Cryptography.Xml.XmlDecryptionTransform();
        }

		/// <summary>
		/// Chains to the first constructor with whatever ClrUtils.UnWrap extracts from the
		/// transform as the concrete decryption type, so the same null rule applies.
		/// </summary>
		public XmlDecryptionTransform(Transform transform) : this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlDecryptionTransform>(transform))
		{
		}

		public static implicit operator XmlDecryptionTransform(System.Security.Cryptography.Xml.XmlDecryptionTransform xmlDecryptionTransform)
		{
			// Each conversion builds a new wrapper. Converting one inner object twice therefore
			// gives two wrappers that differ under == but agree under Equals, which forwards to
			// the inner object.
			return xmlDecryptionTransform != null ? new XmlDecryptionTransform(xmlDecryptionTransform) : null;
		}

		public static implicit operator System.Security.Cryptography.Xml.XmlDecryptionTransform(XmlDecryptionTransform xmlDecryptionTransform)
		{
			return xmlDecryptionTransform != null ? xmlDecryptionTransform._XmlDecryptionTransform : null;
		}
		public static implicit operator XmlDecryptionTransform(ClrObject rObject)
		{
			// The direct cast throws InvalidCastException when the unwrapped object is non-null
			// and of another type.
			return rObject != null ? new XmlDecryptionTransform((System.Security.Cryptography.Xml.XmlDecryptionTransform)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(XmlDecryptionTransform xmlDecryptionTransform)
		{
			return xmlDecryptionTransform != null ? ClrUtils.AsClrObject(xmlDecryptionTransform._XmlDecryptionTransform) : null;
		}


		/// <summary>
		/// DispIds number the members from 0 in declaration order within this class. Late-bound
		/// callers may cache them, so inserting or reordering members shifts the ids those callers
		/// rely on.
		/// </summary>
		[DispId(0)]
		public EncryptedXml EncryptedXml
		{
		    get
		    {
		        return _XmlDecryptionTransform.EncryptedXml;
		    }

		    set
		    {
		        _XmlDecryptionTransform.EncryptedXml = value;
		    }
		}

		[DispId(1)]
		public TypeArray InputTypes
		{
		    get
		    {
		        return _XmlDecryptionTransform.InputTypes;
		    }
		}

		[DispId(2)]
		public TypeArray OutputTypes
		{
		    get
		    {
		        return _XmlDecryptionTransform.OutputTypes;
		    }
		}

		[DispId(3)]
		public string Algorithm
		{
		    get
		    {
		        return _XmlDecryptionTransform.Algorithm;
		    }

		    set
		    {
		        _XmlDecryptionTransform.Algorithm = value;
		    }
		}

		[DispId(4)]
		public VallaRel.Xml.XmlResolver Resolver
		{
			set
			{
				_XmlDecryptionTransform.Resolver = value;
			}
		}

		[DispId(5)]
		public VallaRel.Xml.XmlElement Context
		{
		    get
		    {
		        return _XmlDecryptionTransform.Context;
		    }

		    set
		    {
		        _XmlDecryptionTransform.Context = value;
		    }
		}

		[DispId(6)]
		public VallaRel.Collections.Hashtable PropagatedNamespaces
		{
		    get
		    {
		        return _XmlDecryptionTransform.PropagatedNamespaces;
		    }
		}

		[DispId(7)]
		public void AddExceptUri(string uri)
		{
			_XmlDecryptionTransform.AddExceptUri(uri);
		}
		
		[DispId(8)]
		public void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList)
		{
			_XmlDecryptionTransform.LoadInnerXml(nodeList);
		}

		[DispId(9)]
		public void LoadInput(object obj)
		{
			_XmlDecryptionTransform.LoadInput(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Both LoadInput overloads send the argument through ClrUtils.UnwrapObject, so the inner
		/// transform gets the same handling whichever overload the caller's static type selects.
		/// </summary>
		[DispId(10)]
		public void LoadInput(ClrObject obj)
		{
			_XmlDecryptionTransform.LoadInput(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public object GetOutput()
		{
			return _XmlDecryptionTransform.GetOutput();
		}

		/// <summary>
		/// The underscore variants differ from GetOutput only in passing the result through
		/// ClrUtils.AsClrObject instead of returning the raw object.
		/// </summary>
		[DispId(12)]
		public ClrObject GetOutput_()
		{
			return ClrUtils.AsClrObject(_XmlDecryptionTransform.GetOutput());
		}

		[DispId(13)]
		public object GetOutput(Type type)
		{
			return _XmlDecryptionTransform.GetOutput(type);
		}

		[DispId(14)]
		public ClrObject GetOutput_(Type type)
		{
			return ClrUtils.AsClrObject(_XmlDecryptionTransform.GetOutput(type));
		}

		[DispId(15)]
		public VallaRel.Xml.XmlElement GetXml()
		{
			return _XmlDecryptionTransform.GetXml();
		}

		[DispId(16)]
		public ByteArray GetDigestedOutput(HashAlgorithm hash)
		{
			return _XmlDecryptionTransform.GetDigestedOutput(hash);
		}

		[DispId(17)]
		public override string ToString()
		{
			return _XmlDecryptionTransform.ToString();
		}

		/// <summary>
		/// The argument is unwrapped before the inner Equals runs, and GetHashCode below also
		/// forwards, so equality and hashing are both decided by the inner object and stay
		/// consistent with each other.
		/// </summary>
		[DispId(18)]
		public override bool Equals(object obj)
		{
			return _XmlDecryptionTransform.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(19)]
		public bool Equals(ClrObject obj)
		{
			return _XmlDecryptionTransform.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(20)]
		public override int GetHashCode()
		{
			return _XmlDecryptionTransform.GetHashCode();
		}

		[DispId(21)]
		public Transform AsTransform()
		{
			return ClrUtils.Wrap<Transform>(_XmlDecryptionTransform);
		}

		[DispId(22)]
		public Type GetType()
		{

			return (Type)_XmlDecryptionTransform.GetType();
		}

		/// <summary>
		/// base.GetType() reaches object.GetType, so this reports the wrapper's own runtime class,
		/// whereas GetType above reports the inner object's class.
		/// </summary>
		[DispId(23)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(24)]
		public object Unwrap()
		{
			return _XmlDecryptionTransform;
		}
		[DispId(25)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlDecryptionTransform);
		}
		[DispId(26)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlDecryptionTransform);
		}
	}
}
