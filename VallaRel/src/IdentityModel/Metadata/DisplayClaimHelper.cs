/*
 * Exposes the framework's static DisplayClaim factory as an instance method so dispatch callers
 * can reach it; the implicit conversion wraps the result and passes null through as null.
 */
namespace VallaRel.IdentityModel.Metadata
{
	using System;
	using System.Runtime.InteropServices;
	using VallaRel.Common;

	using System.IdentityModel.Metadata;

	public  class DisplayClaimHelper
	{
		[DispId(0)]
		 public DisplayClaim CreateDisplayClaimFromClaimType(System.String claimType)
		{
			DisplayClaim retVal = (DisplayClaim)System.IdentityModel.Metadata.DisplayClaim.CreateDisplayClaimFromClaimType(claimType);
			return (DisplayClaim)retVal;
		}
	}
}
