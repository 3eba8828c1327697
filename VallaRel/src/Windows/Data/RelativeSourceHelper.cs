/*
 * Exposes the framework's three static RelativeSource instances as instance properties with
 * DispIds, each converted by a cast to the RelativeSource type used in this namespace.
 */
namespace VallaRel.Windows.Data
{
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Markup;
	using VallaRel.Common;
	using VallaRel.Globalization;
	using VallaRel.Collections;
	using VallaRel.Windows.Threading;
	using VallaRel.Xml;

	public class RelativeSourceHelper
	{
		#region Properties

        [DispId(0)]
		public RelativeSource PreviousData
		{
			get { return (RelativeSource)System.Windows.Data.RelativeSource.PreviousData; }
		}

        [DispId(1)]
		public RelativeSource TemplatedParent
		{
			get { return (RelativeSource)System.Windows.Data.RelativeSource.TemplatedParent; }
		}

        [DispId(2)]
		public RelativeSource Self
		{
			get { return (RelativeSource)System.Windows.Data.RelativeSource.Self; }
		}

		#endregion
    }
}
