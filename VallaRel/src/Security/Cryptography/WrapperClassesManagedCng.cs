namespace VallaRel.Security.Cryptography
{
    using System;
    using System.Security.Cryptography;
    using System.Runtime.InteropServices;

    using VallaRel.Win32.SafeHandles;
	/// <summary>
	/// This class represents a cryptographic algorithm group and is used to access various CNG key types that belong to the group; for example, the Diffie-Hellman, DSA, ECDH, ECDSA, and RSA key types.
	/// </summary>
	public class CngAlgorithmGroup : IClrObject
	{
		/// <summary>
		/// Holds the native group that every member of this wrapper forwards to. Nothing checks it
		/// for null, so a wrapper built around null throws NullReferenceException on first use
		/// instead of at construction.
		/// </summary>
		private System.Security.Cryptography.CngAlgorithmGroup _CngAlgorithmGroup;
		/// <summary>
		/// Takes an existing native group as is, including null. The null-aware conversion
		/// operators below are the usual way to get a wrapper.
		/// </summary>
		public CngAlgorithmGroup(System.Security.Cryptography.CngAlgorithmGroup cngAlgorithmGroup)
		{
		    _CngAlgorithmGroup = cngAlgorithmGroup;
		}

		/// <summary>
		/// Lets COM and script clients name a group that has no predefined property, such as a
		/// provider-specific algorithm group. The native constructor rejects a null name with
		/// ArgumentNullException and an empty name with ArgumentException.
		/// </summary>
		public CngAlgorithmGroup(string algorithmGroup)
		{
		    _CngAlgorithmGroup = new System.Security.Cryptography.CngAlgorithmGroup(algorithmGroup);
		}

		#region operators
		/// <summary>
		/// This class represents a cryptographic algorithm group and is used to access various CNG key types that belong to the group; for example, the Diffie-Hellman, DSA, ECDH, ECDSA, and RSA key types.
		/// </summary>
		public static implicit operator CngAlgorithmGroup(System.Security.Cryptography.CngAlgorithmGroup cngAlgorithmGroup)
		{
			/// <returns>Wrapped VallaRel.Security.Cryptography.CngAlgorithmGroup or null</returns>
		    return cngAlgorithmGroup != null? new CngAlgorithmGroup(cngAlgorithmGroup): null;
		}
		/// <summary>
		/// This class represents a cryptographic algorithm group and is used to access various CNG key types that belong to the group; for example, the Diffie-Hellman, DSA, ECDH, ECDSA, and RSA key types.
		/// </summary>
		public static implicit operator System.Security.Cryptography.CngAlgorithmGroup(CngAlgorithmGroup cngAlgorithmGroup)
		{
			/// <returns>System.Security.Cryptography.CngAlgorithmGroup or null</returns>
		    return cngAlgorithmGroup != null? cngAlgorithmGroup._CngAlgorithmGroup: null;
		}
		/// <summary>
		/// This class represents a cryptographic algorithm group and is used to access various CNG key types that belong to the group; for example, the Diffie-Hellman, DSA, ECDH, ECDSA, and RSA key types.
		/// </summary>
		public static implicit operator CngAlgorithmGroup(VallaRel.ClrObject rObject)
		{
			/// <returns>Wrapped VallaRel.Security.Cryptography.CngAlgorithmGroup or null</returns>
		    return rObject != null ? new CngAlgorithmGroup((System.Security.Cryptography.CngAlgorithmGroup)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		/// <summary>
		/// This class represents a cryptographic algorithm group and is used to access various CNG key types that belong to the group; for example, the Diffie-Hellman, DSA, ECDH, ECDSA, and RSA key types.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(CngAlgorithmGroup cngAlgorithmGroup)
		{
			/// <returns>Wrapped System.Security.Cryptography.CngAlgorithmGroup or null</returns>
		    return cngAlgorithmGroup != null? VallaRel.Common.ClrUtils.AsClrObject(cngAlgorithmGroup._CngAlgorithmGroup): null;
		}

		#endregion
        #region properties
		/// <summary>
		/// Gets the name of the cryptographic algorithm group.
		/// </summary>
		///<returns>The name of the cryptographic algorithm group.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public  System.String AlgorithmGroup
		{
			// Returns the name the native group was created with, so a group built from a custom
			// string reports that same string.
			get
			{
				// Throws NullReferenceException if the wrapper was built around null.
				return _CngAlgorithmGroup.AlgorithmGroup;
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a System.Security.Cryptography.CngAlgorithmGroup and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public  override System.Boolean Equals(System.Object obj)
		{
		    // The argument is unwrapped first, so a wrapper and its own native group compare equal
		    // in either form. Without the unwrap, a wrapper passed in would never match, because
		    // the native type knows nothing of wrappers.
		    return _CngAlgorithmGroup.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a System.Security.Cryptography.CngAlgorithmGroup and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public  System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    // The COM-visible overload for ClrObject arguments. It unwraps the same way as
		    // Equals(object), so both overloads give the same answer for the same underlying
		    // group.
		    return _CngAlgorithmGroup.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether this cryptographic algorithm group is equal to another cryptographic algorithm group.
		/// </summary>
		/// <param name="other">Type: System.Security.Cryptography.CngAlgorithmGroup - The cryptographic algorithm group to compare.</param>
		/// <returns>Type: System.Boolean true if the current cryptographic algorithm group is equal to the other cryptographic algorithm group; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public  System.Boolean Equals(CngAlgorithmGroup other)
		{
		    // The argument goes through the implicit operator to the native type, so a null
		    // wrapper becomes a null native group and the result is false rather than an
		    // exception.
		    return _CngAlgorithmGroup.Equals((System.Security.Cryptography.CngAlgorithmGroup)other);
		}
		/// <summary>
		/// Gets the hash code of the algorithm group.
		/// </summary>
		/// <returns>Type: System.Int32 A hash code for the algorithm group.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public  override int GetHashCode()
		{
		    // Forwards to the native group so that wrappers which compare equal through Equals
		    // also share a hash code. Keep this matching Equals if either method changes, or
		    // wrappers will misbehave as dictionary keys.
		    return _CngAlgorithmGroup.GetHashCode();
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>Type: System.String A string that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public  override System.String ToString()
		{
		    return _CngAlgorithmGroup.ToString();
		}
		/// <summary>
		/// Returns the Type of the current instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public new VallaRel.Type GetType()
		{
		    // Hides object.GetType on purpose. COM clients asking for the type get the native
		    // group's type, not the wrapper's. Code that needs the wrapper's type must call
		    // GetWrappedType.
		    return _CngAlgorithmGroup.GetType();
		}
		/// <summary>
		/// Returns the Type of the wrapper instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
		    // Uses base.GetType so that it reaches object.GetType and gets the runtime type of the
		    // wrapper itself, avoiding the hiding GetType above.
		    return base.GetType();
		}
		/// <summary>
		/// Unwraps
		/// </summary>
		/// <returns>System.Object</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public new System.Object Unwrap()
		{
		    // Returns the native reference held by this wrapper, which is the same object the
		    // implicit conversion to the native type yields.
		    return _CngAlgorithmGroup;
		}
		/// <summary>
		/// As pointer
		/// </summary>
		/// <returns>AsPointer()</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
		    // Hands the native group, not the wrapper, to ClrUtils, so the result refers to the
		    // underlying object.
		    return VallaRel.Common.ClrUtils.AsPointer(_CngAlgorithmGroup);
		}
		/// <summary>
		/// As BeldaTecObject
		/// </summary>
		/// <returns>VallaRel.Common.ClrObject</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{
		    // Like the implicit conversion to ClrObject, this wraps the native group rather than
		    // this wrapper object.
		    return VallaRel.Common.ClrUtils.AsClrObject(_CngAlgorithmGroup);
		}
		#endregion
	} //Class
}   //EntityTypes of _CngAlgorithmGroup

namespace VallaRel.Security.Cryptography
{
    using System;
    using System.Security.Cryptography;
    using System.Runtime.InteropServices;

    using VallaRel.Win32.SafeHandles;
	/// <summary>
	/// Represents a reusable object that accesses CngAlgorithmGroup objects.
	/// </summary>
	public class CngAlgorithmGroupHelper
	{
		#region properties
		/// <summary>
		/// Gets a value that identifies the Diffie-Hellman public key algorithm group.
		/// </summary>
		/// <returns>The Diffie-Hellman public key algorithm group.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public  CngAlgorithmGroup DiffieHellman
		{
			// Each call wraps the static native value in a new wrapper through the implicit
			// operator. Two reads are therefore different wrapper objects; compare them with
			// Equals, not by reference.
			get
			{
				// The DispId values on these properties are what late-bound COM clients bind to.
				// Renumbering or reordering them breaks existing scripts, even if the names stay
				// the same.
				return System.Security.Cryptography.CngAlgorithmGroup.DiffieHellman;
			}
		}
		/// <summary>
		/// Gets a value that identifies the DSA public key algorithm group.
		/// </summary>
		/// <returns>The DSA public key algorithm group.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public  CngAlgorithmGroup Dsa
		{
			get
			{
				// Like every property in this helper, this returns a fresh wrapper around the
				// shared native static value, so reference comparison between calls is always
				// false.
				return System.Security.Cryptography.CngAlgorithmGroup.Dsa;
			}
		}
		/// <summary>
		/// Gets a value that identifies the Elliptic-Curve Diffie-Hellman public key algorithm group.
		/// </summary>
		/// <returns>A reference to the class that represents the Elliptic-Curve Diffie-Hellman key algorithm group.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public  CngAlgorithmGroup ECDiffieHellman
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithmGroup.ECDiffieHellman;
			}
		}
		/// <summary>
		/// Gets a value that identifies the Elliptic-Curve Digital Signature Algorithm (ECDSA) public key algorithm group.
		/// </summary>
		/// <returns>The Elliptic-Curve Digital Signature Algorithm (ECDSA) public key algorithm group.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public  CngAlgorithmGroup ECDsa
		{
			get
			{
				// The ECDsa group covers all of the P256, P384 and P521 ECDSA algorithms exposed
				// by CngAlgorithmHelper.
				return System.Security.Cryptography.CngAlgorithmGroup.ECDsa;
			}
		}
		/// <summary>
		/// Gets a value that identifies the RSA public key algorithm group.
		/// </summary>
		/// <returns>The RSA public key algorithm group.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public  CngAlgorithmGroup Rsa
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithmGroup.Rsa;
			}
		}
		#endregion
	} //Class
}   //EntityTypes of CngAlgorithmGroup

namespace VallaRel.Security.Cryptography
{
    using System;
    using VallaRel;    using TypeDef = VallaRel.Security.Cryptography.CngAlgorithm;
    using System.Security.Cryptography;
    using System.Runtime.InteropServices;

    using VallaRel.Win32.SafeHandles;
	/// <summary>
	/// Helper class to access CngAlgorithm objects.
	/// </summary>
	public class CngAlgorithmHelper
	{
		#region properties
		/// <summary>
		/// Gets a value that identifies the Elliptic Curve Diffie-Hellman (ECDH) algorithm with a 256-bit key.
		/// </summary>
		/// <returns>A reference to the class that represents the ECDH algorithm with a 256-bit key.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public  TypeDef ECDiffieHellmanP256
		{
			// The result is converted to the TypeDef alias through an implicit operator declared
			// on that class, so each read creates a new wrapper around the shared native
			// algorithm.
			get
			{
				// DispIds 0 through 10 in this helper are fixed for COM clients. Add new
				// algorithms with new ids instead of shifting the existing ones.
				return System.Security.Cryptography.CngAlgorithm.ECDiffieHellmanP256;
			}
		}
		/// <summary>
		/// Gets a value that identifies the Elliptic Curve Diffie-Hellman (ECDH) algorithm with a 384-bit key.
		/// </summary>
		/// <returns>A reference to the class that represents the ECDH algorithm with a 384-bit key.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public  TypeDef ECDiffieHellmanP384
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithm.ECDiffieHellmanP384;
			}
		}
		/// <summary>
		/// Gets a value that identifies the Elliptic Curve Diffie-Hellman (ECDH) algorithm with a 521-bit key.
		/// </summary>
		/// <returns>A reference to the class that represents the ECDH algorithm with a 521-bit key.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public  TypeDef ECDiffieHellmanP521
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithm.ECDiffieHellmanP521;
			}
		}
		/// <summary>
		/// Gets a value that identifies the Elliptic Curve Digital Signature Algorithm (ECDSA) algorithm with a 256-bit key.
		/// </summary>
		/// <returns>A reference to the class that represents the ECDSA algorithm with a 256-bit key.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public  TypeDef ECDsaP256
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithm.ECDsaP256;
			}
		}
		/// <summary>
		/// Gets a value that identifies the Elliptic Curve Digital Signature Algorithm (ECDSA) algorithm with a 384-bit key.
		/// </summary>
		/// <returns>A reference to the class that represents the ECDSA algorithm with a 384-bit key.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public  TypeDef ECDsaP384
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithm.ECDsaP384;
			}
		}
		/// <summary>
		/// Gets a value that identifies the Elliptic Curve Digital Signature Algorithm (ECDSA) algorithm with a 521-bit key.
		/// </summary>
		/// <returns>A reference to the class that represents the ECDSA algorithm with a 521-bit key.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public  TypeDef ECDsaP521
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithm.ECDsaP521;
			}
		}
		/// <summary>
		/// Gets a value that identifies the MD5 hash algorithm.
		/// </summary>
		/// <returns>A reference to the class that represents the instance of the MD5 hash algorithm.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public  TypeDef MD5
		{
			get
			{
				// Exposed so that keys and hashes reporting this algorithm can be identified and
				// compared. Returning it does not select a hash for any operation here.
				return System.Security.Cryptography.CngAlgorithm.MD5;
			}
		}
		/// <summary>
		/// Gets a value that identifies the SHA-1 hash algorithm.
		/// </summary>
		/// <returns>A reference to the class that represents the instance of the SHA-1 hash algorithm.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public  TypeDef Sha1
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithm.Sha1;
			}
		}
		/// <summary>
		/// Gets a value that identifies the SHA-256 hash algorithm.
		/// </summary>
		/// <returns>A reference to the class that represents the instance of the SHA-256 hash algorithm.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public  TypeDef Sha256
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithm.Sha256;
			}
		}
		/// <summary>
		/// Gets a value that identifies the SHA-384 hash algorithm.
		/// </summary>
		/// <returns>A reference to the class that represents the instance of the SHA-384 hash algorithm.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public  TypeDef Sha384
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithm.Sha384;
			}
		}
		/// <summary>
		/// Gets a value that identifies the SHA-512 hash algorithm.
		/// </summary>
		/// <returns>A reference to the class that represents the instance of the SHA-512 hash algorithm.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public  TypeDef Sha512
		{
			get
			{
				return System.Security.Cryptography.CngAlgorithm.Sha512;
			}
		}
		#endregion
	} //Class
}   //EntityTypes of CngAlgorithm

namespace VallaRel.Security.Cryptography
{
    using System;
    using VallaRel;    using TypeDef = VallaRel.Security.Cryptography.CngKey;
    using System.Security.Cryptography;
    using System.Runtime.InteropServices;

    using VallaRel.Win32.SafeHandles;
    using VallaRel.Common;
	/// <summary>
	/// Represents a CNG key and the underlying CNG key storage provider (KSP) that manages it.
	/// </summary>
	public class CngKey : IClrObject
	{
		/// <summary>
		/// Holds the native key that all members forward to. Nothing checks it for null, and once
		/// the native key is disposed or deleted, further calls act on a dead key.
		/// </summary>
		private System.Security.Cryptography.CngKey _CngKey;
		/// <summary>
		/// Accepts any native key, including null. A null key only fails on first member access.
		/// </summary>
		public CngKey(System.Security.Cryptography.CngKey cngKey)
		{
		    _CngKey = cngKey;
		}

		#region operators
		/// <summary>
		/// Represents a CNG key and the underlying CNG key storage provider (KSP) that manages it.
		/// </summary>
		public static implicit operator CngKey(System.Security.Cryptography.CngKey cngKey)
		{
			/// <returns>Wrapped VallaRel.Security.Cryptography.CngKey or null</returns>
		    return cngKey != null? new CngKey(cngKey): null;
		}
		/// <summary>
		/// Represents a CNG key and the underlying CNG key storage provider (KSP) that manages it.
		/// </summary>
		public static implicit operator System.Security.Cryptography.CngKey(CngKey cngKey)
		{
			/// <returns>System.Security.Cryptography.CngKey or null</returns>
		    return cngKey != null? cngKey._CngKey: null;
		}
		/// <summary>
		/// Represents a CNG key and the underlying CNG key storage provider (KSP) that manages it.
		/// </summary>
		public static implicit operator CngKey(VallaRel.ClrObject rObject)
		{
			/// <returns>Wrapped VallaRel.Security.Cryptography.CngKey or null</returns>
		    return rObject != null ? new CngKey((System.Security.Cryptography.CngKey)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		/// <summary>
		/// Represents a CNG key and the underlying CNG key storage provider (KSP) that manages it.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(CngKey cngKey)
		{
			/// <returns>Wrapped System.Security.Cryptography.CngKey or null</returns>
		    return cngKey != null? VallaRel.Common.ClrUtils.AsClrObject(cngKey._CngKey): null;
		}

		#endregion
        #region properties
		/// <summary>
		/// Gets the cryptographic algorithm group to which the cryptographic algorithm specified by the Algorithm property belongs.
		/// </summary>
		///<returns>Returns VallaRel.Security.Cryptography.CngAlgorithmGroup</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public  VallaRel.Security.Cryptography.CngAlgorithmGroup AlgorithmGroup
		{
			get
			{
				// The implicit operator maps a null native group to null, so a key with no
				// reported group gives null to the caller instead of an empty wrapper.
				return _CngKey.AlgorithmGroup;
			}
		}
		/// <summary>
		/// Gets the cryptographic algorithm that the CNG key can be used for.
		/// </summary>
		///<returns>Returns VallaRel.Security.Cryptography.CngAlgorithm</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public  VallaRel.Security.Cryptography.CngAlgorithm Algorithm
		{
			get
			{
				// Returns a new wrapper on every read, so compare results with Equals, not by
				// reference.
				return _CngKey.Algorithm;
			}
		}
		/// <summary>
		/// Gets a value that indicates whether the CNG key can be exported and, if so, under what conditions.
		/// </summary>
		///<returns>Export policy of the key.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public  System.Security.Cryptography.CngExportPolicies ExportPolicy
		{
			get
			{
				// Export below only succeeds when these policies allow the requested blob format.
				// Read this property first to avoid a CryptographicException.
				return _CngKey.ExportPolicy;
			}
		}
		/// <summary>
		/// Gets a SafeNCryptKeyHandle object that represents the handle for a CNG key.
		/// </summary>
		///<returns>Returns VallaRel.Win32.SafeHandles.SafeNCryptKeyHandle</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public  VallaRel.Win32.SafeHandles.SafeNCryptKeyHandle Handle
		{
			// The native property returns a new duplicate of the key handle on each read. The
			// caller owns that handle and should Close or Dispose the returned wrapper; otherwise
			// each read leaks a handle until finalization.
			get
			{
				// Converted to the wrapper type through its implicit operator, so the caller
				// receives the duplicate, not a handle stored by this key.
				return _CngKey.Handle;
			}
		}
		/// <summary>
		/// Gets a value that indicates whether the CNG key is an ephemeral key.
		/// </summary>
		///<returns>true if the key is an ephemeral key; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public  System.Boolean IsEphemeral
		{
			get
			{
				// Ephemeral keys are not persisted. Delete has nothing stored to remove for them.
				return _CngKey.IsEphemeral;
			}
		}
		/// <summary>
		/// Gets a value that indicates whether the CNG key belongs to the current computer or current user.
		/// </summary>
		///<returns>true If the key belongs to the current computer account; false If the key belongs to the current user account.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public  System.Boolean IsMachineKey
		{
			get
			{
				return _CngKey.IsMachineKey;
			}
		}
		/// <summary>
		/// Gets the name of the cryptographic key.
		/// </summary>
		///<returns>The name of the key.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public  System.String KeyName
		{
			get
			{
				// This is null for ephemeral keys, since they were never given a stored name.
				return _CngKey.KeyName;
			}
		}
		/// <summary>
		/// Gets the length of the cryptographic key.
		/// </summary>
		///<returns>The length of the key in bits.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public  System.Int32 KeySize
		{
			get
			{
				return _CngKey.KeySize;
			}
		}
		/// <summary>
		/// Gets the intended cryptographic usages for the key.
		/// </summary>
		///<returns>An enumerated value that specifies the cryptographic usages for which the key can be used.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public  System.Security.Cryptography.CngKeyUsages KeyUsage
		{
			get
			{
				return _CngKey.KeyUsage;
			}
		}
		/// <summary>
		/// Gets or sets a handle to the parent window that is associated with the CNG key.
		/// </summary>
		///<returns>System.IntPtr</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public  System.IntPtr ParentWindowHandle
		{
			get
			{
				return _CngKey.ParentWindowHandle;
			}
			set
			{
				// The setter writes straight through to the native key. The value should be a live
				// window handle for as long as the provider may show UI for this key.
				_CngKey.ParentWindowHandle = value;
			}
		}
		/// <summary>
		/// Gets the CNG Key Storage Provider (KSP) that the key is stored in.
		/// </summary>
		///<returns>Returns VallaRel.Security.Cryptography.CngProvider</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public  VallaRel.Security.Cryptography.CngProvider Provider
		{
			get
			{
				// A new wrapper is created on every read. Compare providers with Equals, not by
				// reference.
				return _CngKey.Provider;
			}
		}
		/// <summary>
		/// Gets the SafeNCryptProviderHandle object that represents the CNG Key Storage Provider (KSP) that a CNG key is stored in.
		/// </summary>
		///<returns>Returns VallaRel.Win32.SafeHandles.SafeNCryptProviderHandle</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public  VallaRel.Win32.SafeHandles.SafeNCryptProviderHandle ProviderHandle
		{
			get
			{
				// Like Handle, the native property hands back a new provider handle on each read,
				// and the caller is responsible for closing it.
				return _CngKey.ProviderHandle;
			}
		}
		/// <summary>
		/// Gets the unique name of the CNG key.
		/// </summary>
		///<returns>A string that identifies a key to the Key Storage Provider (KSP).</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public  System.String UniqueName
		{
			get
			{
				// This can differ from KeyName, since it is the name the provider itself uses to
				// identify the stored key.
				return _CngKey.UniqueName;
			}
		}
		/// <summary>
		/// Gets a value that indicates the user input that is required to use cryptographic keys.
		/// </summary>
		///<returns>Returns VallaRel.Security.Cryptography.CngUIPolicy</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public  VallaRel.Security.Cryptography.CngUIPolicy UIPolicy
		{
			get
			{
				return _CngKey.UIPolicy;
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// Deletes the persisted key that is represented by this instance of the CngKey class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public  void Delete()
		{
			 // Removes the key from its storage provider and also releases the native key, so this
			 // wrapper cannot be used afterward. This cannot be undone; the key material is gone
			 // from the provider.
			 _CngKey.Delete();
		}
		/// <summary>
		/// Releases the resources that are used by the CngKey object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public  void Dispose()
		{
			 // Releases the native key but does not remove a persisted key from storage. Any later
			 // member call forwards to the disposed key and fails.
			 _CngKey.Dispose();
		}
		/// <summary>
		/// Exports the key material for a CNG key by using the specified key blob format.
		/// </summary>
		///<param name="format">Type:VallaRel.Security.Cryptography.CngKeyBlobFormat that identifies the format in which the key contents will be exported as a blob.</param>
        ///<returns>Returns VallaRel.ByteArray</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public  VallaRel.ByteArray Export(VallaRel.Security.Cryptography.CngKeyBlobFormat format)
		{
		    // The blob format converts to the native type through its implicit operator, and the
		    // returned byte array is wrapped as ByteArray. A CryptographicException propagates if
		    // ExportPolicy does not allow this format.
		    return _CngKey.Export(format);
		}
		/// <summary>
		/// Gets the specified property value for the CNG key.
		/// </summary>
		///<param name="name">Type:System.String that specifies the name of the value to retrieve.</param>
		///<param name="options">Type:System.Security.Cryptography.CngPropertyOptions that specify the retrieval behavior.</param>
        ///<returns>Returns VallaRel.Security.Cryptography.CngProperty</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public  VallaRel.Security.Cryptography.CngProperty GetProperty(System.String name, System.Security.Cryptography.CngPropertyOptions options)
		{
		    // The options must match how the property was stored, for example as persisted or not.
		    // A property that is absent makes the native call throw; check with HasProperty first.
		    return _CngKey.GetProperty(name, options);
		}
		/// <summary>
		/// Determines whether a specified property value is associated with the CNG key.
		/// </summary>
		///<param name="name">Type:System.String that specifies the name of the value of interest.</param>
		///<param name="options">Type:System.Security.Cryptography.CngPropertyOptions that specify the options to search with.</param>
        ///<returns>Type:System.Boolean true if the specified property value is associated with the CNG key; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public  System.Boolean HasProperty(System.String name, System.Security.Cryptography.CngPropertyOptions options)
		{
		    // Uses the same name and options rules as GetProperty. This is the non-throwing way to
		    // test for a property before reading it.
		    return _CngKey.HasProperty(name, options);
		}
		/// <summary>
		/// Sets the specified property on the CNG key.
		/// </summary>
		///<param name="property">Type:VallaRel.Security.Cryptography.CngProperty that represents the system property to set on the CNG key.</param>
		[System.Runtime.InteropServices.DispId(19)]
		public  void SetProperty(VallaRel.Security.Cryptography.CngProperty property)
		{
			 // With the persist option set, the change is written to the stored key and outlives
			 // this object; otherwise it lasts only for this open key.
			 _CngKey.SetProperty(property);
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>Type: System.String A string that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(20)]
		public  override System.String ToString()
		{
		    return _CngKey.ToString();
		}
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a System.Security.Cryptography.CngKey and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(21)]
		public  override System.Boolean Equals(System.Object obj)
		{
		    // The argument is unwrapped before comparing. Since the native key does not override
		    // Equals, this is reference identity: true only for the same native key object,
		    // whether passed bare or wrapped.
		    return _CngKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a System.Security.Cryptography.CngKey and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(22)]
		public  System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    // The COM-visible overload for ClrObject arguments. It uses the same
		    // unwrap-and-compare rule as Equals(object).
		    return _CngKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Returns a hash code for the current object.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		[System.Runtime.InteropServices.DispId(23)]
		public  override System.Int32 GetHashCode()
		{
		    // Delegates to the native key so that it stays consistent with the reference-based
		    // Equals above.
		    return _CngKey.GetHashCode();
		}
		/// <summary>
		/// Calls interface 'IDisposable'
		/// </summary>
		/// <returns>IDisposable</returns>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.IDisposable AsIDisposable()
		{
		    // Gives COM clients a disposable view of the native key. Disposing through it has the
		    // same effect as Dispose here.
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_CngKey);
		}
		/// <summary>
		/// Returns the Type of the current instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(25)]
		public new VallaRel.Type GetType()
		{
		    // Hides object.GetType and reports the native key's type. Use GetWrappedType to get
		    // the wrapper's type.
		    return _CngKey.GetType();
		}
		/// <summary>
		/// Returns the Type of the wrapper instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Type GetWrappedType()
		{
		    // Uses base.GetType to reach object.GetType, so this is the one member that reports
		    // the wrapper's own runtime type.
		    return base.GetType();
		}
		/// <summary>
		/// Unwraps
		/// </summary>
		/// <returns>System.Object</returns>
		[System.Runtime.InteropServices.DispId(27)]
		public new System.Object Unwrap()
		{
		    return _CngKey;
		}
		/// <summary>
		/// As pointer
		/// </summary>
		/// <returns>AsPointer()</returns>
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.IntPtr AsPointer()
		{
		    return VallaRel.Common.ClrUtils.AsPointer(_CngKey);
		}
		/// <summary>
		/// As BeldaTecObject
		/// </summary>
		/// <returns>VallaRel.Common.ClrObject</returns>
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.ClrObject AsClrObject()
		{
		    return VallaRel.Common.ClrUtils.AsClrObject(_CngKey);
		}
		#endregion
	} //Class
}   //EntityTypes of CngKey

namespace VallaRel.Win32.SafeHandles
{
    using System;
    using VallaRel;    using TypeDef = VallaRel.Win32.SafeHandles.SafeNCryptKeyHandle;
    using System.Runtime.InteropServices;

    using VallaRel.Win32.SafeHandles;
	/// <summary>
	/// Represents a wrapper class for an key handle.
	/// </summary>
	public class SafeNCryptKeyHandle : IClrObject
	{
		/// <summary>
		/// Holds the native key handle; every member below forwards to it. Nothing checks it for
		/// null.
		/// </summary>
		private Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle _SafeNCryptKeyHandle;
		public SafeNCryptKeyHandle(Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle safeNCryptKeyHandle)
		{
		    _SafeNCryptKeyHandle = safeNCryptKeyHandle;
		}

		/// <summary>
		/// The new native handle holds no key yet, so IsInvalid reports true until native code
		/// fills it in.
		/// </summary>
		public SafeNCryptKeyHandle()
		{
		    _SafeNCryptKeyHandle = new Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle();
		}

		/// <summary>
		/// The argument must wrap a native key handle. A provider handle or other NCrypt handle
		/// cannot become a key handle here.
		/// </summary>
		public SafeNCryptKeyHandle(SafeNCryptHandle safencrypthandle) : this(VallaRel.Common.ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle>(safencrypthandle))
		{
		}

		#region operators
		/// <summary>
		/// Represents a wrapper class for an key handle.
		/// </summary>
		public static implicit operator SafeNCryptKeyHandle(Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle safeNCryptKeyHandle)
		{
			/// <returns>Wrapped VallaRel.Win32.SafeHandles.SafeNCryptKeyHandle or null</returns>
		    return safeNCryptKeyHandle != null? new SafeNCryptKeyHandle(safeNCryptKeyHandle): null;
		}
		/// <summary>
		/// Represents a wrapper class for an key handle.
		/// </summary>
		public static implicit operator Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle(SafeNCryptKeyHandle safeNCryptKeyHandle)
		{
			/// <returns>Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle or null</returns>
		    return safeNCryptKeyHandle != null? safeNCryptKeyHandle._SafeNCryptKeyHandle: null;
		}
		/// <summary>
		/// Represents a wrapper class for an key handle.
		/// </summary>
		public static implicit operator SafeNCryptKeyHandle(VallaRel.ClrObject rObject)
		{
			/// <returns>Wrapped VallaRel.Win32.SafeHandles.SafeNCryptKeyHandle or null</returns>
		    return rObject != null ? new SafeNCryptKeyHandle((Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		/// <summary>
		/// Represents a wrapper class for an key handle.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(SafeNCryptKeyHandle safeNCryptKeyHandle)
		{
			/// <returns>Wrapped Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle or null</returns>
		    return safeNCryptKeyHandle != null? VallaRel.Common.ClrUtils.AsClrObject(safeNCryptKeyHandle._SafeNCryptKeyHandle): null;
		}

		#endregion
        #region properties
		/// <summary>
		/// Gets a value that indicates whether the handle is invalid.
		/// </summary>
		///<returns>
		/// true if the handle is invalid; otherwise, false.
		///</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public  System.Boolean IsInvalid
		{
			get
			{
				// Check this before handing DangerousGetHandle to native code. An invalid handle
				// carries no usable value.
				return _SafeNCryptKeyHandle.IsInvalid;
			}
		}
		/// <summary>
		/// Get a value that indicates whether the handle is closed.
		/// </summary>
		///<returns>
		/// true if the handle is closed; otherwise, false.
		///</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public  System.Boolean IsClosed
		{
			get
			{
				// Once this is true, the handle has been released, and DangerousGetHandle returns
				// a value that must not be used.
				return _SafeNCryptKeyHandle.IsClosed;
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// Returns an IntPtr under a Microsoft endorsed operation.
		/// </summary>
		///<returns>
		/// Type:System.IntPtr An IntPtr.
		///</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public  System.IntPtr DangerousGetHandle()
		{
		    // Returns the raw value without adding a reference. If another thread closes the
		    // handle while native code is using this value, the value dangles; bracket the use
		    // with DangerousAddRef and DangerousRelease.
		    return _SafeNCryptKeyHandle.DangerousGetHandle();
		}
		/// <summary>
		/// Marks a handle for releasing and freeing resources.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public  void Close()
		{
			 // Same effect as Dispose. The handle is actually released only when all
			 // DangerousAddRef references have also been released.
			 _SafeNCryptKeyHandle.Close();
		}
		/// <summary>
		/// Releases all resources used by the handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public  void Dispose()
		{
			 _SafeNCryptKeyHandle.Dispose();
		}
		/// <summary>
		/// Sets the specified handle as invalid.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public  void SetHandleAsInvalid()
		{
			 // After this call, the native resource is never released by this handle, so it must
			 // be freed some other way or it leaks.
			 _SafeNCryptKeyHandle.SetHandleAsInvalid();
		}
		/// <summary>
		/// Manually increments the reference counter on instances of SafeHandle.
		/// </summary>
		///<param name="success">The success of the increment operation. If it is successful, it returns true; otherwise, it returns false.</param>
        [System.Runtime.InteropServices.DispId(6)]
		public  void DangerousAddRef(ref System.Boolean success)
		{
			 // success must be false on entry. Only when it comes back true must exactly one
			 // matching DangerousRelease follow, usually in a finally block. Skipping the release
			 // keeps the handle open forever, and releasing without a successful add-ref can free
			 // it early.
			 _SafeNCryptKeyHandle.DangerousAddRef(ref success);
		}
		/// <summary>
		/// Manually decrements the reference counter on a SafeHandle instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public  void DangerousRelease()
		{
			 // Call this only after a DangerousAddRef that set success to true, and call it
			 // exactly once for each such add-ref.
			 _SafeNCryptKeyHandle.DangerousRelease();
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>Type: System.String A string that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public  override System.String ToString()
		{
		    return _SafeNCryptKeyHandle.ToString();
		}
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public  override System.Boolean Equals(System.Object obj)
		{
		    // Unwraps the argument first. Safe handles use reference equality, so this is true
		    // only for the same native handle object, not for another handle with the same raw
		    // value.
		    return _SafeNCryptKeyHandle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a Microsoft.Win32.SafeHandles.SafeNCryptKeyHandle and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public  System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    // The COM-visible overload for ClrObject arguments. It gives the same answer as
		    // Equals(object) for the same underlying handle.
		    return _SafeNCryptKeyHandle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Returns a hash code for the current object.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public  override System.Int32 GetHashCode()
		{
		    // Delegates to the native handle so that it stays consistent with the identity-based
		    // Equals.
		    return _SafeNCryptKeyHandle.GetHashCode();
		}
		/// <summary>
		/// Calls interface 'SafeNCryptHandle'
		/// </summary>
		/// <returns>SafeNCryptHandle</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public SafeNCryptHandle AsSafeNCryptHandle()
		{
		    // Exposes the same native handle through its base-class view, for APIs that accept any
		    // NCrypt handle. Closing through that view closes this handle too.
		    return VallaRel.Common.ClrUtils.Wrap<SafeNCryptHandle>(_SafeNCryptKeyHandle);
		}
		/// <summary>
		/// Calls interface 'IDisposable'
		/// </summary>
		/// <returns>IDisposable</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IDisposable AsIDisposable()
		{
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_SafeNCryptKeyHandle);
		}
		/// <summary>
		/// Returns the Type of the current instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public new VallaRel.Type GetType()
		{
		    // Hides object.GetType and reports the native handle's type. GetWrappedType reports
		    // the wrapper's type.
		    return _SafeNCryptKeyHandle.GetType();
		}
		/// <summary>
		/// Returns the Type of the wrapper instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Type GetWrappedType()
		{
		    // Uses base.GetType so that it reports the wrapper's runtime type rather than going
		    // through the hiding GetType.
		    return base.GetType();
		}
		/// <summary>
		/// Unwraps
		/// </summary>
		/// <returns>System.Object</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public new System.Object Unwrap()
		{
		    return _SafeNCryptKeyHandle;
		}
		/// <summary>
		/// As pointer
		/// </summary>
		/// <returns>AsPointer()</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
		    return VallaRel.Common.ClrUtils.AsPointer(_SafeNCryptKeyHandle);
		}
		/// <summary>
		/// As BeldaTecObject
		/// </summary>
		/// <returns>VallaRel.Common.ClrObject</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ClrObject AsClrObject()
		{
		    return VallaRel.Common.ClrUtils.AsClrObject(_SafeNCryptKeyHandle);
		}
		#endregion
	} //Class
}   //EntityTypes of _SafeNCryptKeyHandle

namespace VallaRel.Security.Cryptography
{
    using System;
    using VallaRel;    using TypeDef = VallaRel.Security.Cryptography.CngProvider;
    using System.Security.Cryptography;
    using System.Runtime.InteropServices;

    using VallaRel.Win32.SafeHandles;
	/// <summary>
	/// This class represents a CNG key storage provider (KSP) and is used to access various providers, for example, Microsoft Software Key Storage Provider, Microsoft Hardware Key Storage Provider, and Microsoft Smart Card Key Storage Provider.
	/// </summary>
	public class CngProvider : IClrObject
	{
		/// <summary>
		/// Holds the native provider that all members forward to. Nothing checks it for null.
		/// </summary>
		private System.Security.Cryptography.CngProvider _CngProvider;
		public CngProvider(System.Security.Cryptography.CngProvider cngProvider)
		{
		    _CngProvider = cngProvider;
		}

		/// <summary>
		/// Lets clients name providers that have no predefined property. The native constructor
		/// throws ArgumentNullException for a null name and ArgumentException for an empty one.
		/// </summary>
		public CngProvider(string provider)
		{
		    _CngProvider = new System.Security.Cryptography.CngProvider(provider);
		}

		#region operators
		/// <summary>
		/// This class represents a CNG key storage provider (KSP) and is used to access various providers, for example, Microsoft Software Key Storage Provider, Microsoft Hardware Key Storage Provider, and Microsoft Smart Card Key Storage Provider.
		/// </summary>
		public static implicit operator CngProvider(System.Security.Cryptography.CngProvider cngProvider)
		{
			/// <returns>Wrapped VallaRel.Security.Cryptography.CngProvider or null</returns>
		    return cngProvider != null? new CngProvider(cngProvider): null;
		}
		/// <summary>
		/// This class represents a CNG key storage provider (KSP) and is used to access various providers, for example, Microsoft Software Key Storage Provider, Microsoft Hardware Key Storage Provider, and Microsoft Smart Card Key Storage Provider.
		/// </summary>
		public static implicit operator System.Security.Cryptography.CngProvider(CngProvider cngProvider)
		{
			/// <returns>System.Security.Cryptography.CngProvider or null</returns>
		    return cngProvider != null? cngProvider._CngProvider: null;
		}
		/// <summary>
		/// This class represents a CNG key storage provider (KSP) and is used to access various providers, for example, Microsoft Software Key Storage Provider, Microsoft Hardware Key Storage Provider, and Microsoft Smart Card Key Storage Provider.
		/// </summary>
		public static implicit operator CngProvider(VallaRel.ClrObject rObject)
		{
			/// <returns>Wrapped VallaRel.Security.Cryptography.CngProvider or null</returns>
		    return rObject != null ? new CngProvider((System.Security.Cryptography.CngProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		/// <summary>
		/// This class represents a CNG key storage provider (KSP) and is used to access various providers, for example, Microsoft Software Key Storage Provider, Microsoft Hardware Key Storage Provider, and Microsoft Smart Card Key Storage Provider.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(CngProvider cngProvider)
		{
			/// <returns>Wrapped System.Security.Cryptography.CngProvider or null</returns>
		    return cngProvider != null? VallaRel.Common.ClrUtils.AsClrObject(cngProvider._CngProvider): null;
		}

		#endregion
        #region properties
		/// <summary>
		/// Gets a name that identifies a Key Storage Provider (KSP).
		/// </summary>
		///<returns>A string that identifies a KSP.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public  System.String Provider
		{
			get
			{
				// Returns the name this provider was created with.
				return _CngProvider.Provider;
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a System.Security.Cryptography.CngProvider and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public  override System.Boolean Equals(System.Object obj)
		{
		    // Unwraps the argument first, so a wrapper and the native provider it holds compare
		    // equal. The native comparison is by provider name, so two separately built providers
		    // with the same name are equal.
		    return _CngProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a System.Security.Cryptography.CngProvider and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public  System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    // The COM-visible overload for ClrObject arguments. It follows the same
		    // unwrap-then-compare-by-name rule.
		    return _CngProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether this Key Storage Provider (KSP) is equal to another KSP.
		/// </summary>
		/// <param name="other">Type: System.Security.Cryptography.CngProvider - The KSP to compare.</param>
		/// <returns>Type: System.Boolean true if the current KSP is equal to the other KSP; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public  System.Boolean Equals(CngProvider other)
		{
		    // A null wrapper converts to a null native provider, giving false without an
		    // exception.
		    return _CngProvider.Equals((System.Security.Cryptography.CngProvider)other);
		}
		/// <summary>
		/// Gets the hash code of the Key Storage Provider that the cryptographic operation is based on.
		/// </summary>
		/// <returns>Type: System.Int32 Hash code of the Key Storage Provider that the cryptographic operation is based on.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public  override System.Int32 GetHashCode()
		{
		    // Delegates to the native provider, so providers equal by name also share a hash code,
		    // as dictionary lookups require.
		    return _CngProvider.GetHashCode();
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>Type: System.String A string that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public  override System.String ToString()
		{
		    return _CngProvider.ToString();
		}
		/// <summary>
		/// Returns the Type of the current instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public new VallaRel.Type GetType()
		{
		    // Hides object.GetType and reports the native provider's type. Use GetWrappedType to
		    // get the wrapper's type.
		    return _CngProvider.GetType();
		}
		/// <summary>
		/// Returns the Type of the wrapper instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
		    // Uses base.GetType so that it reports the wrapper's own runtime type.
		    return base.GetType();
		}
		/// <summary>
		/// Unwraps
		/// </summary>
		/// <returns>System.Object</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public new System.Object Unwrap()
		{
		    return _CngProvider;
		}
		/// <summary>
		/// As pointer
		/// </summary>
		/// <returns>AsPointer()</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
		    return VallaRel.Common.ClrUtils.AsPointer(_CngProvider);
		}
		/// <summary>
		/// As BeldaTecObject
		/// </summary>
		/// <returns>VallaRel.Common.ClrObject</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{
		    return VallaRel.Common.ClrUtils.AsClrObject(_CngProvider);
		}
		#endregion
	} //Class
}   //EntityTypes of CngProvider

namespace VallaRel.Win32.SafeHandles
{
    using System;
    using VallaRel;    using TypeDef = VallaRel.Win32.SafeHandles.SafeNCryptProviderHandle;
    using System.Runtime.InteropServices;

    using VallaRel.Win32.SafeHandles;
	/// <summary>
	/// Represents a wrapper class for an Key Storage Provider (KSP) handle.
	/// </summary>
	public class SafeNCryptProviderHandle : IClrObject
	{
		/// <summary>
		/// Holds the native provider handle that all members forward to. Nothing checks it for
		/// null.
		/// </summary>
		private Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle _SafeNCryptProviderHandle;
		public SafeNCryptProviderHandle(Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle safeNCryptProviderHandle)
		{
		    _SafeNCryptProviderHandle = safeNCryptProviderHandle;
		}

		public SafeNCryptProviderHandle()
		{
		    // The new native handle is invalid until native code assigns a provider to it, so
		    // IsInvalid reports true.
		    _SafeNCryptProviderHandle = new Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle();
		}

		/// <summary>
		/// The argument must wrap a native provider handle. A key handle cannot be turned into a
		/// provider handle here.
		/// </summary>
		public SafeNCryptProviderHandle(SafeNCryptHandle safencrypthandle) : this(VallaRel.Common.ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle>(safencrypthandle))
		{
		}

		#region operators
		/// <summary>
		/// Represents a wrapper class for an Key Storage Provider (KSP) handle.
		/// </summary>
		public static implicit operator SafeNCryptProviderHandle(Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle safeNCryptProviderHandle)
		{
			/// <returns>Wrapped VallaRel.Win32.SafeHandles.SafeNCryptProviderHandle or null</returns>
		    return safeNCryptProviderHandle != null? new SafeNCryptProviderHandle(safeNCryptProviderHandle): null;
		}
		/// <summary>
		/// Represents a wrapper class for an Key Storage Provider (KSP) handle.
		/// </summary>
		public static implicit operator Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle(SafeNCryptProviderHandle safeNCryptProviderHandle)
		{
			/// <returns>Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle or null</returns>
		    return safeNCryptProviderHandle != null? safeNCryptProviderHandle._SafeNCryptProviderHandle: null;
		}
		/// <summary>
		/// Represents a wrapper class for an Key Storage Provider (KSP) handle.
		/// </summary>
		public static implicit operator SafeNCryptProviderHandle(VallaRel.ClrObject rObject)
		{
			/// <returns>Wrapped VallaRel.Win32.SafeHandles.SafeNCryptProviderHandle or null</returns>
		    return rObject != null ? new SafeNCryptProviderHandle((Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		/// <summary>
		/// Represents a wrapper class for an Key Storage Provider (KSP) handle.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(SafeNCryptProviderHandle safeNCryptProviderHandle)
		{
			/// <returns>Wrapped Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle or null</returns>
		    return safeNCryptProviderHandle != null? VallaRel.Common.ClrUtils.AsClrObject(safeNCryptProviderHandle._SafeNCryptProviderHandle): null;
		}

		#endregion
        #region properties
		/// <summary>
		/// Gets a value that indicates whether the handle is invalid.
		/// </summary>
		///<returns>
		/// true if the handle is invalid; otherwise, false.
		///</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public  System.Boolean IsInvalid
		{
			get
			{
				return _SafeNCryptProviderHandle.IsInvalid;
			}
		}
		/// <summary>
		/// Get a value that indicates whether the handle is closed.
		/// </summary>
		///<returns>
		/// true if the handle is closed; otherwise, false.
		///</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public  System.Boolean IsClosed
		{
			get
			{
				return _SafeNCryptProviderHandle.IsClosed;
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// Returns an IntPtr under a Microsoft endorsed operation.
		/// </summary>
		///<returns>
		/// Type:System.IntPtr An IntPtr.
		///</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public  System.IntPtr DangerousGetHandle()
		{
		    // This raw value stays valid only while the handle is open. Hold a DangerousAddRef
		    // reference while native code uses it.
		    return _SafeNCryptProviderHandle.DangerousGetHandle();
		}
		/// <summary>
		/// Marks a handle for releasing and freeing resources.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public  void Close()
		{
			 // Same effect as Dispose. The provider is released only after all outstanding
			 // DangerousAddRef references are released as well.
			 _SafeNCryptProviderHandle.Close();
		}
		/// <summary>
		/// Releases all resources used by the handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public  void Dispose()
		{
			 _SafeNCryptProviderHandle.Dispose();
		}
		/// <summary>
		/// Sets the specified handle as invalid.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public  void SetHandleAsInvalid()
		{
			 // Stops this handle from ever freeing the provider, which then leaks unless it is
			 // released elsewhere.
			 _SafeNCryptProviderHandle.SetHandleAsInvalid();
		}
		/// <summary>
		/// Manually increments the reference counter on instances of SafeHandle.
		/// </summary>
		///<param name="success">The success of the increment operation. If it is successful, it returns true; otherwise, it returns false.</param>
        [System.Runtime.InteropServices.DispId(6)]
		public  void DangerousAddRef(ref System.Boolean success)
		{
			 // success must be false on entry. Each true result must be matched by exactly one
			 // DangerousRelease, or the provider handle is never freed.
			 _SafeNCryptProviderHandle.DangerousAddRef(ref success);
		}
		/// <summary>
		/// Manually decrements the reference counter on a SafeHandle instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public  void DangerousRelease()
		{
			 // Only valid after a DangerousAddRef that returned true. Extra calls can free the
			 // handle while it is still in use.
			 _SafeNCryptProviderHandle.DangerousRelease();
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>Type: System.String A string that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public  override System.String ToString()
		{
		    return _SafeNCryptProviderHandle.ToString();
		}
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public  override System.Boolean Equals(System.Object obj)
		{
		    // Compares native handle objects by reference after unwrapping the argument. Two
		    // handles to the same provider are still unequal.
		    return _SafeNCryptProviderHandle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether this object is equal to another object.
		/// </summary>
		/// <param name="obj">Type: System.Object - The object to compare to this instance.</param>
		/// <returns>Type: System.Boolean true if obj is a Microsoft.Win32.SafeHandles.SafeNCryptProviderHandle and equals this object instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public  System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    // The COM-visible overload for ClrObject arguments. It gives the same identity-based
		    // result as Equals(object).
		    return _SafeNCryptProviderHandle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Returns a hash code for the current object.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public  override System.Int32 GetHashCode()
		{
		    return _SafeNCryptProviderHandle.GetHashCode();
		}
		/// <summary>
		/// Calls interface 'SafeNCryptHandle'
		/// </summary>
		/// <returns>SafeNCryptHandle</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public SafeNCryptHandle AsSafeNCryptHandle()
		{
		    // Returns the base-class view over this same native handle. Closing through the view
		    // also closes this handle.
		    return VallaRel.Common.ClrUtils.Wrap<SafeNCryptHandle>(_SafeNCryptProviderHandle);
		}
		/// <summary>
		/// Calls interface 'IDisposable'
		/// </summary>
		/// <returns>IDisposable</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IDisposable AsIDisposable()
		{
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_SafeNCryptProviderHandle);
		}
		/// <summary>
		/// Returns the Type of the current instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public new VallaRel.Type GetType()
		{
		    // Hides object.GetType and reports the native handle's type. GetWrappedType gives the
		    // wrapper's type.
		    return _SafeNCryptProviderHandle.GetType();
		}
		/// <summary>
		/// Returns the Type of the wrapper instance
		/// </summary>
		/// <returns>Wrapped VallaRel.Type</returns>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Type GetWrappedType()
		{
		    return base.GetType();
		}
		/// <summary>
		/// Unwraps
		/// </summary>
		/// <returns>System.Object</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public new System.Object Unwrap()
		{
		    return _SafeNCryptProviderHandle;
		}
		/// <summary>
		/// As pointer
		/// </summary>
		/// <returns>AsPointer()</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
		    return VallaRel.Common.ClrUtils.AsPointer(_SafeNCryptProviderHandle);
		}
		/// <summary>
		/// As BeldaTecObject
		/// </summary>
		/// <returns>VallaRel.Common.ClrObject</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ClrObject AsClrObject()
		{
		    return VallaRel.Common.ClrUtils.AsClrObject(_SafeNCryptProviderHandle);
		}
		#endregion
	} //Class
}   //EntityTypes of _SafeNCryptProviderHandle
