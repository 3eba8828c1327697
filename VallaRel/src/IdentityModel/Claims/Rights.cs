/*
 * Exposes the framework's static Rights strings as instance properties, so callers need a Rights
 * object to read them.
 */
using System;

namespace VallaRel.IdentityModel.Claims
{
	public class Rights
	{
		[System.Runtime.InteropServices.DispId(0)]
		public String Identity
		{
			get { return System.IdentityModel.Claims.Rights.Identity; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public String PossessProperty
		{
			get { return System.IdentityModel.Claims.Rights.PossessProperty; }
		}
	}
}
