/*
 * Exposes three fixed key-type URI strings (symmetric, asymmetric and bearer) as instance
 * properties so dispatch callers can read them; each getter returns the same literal on every
 * call.
 */
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{	
	public class KeyTypes
	{		
		[DispId(0)]
		public string Symmetric
		{
			get
			{
				return "http://schemas.microsoft.com/idfx/keytype/symmetric";
			}
		}
		
		[DispId(1)]
		public string Asymmetric
		{
			get
			{
				return "http://schemas.microsoft.com/idfx/keytype/asymmetric";
			}
		}
		
		[DispId(2)]
		public string Bearer
		{
			get
			{
				return "http://schemas.microsoft.com/idfx/keytype/bearer";
			}
		}
	}
}
