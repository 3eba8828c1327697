using VallaRel.Common;

using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public partial class StaticLocalInitFlag
	{
	}
}
