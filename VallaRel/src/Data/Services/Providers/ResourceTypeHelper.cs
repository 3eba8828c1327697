/*
 * Exposes the framework's static ResourceType.GetPrimitiveResourceType as an instance method,
 * converting the given type to System.Type before the call.
 */
namespace VallaRel.Data.Services.Providers
{
	using System.Data.Services;
	using System.Data.Services.Providers;
	using System.Runtime.InteropServices;
	using VallaRel.Common;
	using VallaRel.Runtime.InteropServices;

    public class ResourceTypeHelper
    {
        [DispId(0)]
        public ResourceType GetPrimitiveResourceType (Type type)
        {
            return System.Data.Services.Providers.ResourceType.GetPrimitiveResourceType((System.Type)type);
        }
	}
}
