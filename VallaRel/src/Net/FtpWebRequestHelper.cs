/*
 * Exposes the framework's static FtpWebRequest.DefaultCachePolicy, shared by all FTP requests in
 * the process, casting between wrapper and framework policy types.
 */
using System.Net;
using VallaRel.Common;

namespace VallaRel.Net
{
	public class FtpWebRequestHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Net.Cache.RequestCachePolicy DefaultCachePolicy
		{
			get { return (VallaRel.Net.Cache.RequestCachePolicy)System.Net.FtpWebRequest.DefaultCachePolicy; }
			set { System.Net.FtpWebRequest.DefaultCachePolicy = (System.Net.Cache.RequestCachePolicy)value; }
		}
	}
}
