using System.Runtime.InteropServices;
using System.Resources;
using VallaRel.Text;
using VallaRel.Xml;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using VallaRel.Xml.XmlConfiguration;
using VallaRel.Xml.Serialization;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using System.ServiceModel.Channels;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;


namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websockettransportsettings.name_(v=vs.110).aspx">MSDN</a>.</para>
	/// </summary>
	[ComVisible(true), ProgId("VallaRel.ServiceModel.WebSocketTransportSettingsHelper")]
	public class WebSocketTransportSettingsHelper
	{


		/// <summary>
		/// Member of <see cref="WebSocketTransportSettingsHelper" />.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websockettransportsettings.name_(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(0)]
		public string ConnectionOpenedAction
		{
			// These action and header strings are returned as literals, so they must match the
			// framework values exactly for messages to be routed; edit them only together with the
			// framework.
			get { return "http://schemas.microsoft.com/2011/02/session/onopen"; }
		}

		/// <summary>
		/// Member of <see cref="WebSocketTransportSettingsHelper" />.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websockettransportsettings.name_(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(1)]
		public string BinaryMessageReceivedAction
		{
			get { return "http://schemas.microsoft.com/2011/02/websockets/onbinarymessage"; }
		}

		/// <summary>
		/// Member of <see cref="WebSocketTransportSettingsHelper" />.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websockettransportsettings.name_(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(2)]
		public string TextMessageReceivedAction
		{
			get { return "http://schemas.microsoft.com/2011/02/websockets/ontextmessage"; }
		}

		/// <summary>
		/// Member of <see cref="WebSocketTransportSettingsHelper" />.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websockettransportsettings.name_(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(3)]
		public string SoapContentTypeHeader
		{
			// Header names are literals compared as text by the transport, so spelling and case
			// must be kept.
			get { return "soap-content-type"; }
		}

		/// <summary>
		/// Member of <see cref="WebSocketTransportSettingsHelper" />.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websockettransportsettings.name_(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(4)]
		public string BinaryEncoderTransferModeHeader
		{
			get { return "microsoft-binary-transfer-mode"; }
		}
	}
}
