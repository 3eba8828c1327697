using System;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Net {
	/// <summary>
	/// These are fixed literals that match the System.Net.CookieContainer defaults. They are not
	/// read from that class, so changing one here has no effect on a container.
	/// </summary>
	public class CookieContainerHelper
	{
		/// <summary>
		///		Max size of cookie jar, 300 per RFC 2109. Return
		/// System.Net.CookieContainer.DefaultCookieLimit.
		/// </summary>
		[DispId(0)]
		public Int32 DefaultCookieLimit
		{
			get { return 300;}
		}

		/// <summary>
		///		Max cookies per hostname. Return
		/// System.Net.CookieContainer.DefaultPerDomainCookieLimit.
		/// </summary>
		[DispId(1)]
		public Int32 DefaultPerDomainCookieLimit
		{
			get { return 20; }
		}

		/// <summary>
		///		Max length of an individual cookie, 4096 per RFC 2965. Return System.Net.CookieContainer.DefaultCookieLengthLimit.
		/// </summary>
		[DispId(2)]
		public Int32 DefaultCookieLengthLimit
		{
			get { return 4096; }
		}
	}
}
