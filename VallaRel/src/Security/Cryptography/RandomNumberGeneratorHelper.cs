/*
 * Gives dispatch callers the library's static RandomNumberGenerator factories as instance methods;
 * each library result becomes a wrapper through the implicit conversion operator.
 */
using System;
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
	public class RandomNumberGeneratorHelper
	{
		[DispIdAttribute(0)]
		public VallaRel.Security.Cryptography.RandomNumberGenerator Create()
		{
			return System.Security.Cryptography.RandomNumberGenerator.Create(); 
		}

		[DispIdAttribute(1)]
		public VallaRel.Security.Cryptography.RandomNumberGenerator Create(System.String rngName)
		{
			return System.Security.Cryptography.RandomNumberGenerator.Create(rngName); 
		}

	}
}
