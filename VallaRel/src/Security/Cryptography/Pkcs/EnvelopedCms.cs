/*
 * Wraps a System.Security.Cryptography.Pkcs.EnvelopedCms, an encrypted CMS message, behind an
 * IClrObject whose members all forward to one private inner message. Two call orders apply. To
 * send, build from a ContentInfo, call Encrypt for one or more recipients, then call Encode to get
 * the bytes. To receive, call Decode on the received bytes, pick an entry from RecipientInfos if
 * needed, then call Decrypt, after which ContentInfo holds the recovered content. Parameters and
 * results pass through this library's wrappers by cast, and the implicit operators map null to
 * null in each direction.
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
	public class EnvelopedCms : IClrObject
	{

		#region Constructors

		/// <summary>
		/// Adopts an existing inner message without a null check, so a null argument fails only at
		/// the first member call.
		/// </summary>
		public EnvelopedCms(global::System.Security.Cryptography.Pkcs.EnvelopedCms envelopedCms)
		{
			_EnvelopedCms = envelopedCms;
		} // End Constructor 

		/// <summary>
		/// Creates an empty message, which Decode fills from encoded bytes.
		/// </summary>
		public EnvelopedCms()
		{
			_EnvelopedCms = new global::System.Security.Cryptography.Pkcs.EnvelopedCms();
		} // End Constructor 

		/// <summary>
		/// Holds the content to be encrypted. The encryption algorithm and recipient identifier
		/// type stay at the inner message's defaults unless the overloads below supply them.
		/// </summary>
		public EnvelopedCms(ContentInfo contentInfo)
		{
			_EnvelopedCms = new global::System.Security.Cryptography.Pkcs.EnvelopedCms((global::System.Security.Cryptography.Pkcs.ContentInfo)contentInfo);
		} // End Constructor 

		public EnvelopedCms(global::System.Security.Cryptography.Pkcs.SubjectIdentifierType recipientIdentifierType, ContentInfo contentInfo)
		{
			_EnvelopedCms = new global::System.Security.Cryptography.Pkcs.EnvelopedCms(recipientIdentifierType, (global::System.Security.Cryptography.Pkcs.ContentInfo)contentInfo);
		} // End Constructor 

		public EnvelopedCms(ContentInfo contentInfo, AlgorithmIdentifier encryptionAlgorithm)
		{
			_EnvelopedCms = new global::System.Security.Cryptography.Pkcs.EnvelopedCms((global::System.Security.Cryptography.Pkcs.ContentInfo)contentInfo, (global::System.Security.Cryptography.Pkcs.AlgorithmIdentifier)encryptionAlgorithm);
		} // End Constructor 

		public EnvelopedCms(global::System.Security.Cryptography.Pkcs.SubjectIdentifierType recipientIdentifierType, ContentInfo contentInfo, AlgorithmIdentifier encryptionAlgorithm)
		{
			_EnvelopedCms = new global::System.Security.Cryptography.Pkcs.EnvelopedCms(recipientIdentifierType, (global::System.Security.Cryptography.Pkcs.ContentInfo)contentInfo, (global::System.Security.Cryptography.Pkcs.AlgorithmIdentifier)encryptionAlgorithm);
		} // End Constructor 

		#endregion // Constructors

		#region Implicit operators

		public static implicit operator EnvelopedCms(global::System.Security.Cryptography.Pkcs.EnvelopedCms envelopedCms)
		{
			if (envelopedCms != null)
			{
				return new EnvelopedCms(envelopedCms);
			} // End if (envelopedCms != null)
			return null;
		}

		public static implicit operator global::System.Security.Cryptography.Pkcs.EnvelopedCms(EnvelopedCms envelopedCms)
		{
			if (envelopedCms != null)
			{
				return envelopedCms._EnvelopedCms;
			} // End if (envelopedCms != null)
			return null;
		}

		public static implicit operator EnvelopedCms(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new EnvelopedCms((global::System.Security.Cryptography.Pkcs.EnvelopedCms)ClrUtils.UnwrapObject(rObject));
			} // End if (rObject != null)
			return null;
		}

		public static implicit operator ClrObject(EnvelopedCms envelopedCms)
		{
			if (envelopedCms != null)
			{
				return ClrUtils.AsClrObject(envelopedCms._EnvelopedCms);
			} // End if (envelopedCms != null)
			return null;
		}

		#endregion // Implicit operators

		#region Properties

		/// <summary>
		/// Reports the version number from the inner message. There is no setter, so callers cannot
		/// choose it here.
		/// </summary>
		[DispId(0)]
		public global::System.Int32 Version
		{
			get
			{
				return _EnvelopedCms.Version;
			}
		}

		/// <summary>
		/// On a decoded message, this holds the still-encrypted content until Decrypt is called,
		/// and the recovered content afterwards.
		/// </summary>
		[DispId(1)]
		public ContentInfo ContentInfo
		{
			get
			{
				return (ContentInfo)_EnvelopedCms.ContentInfo;
			}
		}

		[DispId(2)]
		public AlgorithmIdentifier ContentEncryptionAlgorithm
		{
			get
			{
				return (AlgorithmIdentifier)_EnvelopedCms.ContentEncryptionAlgorithm;
			}
		}

		[DispId(3)]
		public global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection Certificates
		{
			get
			{
				return (global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection)_EnvelopedCms.Certificates;
			}
		}

		[DispId(4)]
		public CryptographicAttributeObjectCollection UnprotectedAttributes
		{
			get
			{
				return (CryptographicAttributeObjectCollection)_EnvelopedCms.UnprotectedAttributes;
			}
		}

		/// <summary>
		/// Filled by Decode. Each entry identifies one recipient and can be passed to
		/// Decrypt(RecipientInfo) to decrypt for that recipient only.
		/// </summary>
		[DispId(5)]
		public RecipientInfoCollection RecipientInfos
		{
			get
			{
				return (RecipientInfoCollection)_EnvelopedCms.RecipientInfos;
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Returns the encoded bytes of the encrypted message as a ByteArray, so it follows Encrypt
		/// when sending or Decode when re-encoding a received message.
		/// </summary>
		[DispId(6)]
		public ByteArray Encode()
		{
			return (ByteArray)_EnvelopedCms.Encode();
		}

		/// <summary>
		/// Replaces the inner message's state with the decoded bytes. Malformed input makes the
		/// inner Decode throw.
		/// </summary>
		[DispId(7)]
		public void Decode(ByteArray encodedMessage)
		{
			_EnvelopedCms.Decode((byte[])encodedMessage);
		}

		[DispId(8)]
		public void Encrypt()
		{
			_EnvelopedCms.Encrypt();
		}

		/// <summary>
		/// Converts the single recipient to the inner CmsRecipient by cast. The collection overload
		/// below encrypts the same content for several recipients, and each recipient gets its own
		/// RecipientInfo entry.
		/// </summary>
		[DispId(9)]
		public void Encrypt(CmsRecipient recipient)
		{
			_EnvelopedCms.Encrypt((global::System.Security.Cryptography.Pkcs.CmsRecipient)recipient);
		}

		[DispId(10)]
		public void Encrypt(CmsRecipientCollection recipients)
		{
			_EnvelopedCms.Encrypt((global::System.Security.Cryptography.Pkcs.CmsRecipientCollection)recipients);
		}

		/// <summary>
		/// With no argument, the inner message looks for a recipient whose private key it can find.
		/// The overloads narrow the search to one RecipientInfo, add the extraStore certificates to
		/// the search, or do both.
		/// </summary>
		[DispId(11)]
		public void Decrypt()
		{
			_EnvelopedCms.Decrypt();
		}

		[DispId(12)]
		public void Decrypt(RecipientInfo recipientInfo)
		{
			_EnvelopedCms.Decrypt((global::System.Security.Cryptography.Pkcs.RecipientInfo)recipientInfo);
		}

		[DispId(13)]
		public void Decrypt(global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection extraStore)
		{
			_EnvelopedCms.Decrypt((global::System.Security.Cryptography.X509Certificates.X509Certificate2Collection)extraStore);
		}

		[DispId(14)]
		public void Decrypt(RecipientInfo recipientInfo, global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection extraStore)
		{
			_EnvelopedCms.Decrypt((global::System.Security.Cryptography.Pkcs.RecipientInfo)recipientInfo, (global::System.Security.Cryptography.X509Certificates.X509Certificate2Collection)extraStore);
		}

		[DispId(15)]
		public override string ToString()
		{
			return _EnvelopedCms.ToString();
		}

		[DispId(16)]
		public override bool Equals(Object obj)
		{
			return _EnvelopedCms.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(17)]
		public bool Equals(ClrObject obj)
		{
			return _EnvelopedCms.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(18)]
		public override int GetHashCode()
		{
			return _EnvelopedCms.GetHashCode();
		}

		[DispId(19)]
		public new Type GetType()
		{
			return (Type)_EnvelopedCms.GetType();
		}

		/// <summary>
		/// Reports the wrapper class's own runtime type through base.GetType, while GetType reports
		/// the inner message's type.
		/// </summary>
		[DispId(20)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(21)]
		public new Object Unwrap()
		{
			return _EnvelopedCms;
		}

		[DispId(22)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EnvelopedCms);
		}

		[DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EnvelopedCms);
		}

		#endregion // Methods

		#region Fields

		/// <summary>
		/// The one wrapped message, assigned only by the constructors. Every member reads its
		/// encrypted or decrypted state.
		/// </summary>
		private global::System.Security.Cryptography.Pkcs.EnvelopedCms _EnvelopedCms = null;

		#endregion // Fields

	} // End class EnvelopedCms

} // End namespace VallaRel.Security.Cryptography.Pkcs
