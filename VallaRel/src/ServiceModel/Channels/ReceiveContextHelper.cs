/*
 * Makes the static members of WCF's ReceiveContext available as instance members, because a
 * dispatch host calls members on an object. TryGet looks for the receive context on a message or
 * on its property collection, and hands it back wrapped.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Channels
{
	public class ReceiveContextHelper
	{
		[DispId(0)]
		public string Name
		{
			get
			{
				return System.ServiceModel.Channels.ReceiveContext.Name;
			}
		}

		[DispId(1)]
		public bool TryGet(Message message, out ReceiveContext property)
		{
			property = null;
			System.ServiceModel.Channels.ReceiveContext _property = null;
			bool r = System.ServiceModel.Channels.ReceiveContext.TryGet((System.ServiceModel.Channels.Message)message, out _property);
			// When the lookup fails, _property stays null and the implicit conversion turns it
			// into a null wrapper, so property is null whenever the result is false.
			property = (ReceiveContext)_property;
			return r;
		}

		[DispId(2)]
		public bool TryGet(MessageProperties properties, out ReceiveContext property)
		{
			property = null;
			System.ServiceModel.Channels.ReceiveContext _property = null;
			bool r = System.ServiceModel.Channels.ReceiveContext.TryGet((System.ServiceModel.Channels.MessageProperties)properties, out _property);
			property = (ReceiveContext)_property;
			return r;
		}
	}
}
