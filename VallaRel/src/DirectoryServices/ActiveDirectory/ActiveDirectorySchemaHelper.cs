/*
 * Exposes two framework schema lookups, one for a given directory context and one without
 * arguments. Each converts its arguments and results between VallaRel types and framework types.
 */
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ActiveDirectorySchemaHelper
    {
[DispId(0)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchema GetSchema(VallaRel.DirectoryServices.ActiveDirectory.DirectoryContext context)
        {
            // Converts the context to the framework DirectoryContext before the call.
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchema)(global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema.GetSchema((global::System.DirectoryServices.ActiveDirectory.DirectoryContext)context));
        }
        
[DispId(1)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchema GetCurrentSchema()
        {
            // Takes no arguments, and the result is converted to the VallaRel schema type.
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchema)(global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySchema.GetCurrentSchema());
        }
        
        
    }
}
