/*
 * Gives COM clients a way to obtain the machine's IP global properties. Its single method calls
 * the framework's static factory and casts the result into this library's IPGlobalProperties type.
 */
namespace VallaRel.Net.NetworkInformation
{
	using VallaRel;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using VallaRel.Data;
	using VallaRel.Threading;
	using VallaRel.Threading.Tasks;

	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[ProgId("Cool.ClrLibrary.Net.NetworkInformation.IPGlobalPropertiesHelper")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class IPGlobalPropertiesHelper
	{
		[DispId(0)]
		public IPGlobalProperties GetIPGlobalProperties()
		{
			return ((IPGlobalProperties)(System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties()));
		}
	}
}
