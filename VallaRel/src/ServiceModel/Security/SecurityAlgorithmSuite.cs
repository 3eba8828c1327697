/*
 * Wraps a WCF SecurityAlgorithmSuite so it can be used through IClrObject and COM dispatch, where
 * each DispId fixes a member's dispatch number. The framework object is held in one field, and
 * every property and method forwards to it without caching or extra checks. Implicit conversions
 * move between the wrapper, the framework type and ClrObject, and each turns a null input into a
 * null result.
 */
using System;
using System.ServiceModel.Security;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
	public class SecurityAlgorithmSuite : IClrObject
	{
		/// <summary>
		/// Set only by the constructor and read by every member, so a wrapper built around null
		/// throws on its first member access.
		/// </summary>
		private System.ServiceModel.Security.SecurityAlgorithmSuite _SecurityAlgorithmSuite;

		/// <summary>
		/// Stores the reference as given, with no null check; the conversion operators below return
		/// null themselves rather than wrapping a null suite.
		/// </summary>
		public SecurityAlgorithmSuite(System.ServiceModel.Security.SecurityAlgorithmSuite securityAlgorithmSuite)
		{
			_SecurityAlgorithmSuite = securityAlgorithmSuite;
		}

		public static implicit operator SecurityAlgorithmSuite(System.ServiceModel.Security.SecurityAlgorithmSuite securityAlgorithmSuite)
		{
			// The cast to object makes this a plain reference test against null.
			if ((object)securityAlgorithmSuite != null)
			{
				return new SecurityAlgorithmSuite(securityAlgorithmSuite);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Security.SecurityAlgorithmSuite(SecurityAlgorithmSuite securityAlgorithmSuite)
		{
			if (securityAlgorithmSuite != null)
			{
				return securityAlgorithmSuite._SecurityAlgorithmSuite;
			}
			return null;
		}

		public static implicit operator SecurityAlgorithmSuite(ClrObject rObject)
		{
			// A null ClrObject converts to a null wrapper without calling UnwrapObject.
			if (!(rObject == (ClrObject)null))
			{
				// The unwrapped value is cast to the framework suite type, so a ClrObject holding
				// any other kind of object makes this conversion throw.
				return new SecurityAlgorithmSuite((System.ServiceModel.Security.SecurityAlgorithmSuite)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SecurityAlgorithmSuite securityAlgorithmSuite)
		{
			if (securityAlgorithmSuite != null)
			{
				// Wraps the inner suite, not this wrapper, so the result refers to the framework
				// object.
				return VallaRel.Common.ClrUtils.AsClrObject(securityAlgorithmSuite._SecurityAlgorithmSuite);
			}
			return null;
		}

		[DispId(0)]
		public string DefaultCanonicalizationAlgorithm
		{
			get { return _SecurityAlgorithmSuite.DefaultCanonicalizationAlgorithm; }
		}

		[DispId(1)]
		public string DefaultDigestAlgorithm
		{
			get { return _SecurityAlgorithmSuite.DefaultDigestAlgorithm; }
		}

		[DispId(2)]
		public string DefaultEncryptionAlgorithm
		{
			get { return _SecurityAlgorithmSuite.DefaultEncryptionAlgorithm; }
		}

		/// <summary>
		/// An int taken straight from the wrapped suite, as are the other length properties below.
		/// </summary>
		[DispId(3)]
		public int DefaultEncryptionKeyDerivationLength
		{
			get { return _SecurityAlgorithmSuite.DefaultEncryptionKeyDerivationLength; }
		}

		[DispId(4)]
		public string DefaultSymmetricKeyWrapAlgorithm
		{
			get { return _SecurityAlgorithmSuite.DefaultSymmetricKeyWrapAlgorithm; }
		}

		[DispId(5)]
		public string DefaultAsymmetricKeyWrapAlgorithm
		{
			get { return _SecurityAlgorithmSuite.DefaultAsymmetricKeyWrapAlgorithm; }
		}

		[DispId(6)]
		public string DefaultSymmetricSignatureAlgorithm
		{
			get { return _SecurityAlgorithmSuite.DefaultSymmetricSignatureAlgorithm; }
		}

		[DispId(7)]
		public string DefaultAsymmetricSignatureAlgorithm
		{
			get { return _SecurityAlgorithmSuite.DefaultAsymmetricSignatureAlgorithm; }
		}

		[DispId(8)]
		public int DefaultSignatureKeyDerivationLength
		{
			get { return _SecurityAlgorithmSuite.DefaultSignatureKeyDerivationLength; }
		}

		[DispId(9)]
		public int DefaultSymmetricKeyLength
		{
			get { return _SecurityAlgorithmSuite.DefaultSymmetricKeyLength; }
		}

		/// <summary>
		/// Each Is...Supported method returns the wrapped suite's answer for the given algorithm or
		/// length unchanged.
		/// </summary>
		[DispId(10)]
		public bool IsCanonicalizationAlgorithmSupported(string algorithm)
		{
			return _SecurityAlgorithmSuite.IsCanonicalizationAlgorithmSupported(algorithm);
		}

		[DispId(11)]
		public bool IsDigestAlgorithmSupported(string algorithm)
		{
			return _SecurityAlgorithmSuite.IsDigestAlgorithmSupported(algorithm);
		}

		[DispId(12)]
		public bool IsEncryptionAlgorithmSupported(string algorithm)
		{
			return _SecurityAlgorithmSuite.IsEncryptionAlgorithmSupported(algorithm);
		}

		[DispId(13)]
		public bool IsEncryptionKeyDerivationAlgorithmSupported(string algorithm)
		{
			return _SecurityAlgorithmSuite.IsEncryptionKeyDerivationAlgorithmSupported(algorithm);
		}

		[DispId(14)]
		public bool IsSymmetricKeyWrapAlgorithmSupported(string algorithm)
		{
			return _SecurityAlgorithmSuite.IsSymmetricKeyWrapAlgorithmSupported(algorithm);
		}

		[DispId(15)]
		public bool IsAsymmetricKeyWrapAlgorithmSupported(string algorithm)
		{
			return _SecurityAlgorithmSuite.IsAsymmetricKeyWrapAlgorithmSupported(algorithm);
		}

		[DispId(16)]
		public bool IsSymmetricSignatureAlgorithmSupported(string algorithm)
		{
			return _SecurityAlgorithmSuite.IsSymmetricSignatureAlgorithmSupported(algorithm);
		}

		[DispId(17)]
		public bool IsAsymmetricSignatureAlgorithmSupported(string algorithm)
		{
			return _SecurityAlgorithmSuite.IsAsymmetricSignatureAlgorithmSupported(algorithm);
		}

		[DispId(18)]
		public bool IsSignatureKeyDerivationAlgorithmSupported(string algorithm)
		{
			return _SecurityAlgorithmSuite.IsSignatureKeyDerivationAlgorithmSupported(algorithm);
		}

		[DispId(19)]
		public bool IsSymmetricKeyLengthSupported(int length)
		{
			return _SecurityAlgorithmSuite.IsSymmetricKeyLengthSupported(length);
		}

		[DispId(20)]
		public bool IsAsymmetricKeyLengthSupported(int length)
		{
			return _SecurityAlgorithmSuite.IsAsymmetricKeyLengthSupported(length);
		}

		[DispId(21)]
		public override string ToString()
		{
			return _SecurityAlgorithmSuite.ToString();
		}

		[DispId(22)]
		public override bool Equals(object obj)
		{
			// The argument goes through UnwrapObject first, so the result is the framework suite's
			// own Equals applied to whatever that call yields.
			return _SecurityAlgorithmSuite.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(23)]
		public bool Equals(ClrObject obj)
		{
			return _SecurityAlgorithmSuite.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Uses the wrapped suite's hash, in step with Equals, which also compares through the
		/// wrapped suite.
		/// </summary>
		[DispId(24)]
		public override int GetHashCode()
		{
			return _SecurityAlgorithmSuite.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType with new, so only calls made through this class's type get the
		/// wrapped suite's type; a call through an object reference still gets the wrapper's type.
		/// </summary>
		[DispId(25)]
		public new Type GetType()
		{
			return _SecurityAlgorithmSuite.GetType();
		}

		/// <summary>
		/// base.GetType() gives the runtime type of this wrapper itself, the counterpart of the
		/// GetType above.
		/// </summary>
		[DispId(26)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(27)]
		public object Unwrap()
		{
			// Returns the stored reference itself, the same one the constructor was given.
			return _SecurityAlgorithmSuite;
		}

		[DispId(28)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SecurityAlgorithmSuite);
		}

		[DispId(29)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SecurityAlgorithmSuite);
		}
	}
}
