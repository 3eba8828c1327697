/*
 * Forwards to the library's static ProtectedMemory calls, which encrypt or decrypt the array in
 * place and return nothing. The array length must be a multiple of 16, and Unprotect needs the
 * scope that Protect used.
 */
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
	public class ProtectedMemory
	{
		[DispIdAttribute(0)]
		public void Protect(VallaRel.ByteArray userData, System.Security.Cryptography.MemoryProtectionScope scope)
		{
			System.Security.Cryptography.ProtectedMemory.Protect((byte[])userData, scope); 
		}

		[DispIdAttribute(1)]
		public void Unprotect(VallaRel.ByteArray encryptedData, System.Security.Cryptography.MemoryProtectionScope scope)
		{
			System.Security.Cryptography.ProtectedMemory.Unprotect((byte[])encryptedData, scope); 
		}

	}
}
