/*
 * Exposes the framework's two static ApplicationPartition lookups as instance methods. Each one
 * casts the wrapper DirectoryContext to the framework type, calls the static method, and casts the
 * framework result back to the wrapper ApplicationPartition.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
	public class ApplicationPartitionHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public ApplicationPartition GetApplicationPartition(DirectoryContext context)
		{
			return (ApplicationPartition) System.DirectoryServices.ActiveDirectory.ApplicationPartition.GetApplicationPartition((System.DirectoryServices.ActiveDirectory.DirectoryContext) context);
		}
		[System.Runtime.InteropServices.DispId(1)]
		public ApplicationPartition FindByName(DirectoryContext context, string distinguishedName)
		{
			return (ApplicationPartition) System.DirectoryServices.ActiveDirectory.ApplicationPartition.FindByName((System.DirectoryServices.ActiveDirectory.DirectoryContext) context, distinguishedName);
		}
	}
}
