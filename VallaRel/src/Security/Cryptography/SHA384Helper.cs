/*
 * Creates framework SHA-384 hash objects and casts them to the SHA384 return type.
 */
using System.IO;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography 
{ 
	public class SHA384Helper 
	{
		[DispId(0)]
		public SHA384 Create()
		{
			 return (SHA384) System.Security.Cryptography.SHA384.Create();
		}
		/// <summary>
		/// The framework returns null for an unrecognized name.
		/// </summary>
		[DispId(1)]
		public SHA384 Create(string hashName)
		{
			 return (SHA384) System.Security.Cryptography.SHA384.Create(hashName);
		}
	}
}
