/*
 * Wraps a System.Security.Cryptography.Pkcs.CmsSigner, which describes who signs a CMS message and
 * how, behind an IClrObject that forwards each call to one private inner signer. The constructors
 * either adopt an existing inner signer or build a new one from an identifier type, a certificate
 * or CSP parameters. They first convert this library's certificate and CSP wrappers to the inner
 * types. Property setters write straight through to the inner signer, so any code holding the
 * unwrapped object sees settings made here. The implicit operators convert to and from the inner
 * type and ClrObject, and map null to null.
 */
#pragma warning disable 0108

using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;
using VallaRel.Reflection;
using VallaRel.Threading;

using Assert = System.Diagnostics.Debug;
using Stopwatch = System.Diagnostics.Stopwatch;
using File = VallaRel.IO.File;

using VallaRel;

namespace VallaRel.Security.Cryptography.Pkcs
{
	public class CmsSigner : IClrObject
	{

		#region Constructors

		/// <summary>
		/// Adopts the given inner signer without a null check. The implicit operator from the inner
		/// type returns null for a null input rather than building a wrapper around it.
		/// </summary>
		public CmsSigner(global::System.Security.Cryptography.Pkcs.CmsSigner cmsSigner)
		{
			_CmsSigner = cmsSigner;
		} // End Constructor 

		/// <summary>
		/// Lets the inner CmsSigner choose its own default identifier type, and leaves the
		/// certificate unset until Certificate is assigned.
		/// </summary>
		public CmsSigner()
		{
			_CmsSigner = new global::System.Security.Cryptography.Pkcs.CmsSigner();
		} // End Constructor 

		public CmsSigner(global::System.Security.Cryptography.Pkcs.SubjectIdentifierType signerIdentifierType)
		{
			_CmsSigner = new global::System.Security.Cryptography.Pkcs.CmsSigner(signerIdentifierType);
		} // End Constructor 

		/// <summary>
		/// Casts the certificate wrapper to the inner X509Certificate2 before building the inner
		/// signer. The inner signer therefore refers to the unwrapped certificate, not to this
		/// wrapper.
		/// </summary>
		public CmsSigner(global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
		{
			_CmsSigner = new global::System.Security.Cryptography.Pkcs.CmsSigner((global::System.Security.Cryptography.X509Certificates.X509Certificate2)certificate);
		} // End Constructor 

		public CmsSigner(global::VallaRel.Security.Cryptography.CspParameters parameters)
		{
			_CmsSigner = new global::System.Security.Cryptography.Pkcs.CmsSigner((global::System.Security.Cryptography.CspParameters)parameters);
		} // End Constructor 

		/// <summary>
		/// Combines both choices: the identifier type decides how the signer is identified in the
		/// signed message, and the certificate supplies that identity.
		/// </summary>
		public CmsSigner(global::System.Security.Cryptography.Pkcs.SubjectIdentifierType signerIdentifierType, global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
		{
			_CmsSigner = new global::System.Security.Cryptography.Pkcs.CmsSigner(signerIdentifierType, (global::System.Security.Cryptography.X509Certificates.X509Certificate2)certificate);
		} // End Constructor 

		#endregion // Constructors

		#region Implicit operators

		public static implicit operator CmsSigner(global::System.Security.Cryptography.Pkcs.CmsSigner cmsSigner)
		{
			if (cmsSigner != null)
			{
				return new CmsSigner(cmsSigner);
			} // End if (cmsSigner != null)
			return null;
		}

		public static implicit operator global::System.Security.Cryptography.Pkcs.CmsSigner(CmsSigner cmsSigner)
		{
			if (cmsSigner != null)
			{
				return cmsSigner._CmsSigner;
			} // End if (cmsSigner != null)
			return null;
		}

		public static implicit operator CmsSigner(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new CmsSigner((global::System.Security.Cryptography.Pkcs.CmsSigner)ClrUtils.UnwrapObject(rObject));
			} // End if (rObject != null)
			return null;
		}

		public static implicit operator ClrObject(CmsSigner cmsSigner)
		{
			if (cmsSigner != null)
			{
				return ClrUtils.AsClrObject(cmsSigner._CmsSigner);
			} // End if (cmsSigner != null)
			return null;
		}

		#endregion // Implicit operators

		#region Properties

		[DispId(0)]
		public global::System.Security.Cryptography.Pkcs.SubjectIdentifierType SignerIdentifierType
		{
			get
			{
				return _CmsSigner.SignerIdentifierType;
			}
			set
			{
				_CmsSigner.SignerIdentifierType = value;
			}
		}

		/// <summary>
		/// Both directions convert by cast between this library's certificate wrapper and the inner
		/// X509Certificate2. The getter wraps whatever certificate the inner signer holds at that
		/// moment.
		/// </summary>
		[DispId(1)]
		public global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 Certificate
		{
			get
			{
				return (global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2)_CmsSigner.Certificate;
			}
			set
			{
				_CmsSigner.Certificate = (global::System.Security.Cryptography.X509Certificates.X509Certificate2)value;
			}
		}

		/// <summary>
		/// The hash algorithm used when signing is exchanged as an Oid and converted by cast in
		/// each direction.
		/// </summary>
		[DispId(2)]
		public Oid DigestAlgorithm
		{
			get
			{
				return (Oid)_CmsSigner.DigestAlgorithm;
			}
			set
			{
				_CmsSigner.DigestAlgorithm = (global::System.Security.Cryptography.Oid)value;
			}
		}

		/// <summary>
		/// This property is get-only, like UnsignedAttributes and Certificates below. The wrapper
		/// offers no way to replace these collections, only to read the ones the inner signer
		/// holds.
		/// </summary>
		[DispId(3)]
		public global::VallaRel.Security.Cryptography.CryptographicAttributeObjectCollection SignedAttributes
		{
			get
			{
				return (global::VallaRel.Security.Cryptography.CryptographicAttributeObjectCollection)_CmsSigner.SignedAttributes;
			}
		}

		[DispId(4)]
		public global::VallaRel.Security.Cryptography.CryptographicAttributeObjectCollection UnsignedAttributes
		{
			get
			{
				return (global::VallaRel.Security.Cryptography.CryptographicAttributeObjectCollection)_CmsSigner.UnsignedAttributes;
			}
		}

		/// <summary>
		/// Holds extra certificates, separate from the signing certificate in Certificate.
		/// IncludeOption separately decides how much of the signer's chain is included.
		/// </summary>
		[DispId(5)]
		public global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection Certificates
		{
			get
			{
				return (global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection)_CmsSigner.Certificates;
			}
		}

		/// <summary>
		/// Passed through unchanged, because X509IncludeOption is the platform's own enum and needs
		/// no conversion.
		/// </summary>
		[DispId(6)]
		public global::System.Security.Cryptography.X509Certificates.X509IncludeOption IncludeOption
		{
			get
			{
				return _CmsSigner.IncludeOption;
			}
			set
			{
				_CmsSigner.IncludeOption = value;
			}
		}

		#endregion // Properties

		#region Methods

		[DispId(7)]
		public override string ToString()
		{
			return _CmsSigner.ToString();
		}

		/// <summary>
		/// Equality and the hash code delegate to the inner signer. The argument goes through
		/// ClrUtils.UnwrapObject first, so the inner signer's Equals does the comparing.
		/// </summary>
		[DispId(8)]
		public override bool Equals(Object obj)
		{
			return _CmsSigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _CmsSigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public override int GetHashCode()
		{
			return _CmsSigner.GetHashCode();
		}

		[DispId(11)]
		public new Type GetType()
		{
			return (Type)_CmsSigner.GetType();
		}

		/// <summary>
		/// Reports the wrapper class's own runtime type through base.GetType, while GetType reports
		/// the inner signer's type.
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(13)]
		public new Object Unwrap()
		{
			return _CmsSigner;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CmsSigner);
		}

		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CmsSigner);
		}

		#endregion // Methods

		#region Fields

		/// <summary>
		/// The one wrapped signer, assigned only by the constructors. Every property and method
		/// reads or writes through it.
		/// </summary>
		private global::System.Security.Cryptography.Pkcs.CmsSigner _CmsSigner = null;

		#endregion // Fields

	} // End class CmsSigner

} // End namespace VallaRel.Security.Cryptography.Pkcs
