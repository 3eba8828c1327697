/*
 * Exposes the framework's three static AddressingVersion values as instance properties, each
 * converted to the wrapper AddressingVersion type through an implicit conversion on return.
 */
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.Channels
{
	public class AddressingVersionHelper
	{
		#region Properties

		[DispId(0)]
		public VallaRel.ServiceModel.Channels.AddressingVersion WSAddressingAugust2004
		{
			get { return System.ServiceModel.Channels.AddressingVersion.WSAddressingAugust2004; }
		}

		[DispId(1)]
		public VallaRel.ServiceModel.Channels.AddressingVersion WSAddressing10
		{
			get { return System.ServiceModel.Channels.AddressingVersion.WSAddressing10; }
		}

		[DispId(2)]
		public VallaRel.ServiceModel.Channels.AddressingVersion None
		{
			get { return System.ServiceModel.Channels.AddressingVersion.None; }
		}
		#endregion Properties

	}

}
