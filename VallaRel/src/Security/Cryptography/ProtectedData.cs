/*
 * Exposes the library's static ProtectedData calls as instance methods with dispatch IDs, so
 * callers need an instance. Data from Protect can be restored only by Unprotect given the same
 * optionalEntropy and a matching scope; otherwise the library throws CryptographicException.
 */
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
	public class ProtectedData
	{
		[DispIdAttribute(0)]
		public VallaRel.ByteArray Protect(VallaRel.ByteArray userData, VallaRel.ByteArray optionalEntropy, System.Security.Cryptography.DataProtectionScope scope)
		{
			return (byte[])System.Security.Cryptography.ProtectedData.Protect((byte[])userData, (byte[])optionalEntropy, scope); 
		}

		[DispIdAttribute(1)]
		public VallaRel.ByteArray Unprotect(VallaRel.ByteArray encryptedData, VallaRel.ByteArray optionalEntropy, System.Security.Cryptography.DataProtectionScope scope)
		{
			return (byte[])System.Security.Cryptography.ProtectedData.Unprotect((byte[])encryptedData, (byte[])optionalEntropy, scope); 
		}

	}
}
