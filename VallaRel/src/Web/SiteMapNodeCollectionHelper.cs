/*
 * Exposes SiteMapNodeCollection.ReadOnly to COM, converting the wrapper collection to the
 * framework type and back around the call.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SiteMapNodeCollectionHelper
	{
		[DispId(0)]
		public SiteMapNodeCollection ReadOnly(SiteMapNodeCollection collection) { return (SiteMapNodeCollection)(System.Web.SiteMapNodeCollection.ReadOnly((System.Web.SiteMapNodeCollection)collection)); }
	}
}
