/*
 * Assembly-level attribute that stores the ClrRuntimeVersion passed to its constructor and exposes
 * it read-only through RuntimeVersion.
 */
using System;

namespace VallaRel.Common
{
	/// <summary>Specifies that your application use CNClr</summary>
	[global::System.AttributeUsage(global::System.AttributeTargets.Assembly)]
	public class ClrRuntimeVersionTypeAttribute : global::System.Attribute
	{
		private ClrRuntimeVersion m_runtimeVer;
		public ClrRuntimeVersion RuntimeVersion
		{
			get { return m_runtimeVer; }
		}

		public ClrRuntimeVersionTypeAttribute(ClrRuntimeVersion runtimeVer)
		{
			m_runtimeVer = runtimeVer;
		}
	}
}
