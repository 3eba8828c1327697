/*
 * Converts a VallaRel response wrapper to its framework response, with null staying null, and then
 * calls WCF's static ToMessage extension on it directly.
 */
using System.Net.Http;
using System.Net.Http.Headers;

using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Runtime.InteropServices;


using VallaRel.Net.Http;

namespace VallaRel.ServiceModel.Channels
{
	public class HttpResponseMessageExtensionMethods
	{
		#region Methods

		[DispId(0)]
		public Message ToMessage(VallaRel.Net.Http.HttpResponseMessage httpResponseMessage)
		{
			return System.ServiceModel.Channels.HttpResponseMessageExtensionMethods.ToMessage((System.Net.Http.HttpResponseMessage)httpResponseMessage);
		}

		#endregion
	}
}
