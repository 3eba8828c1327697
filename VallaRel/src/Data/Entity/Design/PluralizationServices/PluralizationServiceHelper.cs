/*
 * Creates a framework PluralizationService for the culture cast to
 * System.Globalization.CultureInfo, and returns it cast to the VallaRel PluralizationService type.
 */
using VallaRel.Globalization;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Entity.Design.PluralizationServices
{
	public class PluralizationServiceHelper
	{
		[DispId(0)]
		public PluralizationService CreateService (CultureInfo culture)
		{
			return (PluralizationService)System.Data.Entity.Design.PluralizationServices.PluralizationService.CreateService((System.Globalization.CultureInfo)culture);
		}
	}

}
