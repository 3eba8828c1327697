/*
 * Wraps a Microsoft.VisualBasic ApplicationBase so it can be passed around as an IClrObject. It
 * holds one reference and converts implicitly between the wrapper, the library object and
 * ClrObject. Null maps to null in every direction, and each conversion out of the library object
 * or a ClrObject builds a new wrapper around the same reference.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.ApplicationServices
{
	public partial class ApplicationBase : IClrObject
	{
		/// <summary>
		/// The wrapped library object; every member in the other part of this class forwards to it.
		/// </summary>
		private Microsoft.VisualBasic.ApplicationServices.ApplicationBase _ApplicationBase;

		/// <summary>
		/// Stores the reference as given with no null check; a null here makes each later forwarded
		/// call throw NullReferenceException.
		/// </summary>
		public ApplicationBase(Microsoft.VisualBasic.ApplicationServices.ApplicationBase applicationBase)
		{
			_ApplicationBase = applicationBase;
		}

		public ApplicationBase()
		{
			_ApplicationBase = new Microsoft.VisualBasic.ApplicationServices.ApplicationBase();
		}


		public static implicit operator ApplicationBase(Microsoft.VisualBasic.ApplicationServices.ApplicationBase applicationBase)
		{
			if (null != applicationBase)
				return new ApplicationBase(applicationBase);
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.ApplicationServices.ApplicationBase(ApplicationBase applicationBase)
		{
			if (null != applicationBase)
				return applicationBase._ApplicationBase;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast to the library ApplicationBase, so a ClrObject holding
		/// anything else fails at run time here.
		/// </summary>
		public static implicit operator ApplicationBase(ClrObject rObject)
		{
			if (null != rObject)
				return new ApplicationBase((Microsoft.VisualBasic.ApplicationServices.ApplicationBase)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(ApplicationBase applicationBase)
		{
			if (null != applicationBase)
				return ClrUtils.AsClrObject(applicationBase._ApplicationBase);
			return null;
		}

	}
}
