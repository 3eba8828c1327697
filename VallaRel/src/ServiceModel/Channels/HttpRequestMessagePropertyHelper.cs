/*
 * Exposes the static HttpRequestMessageProperty.Name value as an instance property, so a caller
 * needs a helper instance to read it.
 */
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;

using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Runtime.InteropServices;


using VallaRel.Net.Http;

namespace VallaRel.ServiceModel.Channels
{
	public class HttpRequestMessagePropertyHelper
	{
		#region Static

		#region Fields

		[DispId(0)]
		public string Name
		{
			get
			{
				return System.ServiceModel.Channels.HttpRequestMessageProperty.Name;
			}
		}
		
		#endregion

		#endregion
	}
}
