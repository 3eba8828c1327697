/*
 * Wraps a System.Security.Cryptography.Pkcs.RecipientInfo, one recipient entry of an enveloped
 * message, behind an IClrObject. The only constructor adopts an existing inner entry, such as the
 * one RecipientInfoCollection's indexer produces through the implicit operator here. All
 * properties are get-only and forward to the inner entry, converting identifiers, algorithms and
 * key bytes to this library's wrappers by cast. The implicit operators map null to null.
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
	public class RecipientInfo : IClrObject
	{

		#region Constructors

		public RecipientInfo(global::System.Security.Cryptography.Pkcs.RecipientInfo recipientInfo)
		{
			_RecipientInfo = recipientInfo;
		} // End Constructor 

		#endregion // Constructors

		#region Implicit operators

		public static implicit operator RecipientInfo(global::System.Security.Cryptography.Pkcs.RecipientInfo recipientInfo)
		{
			if (recipientInfo != null)
			{
				return new RecipientInfo(recipientInfo);
			} // End if (recipientInfo != null)
			return null;
		}

		public static implicit operator global::System.Security.Cryptography.Pkcs.RecipientInfo(RecipientInfo recipientInfo)
		{
			if (recipientInfo != null)
			{
				return recipientInfo._RecipientInfo;
			} // End if (recipientInfo != null)
			return null;
		}

		public static implicit operator RecipientInfo(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new RecipientInfo((global::System.Security.Cryptography.Pkcs.RecipientInfo)ClrUtils.UnwrapObject(rObject));
			} // End if (rObject != null)
			return null;
		}

		public static implicit operator ClrObject(RecipientInfo recipientInfo)
		{
			if (recipientInfo != null)
			{
				return ClrUtils.AsClrObject(recipientInfo._RecipientInfo);
			} // End if (recipientInfo != null)
			return null;
		}

		#endregion // Implicit operators

		#region Properties

		/// <summary>
		/// Passes the platform enum through unchanged. It says whether the entry uses key
		/// transport, key agreement or an unknown kind.
		/// </summary>
		[DispId(0)]
		public global::System.Security.Cryptography.Pkcs.RecipientInfoType Type
		{
			get
			{
				return _RecipientInfo.Type;
			}
		}

		[DispId(1)]
		public global::System.Int32 Version
		{
			get
			{
				return _RecipientInfo.Version;
			}
		}

		/// <summary>
		/// Identifies the certificate whose holder can decrypt this entry. Decrypt relies on it to
		/// find a matching private key.
		/// </summary>
		[DispId(2)]
		public SubjectIdentifier RecipientIdentifier
		{
			get
			{
				return (SubjectIdentifier)_RecipientInfo.RecipientIdentifier;
			}
		}

		[DispId(3)]
		public AlgorithmIdentifier KeyEncryptionAlgorithm
		{
			get
			{
				return (AlgorithmIdentifier)_RecipientInfo.KeyEncryptionAlgorithm;
			}
		}

		/// <summary>
		/// Returns the content-encryption key as encrypted for this recipient, converted from the
		/// inner byte[] to a ByteArray on each read.
		/// </summary>
		[DispId(4)]
		public ByteArray EncryptedKey
		{
			get
			{
				return (ByteArray)_RecipientInfo.EncryptedKey;
			}
		}

		#endregion // Properties

		#region Methods

		[DispId(5)]
		public override string ToString()
		{
			return _RecipientInfo.ToString();
		}

		/// <summary>
		/// The inner entry's Equals makes the comparison, after ClrUtils.UnwrapObject is applied to
		/// the argument.
		/// </summary>
		[DispId(6)]
		public override bool Equals(Object obj)
		{
			return _RecipientInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _RecipientInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _RecipientInfo.GetHashCode();
		}

		[DispId(9)]
		public new Type GetType()
		{
			return (Type)_RecipientInfo.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(11)]
		public new Object Unwrap()
		{
			return _RecipientInfo;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RecipientInfo);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RecipientInfo);
		}

		#endregion // Methods

		#region Fields

		/// <summary>
		/// The one wrapped entry, assigned only by the constructor.
		/// </summary>
		private global::System.Security.Cryptography.Pkcs.RecipientInfo _RecipientInfo = null;

		#endregion // Fields

	} // End class RecipientInfo

} // End namespace VallaRel.Security.Cryptography.Pkcs
