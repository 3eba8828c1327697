/*
 * Looks up the configuration set for a directory context by casting the context to the framework
 * type, calling the framework lookup and casting the result back.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
	public class ConfigurationSetHelper
	{			
        [DispId(0)]
        public ConfigurationSet GetConfigurationSet( DirectoryContext context )
		{
			return (ConfigurationSet)System.DirectoryServices.ActiveDirectory.ConfigurationSet.GetConfigurationSet( (System.DirectoryServices.ActiveDirectory.DirectoryContext)context );
		}
    }
}
