/*
 * Exposes the framework's MaxAllowedServerInstances constant, the limit meaning as many as
 * resources allow.
 */
using System.IO.Pipes;
using System.Runtime.InteropServices;

namespace VallaRel.IO.Pipes {
	public class NamedPipeServerStreamHelper {
		[DispId(0)]
		public int MaxAllowedServerInstances { get { return System.IO.Pipes.NamedPipeServerStream.MaxAllowedServerInstances; } }
	}
}
