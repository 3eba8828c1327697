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
	/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websocketmessageproperty.name_(v=vs.110).aspx">MSDN</a>.</para>
	/// </summary>
	[ComVisible(true), ProgId("VallaRel.ServiceModel.WebSocketMessagePropertyHelper")]
	public class WebSocketMessagePropertyHelper
	{

		/// <summary>
		/// Member of <see cref="WebSocketMessagePropertyHelper" />.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websocketmessageproperty.name_(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(0)]
		public string Name
		{
			// Literal name string, kept in step with the framework property name by hand.
			get { return "WebSocketMessageProperty"; }
		}

	}
}
