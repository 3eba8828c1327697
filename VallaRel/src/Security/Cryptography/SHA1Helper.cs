/*
 * Gives COM clients SHA1 factory calls: each call has the library create a SHA1 object, by default
 * or by name, and casts it to the SHA1 wrapper.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
	[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public   class SHA1Helper
	{
		[DispId(0)]
		public SHA1 Create()
		{
			return (SHA1)System.Security.Cryptography.SHA1.Create();
		}
		
		[DispId(1)]
		public SHA1 Create(string hashName)
		{
			return (SHA1)System.Security.Cryptography.SHA1.Create(hashName);
		}
	}
}
