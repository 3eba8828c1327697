/*
 * Exposes the framework's static DesigntimeLicenseContextSerializer.Serialize as an instance
 * method, so dispatch callers can write a license context to a stream under a key.
 */
using VallaRel.Common;
namespace VallaRel.ComponentModel.Design
{
	public class DesigntimeLicenseContextSerializerHelper
	{
		#region Methods
		[System.Runtime.InteropServices.DispId(0)]
		public void Serialize(VallaRel.IO.Stream o, string cryptoKey, DesigntimeLicenseContext context)
		{
			System.ComponentModel.Design.DesigntimeLicenseContextSerializer.Serialize(o, cryptoKey, context);
		}
		#endregion
	}
}
