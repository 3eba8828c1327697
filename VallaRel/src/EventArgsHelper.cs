using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
	/// <summary>
	/// Provides access to the value to use with events that do not have event data.
	/// </summary>
	[Guid("7E20BC38-B5B4-4e81-B213-F7DA84D14C2D")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("VallaRel.EventArgsHelper")]
	public class EventArgsHelper
	{
		[DispId(0)]
		public EventArgs Empty
		{
			// Always the shared runtime instance, so every caller receives the same object.
			get { return System.EventArgs.Empty; }
		}
	}
}
