using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Policy;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Exposes static AssemblyName helpers as instance methods that COM and script clients can
	/// call.
	/// </summary>
	public class AssemblyNameHelper
	{
		/// <summary>
		/// Reads the assembly identity from the file's metadata.
		/// </summary>
		[DispId(0)]
		public AssemblyName GetAssemblyName(string assemblyFile)
		{
			return System.Reflection.AssemblyName.GetAssemblyName(assemblyFile);
		}

		/// <summary>
		/// Forwards to AssemblyName.ReferenceMatchesDefinition.
		/// </summary>
		[DispId(1)]
		public bool ReferenceMatchesDefinition(AssemblyName reference, AssemblyName definition)
		{
			return System.Reflection.AssemblyName.ReferenceMatchesDefinition(reference, definition);
		}
	}
}
