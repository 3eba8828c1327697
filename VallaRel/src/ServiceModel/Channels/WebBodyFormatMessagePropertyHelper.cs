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
	/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.webbodyformatmessageproperty.name_(v=vs.110).aspx">MSDN</a>.</para>
	/// </summary>
	[ComVisible(true), ProgId("VallaRel.ServiceModel.WebBodyFormatMessagePropertyHelper")]
	public class WebBodyFormatMessagePropertyHelper
	{


		/// <summary>
		/// Member of <see cref="WebBodyFormatMessagePropertyHelper" />.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.webbodyformatmessageproperty.name_(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(0)]
		public string Name
		{
			// Fixed name string returned as a literal, so it must be kept equal to the framework
			// property name by hand.
			get { return "WebBodyFormatMessageProperty"; }
		}

	}
}
