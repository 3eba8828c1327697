/*
 * Wraps a Microsoft.VisualBasic StaticLocalInitFlag, the library object carrying a short State, as
 * an IClrObject. Implicit conversions move between the wrapper, the library object and ClrObject.
 * Null converts to null, and each inbound conversion allocates a new wrapper around the same
 * reference.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public partial class StaticLocalInitFlag : IClrObject
	{
		/// <summary>
		/// A shared reference rather than a copy, so a State write through any wrapper of the same
		/// library object is seen by every other one.
		/// </summary>
		private Microsoft.VisualBasic.CompilerServices.StaticLocalInitFlag _StaticLocalInitFlag;

		public StaticLocalInitFlag(Microsoft.VisualBasic.CompilerServices.StaticLocalInitFlag staticLocalInitFlag)
		{
			_StaticLocalInitFlag = staticLocalInitFlag;
		}

		public StaticLocalInitFlag()
		{
			// A parameterless wrapper starts from a new library flag, not from any existing one.
			_StaticLocalInitFlag = new Microsoft.VisualBasic.CompilerServices.StaticLocalInitFlag();
		}


		public static implicit operator StaticLocalInitFlag(Microsoft.VisualBasic.CompilerServices.StaticLocalInitFlag staticLocalInitFlag)
		{
			if (null != staticLocalInitFlag)
				return new StaticLocalInitFlag(staticLocalInitFlag);
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.CompilerServices.StaticLocalInitFlag(StaticLocalInitFlag staticLocalInitFlag)
		{
			if (null != staticLocalInitFlag)
				return staticLocalInitFlag._StaticLocalInitFlag;
			return null;
		}

		public static implicit operator StaticLocalInitFlag(ClrObject rObject)
		{
			// Fails at run time when the unwrapped object is not a StaticLocalInitFlag.
			if (null != rObject)
				return new StaticLocalInitFlag((Microsoft.VisualBasic.CompilerServices.StaticLocalInitFlag)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(StaticLocalInitFlag staticLocalInitFlag)
		{
			if (null != staticLocalInitFlag)
				return ClrUtils.AsClrObject(staticLocalInitFlag._StaticLocalInitFlag);
			return null;
		}

	}
}
