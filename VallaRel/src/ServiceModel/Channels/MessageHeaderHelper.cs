/*
 * Lets callers that bind through dispatch IDs call WCF's MessageHeader.CreateHeader overloads.
 * Each method passes its value through ClrUtils.UnwrapObject and forwards the name, namespace and
 * the other arguments unchanged to the static
 * System.ServiceModel.Channels.MessageHeader.CreateHeader of the same shape. The methods come in
 * pairs that differ only in whether the value is typed object or ClrObject, so a caller holding
 * either kind has its own entry point. The class has no fields, so the methods share no state and
 * need no call order.
 */
using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.ServiceModel.Channels
{
	public class MessageHeaderHelper
	{

		#region Methods

		/// <summary>
		/// DispIds run from 0000 to 0015 in declaration order, one per overload. A late-bound
		/// caller picks an overload by this number, so renumbering or reordering changes which
		/// method existing callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000)]
		public MessageHeader CreateHeader(string name, string ns, object value)
		{
		   // No serializer is passed, so WCF writes whatever UnwrapObject returns with its default
		   // serializer.
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Same unwrap-and-forward path as the overload above. The separate ClrObject parameter
		/// type gives callers that hold a ClrObject their own DispId.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0001)]
		public MessageHeader CreateHeader(string name, string ns, ClrObject value)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(0002)]
		public MessageHeader CreateHeader(string name, string ns, object value, bool mustUnderstand)
		{
		   // mustUnderstand is forwarded as given; per SOAP, a receiver that cannot process a
		   // header marked this way must fault.
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), mustUnderstand);
		}

		[System.Runtime.InteropServices.DispId(0003)]
		public MessageHeader CreateHeader(string name, string ns, ClrObject value, bool mustUnderstand)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), mustUnderstand);
		}

		[System.Runtime.InteropServices.DispId(0004)]
		public MessageHeader CreateHeader(string name, string ns, object value, bool mustUnderstand, string actor)
		{
		   // actor names the SOAP role the header targets; it is passed with no check here, so
		   // null or empty values reach WCF as given.
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), mustUnderstand, actor);
		}

		[System.Runtime.InteropServices.DispId(0005)]
		public MessageHeader CreateHeader(string name, string ns, ClrObject value, bool mustUnderstand, string actor)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), mustUnderstand, actor);
		}

		[System.Runtime.InteropServices.DispId(0006)]
		public MessageHeader CreateHeader(string name, string ns, object value, bool mustUnderstand, string actor, bool relay)
		{
		   // relay is forwarded as given; it controls whether an intermediary that does not
		   // process the header passes it on.
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), mustUnderstand, actor, relay);
		}

		[System.Runtime.InteropServices.DispId(0007)]
		public MessageHeader CreateHeader(string name, string ns, ClrObject value, bool mustUnderstand, string actor, bool relay)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), mustUnderstand, actor, relay);
		}

		[System.Runtime.InteropServices.DispId(0008)]
		public MessageHeader CreateHeader(string name, string ns, object value, XmlObjectSerializer serializer)
		{
		   // From here on, the supplied serializer takes the place of WCF's default for writing
		   // the unwrapped value. It is handed over unchanged.
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), serializer);
		}

		[System.Runtime.InteropServices.DispId(0009)]
		public MessageHeader CreateHeader(string name, string ns, ClrObject value, XmlObjectSerializer serializer)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), serializer);
		}

		[System.Runtime.InteropServices.DispId(0010)]
		public MessageHeader CreateHeader(string name, string ns, object value, XmlObjectSerializer serializer, bool mustUnderstand)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), serializer, mustUnderstand);
		}

		[System.Runtime.InteropServices.DispId(0011)]
		public MessageHeader CreateHeader(string name, string ns, ClrObject value, XmlObjectSerializer serializer, bool mustUnderstand)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), serializer, mustUnderstand);
		}

		[System.Runtime.InteropServices.DispId(0012)]
		public MessageHeader CreateHeader(string name, string ns, object value, XmlObjectSerializer serializer, bool mustUnderstand, string actor)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), serializer, mustUnderstand, actor);
		}

		[System.Runtime.InteropServices.DispId(0013)]
		public MessageHeader CreateHeader(string name, string ns, ClrObject value, XmlObjectSerializer serializer, bool mustUnderstand, string actor)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), serializer, mustUnderstand, actor);
		}

		[System.Runtime.InteropServices.DispId(0014)]
		public MessageHeader CreateHeader(string name, string ns, object value, XmlObjectSerializer serializer, bool mustUnderstand, string actor, bool relay)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), serializer, mustUnderstand, actor, relay);
		}

		/// <summary>
		/// This is the widest overload, with every option WCF's CreateHeader accepts, and it holds
		/// the highest DispId in the class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0015)]
		public MessageHeader CreateHeader(string name, string ns, ClrObject value, XmlObjectSerializer serializer, bool mustUnderstand, string actor, bool relay)
		{
		   return System.ServiceModel.Channels.MessageHeader.CreateHeader(name, ns, ClrUtils.UnwrapObject(value), serializer, mustUnderstand, actor, relay);
		}
		#endregion // Methods
	}
}
