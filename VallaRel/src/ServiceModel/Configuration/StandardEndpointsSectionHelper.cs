using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Static section lookup offered as an instance method, so callers need an instance to reach
	/// it.
	/// </summary>
	public class StandardEndpointsSectionHelper
	{
		/// <summary>Gets an instance of the <see cref="T:System.ServiceModel.Configuration.StandardEndpointsSection"></see> class from the <see cref="T:VallaRel.Configuration.Configuration"></see> object.</summary>
		[System.Runtime.InteropServices.DispId(0)]
		public StandardEndpointsSection GetSection(VallaRel.Configuration.Configuration config)
		{
			// The section is read from the given configuration; a null config is passed straight
			// to the framework.
			return (StandardEndpointsSection)System.ServiceModel.Configuration.StandardEndpointsSection.GetSection((System.Configuration.Configuration)config);
		}
	}
}
