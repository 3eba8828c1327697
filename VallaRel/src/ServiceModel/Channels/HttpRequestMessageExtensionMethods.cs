/*
 * Calls WCF's ToMessage extension for HTTP requests by name, through a ClrObject bound to the
 * framework's static extension class, and returns the resulting Message.
 */
using System.Net.Http;
using System.Net.Http.Headers;

using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Runtime.InteropServices;


using VallaRel.Common;
using VallaRel.Net.Http;

namespace VallaRel.ServiceModel.Channels
{
	public class HttpRequestMessageExtensionMethods
	{
		private ClrObject _Instance;
		
		public HttpRequestMessageExtensionMethods()
		{
			Type type = ClrUtils.GetType("System.ServiceModel.Channels.HttpRequestMessageExtensionMethods", true);
			_Instance = new ClrObject(type, System.IntPtr.Zero);
		}

		#region Methods

		[DispId(0)]
		public Message ToMessage(VallaRel.Net.Http.HttpRequestMessage httpRequestMessage)
		{
			// The one-element type array selects, by parameter type, the overload that takes
			// System.Net.Http.HttpRequestMessage.
			return _Instance.InvokeMethod<Message>("ToMessage", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Net.Http.HttpRequestMessage) }), new object[] { httpRequestMessage });
		}

		#endregion
	}
}
