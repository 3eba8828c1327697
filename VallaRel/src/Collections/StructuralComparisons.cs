/*
 * Exposes the .NET structural comparer and structural equality comparer, which compare arrays and
 * tuples element by element, each passed through ClrUtils.Wrap.
 */
using System.Runtime.InteropServices;

using System.Collections;

using VallaRel.Common;

namespace VallaRel.Collections
{
	public class StructuralComparisons
	{
		[DispId(0)]
		public IComparer StructuralComparer
		{
			get
			{ return ClrUtils.Wrap<IComparer>(System.Collections.StructuralComparisons.StructuralComparer); }
		}

		[DispId(1)]
		public IEqualityComparer StructuralEqualityComparer
		{
			get
			{ return ClrUtils.Wrap<IEqualityComparer>(System.Collections.StructuralComparisons.StructuralEqualityComparer); }
		}
	}
}
