/*
 * Wraps a System.Web.UI.IHierarchicalEnumerable for COM callers, forwarding calls to the held
 * instance and wrapping the results through ClrUtils. Implicit operators convert to and from
 * ClrObject, with null mapping to null. The internal AsObject property gives other code in the
 * assembly the framework instance directly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class IHierarchicalEnumerable : IClrObject
	{
		private System.Web.UI.IHierarchicalEnumerable _IHierarchicalEnumerable;

		public IHierarchicalEnumerable(System.Web.UI.IHierarchicalEnumerable iHierarchicalEnumerable)
		{
			_IHierarchicalEnumerable = iHierarchicalEnumerable;
		}
		public static implicit operator IHierarchicalEnumerable(ClrObject rObject)
		{
			// An unwrapped object that does not implement the framework interface makes the cast
			// throw InvalidCastException.
			return (rObject == null) ? null : new IHierarchicalEnumerable((System.Web.UI.IHierarchicalEnumerable)(ClrUtils.UnwrapObject(rObject)));
		}
		public static implicit operator ClrObject(IHierarchicalEnumerable iHierarchicalEnumerable)
		{
			return (iHierarchicalEnumerable == null) ? null : ClrUtils.AsClrObject(iHierarchicalEnumerable._IHierarchicalEnumerable);
		}

		internal System.Web.UI.IHierarchicalEnumerable AsObject { get { return _IHierarchicalEnumerable; } }


		// Methods

		[DispId(0)]
		public IHierarchyData GetHierarchyData(Object enumeratedItem)
		{
			// The item goes through ClrUtils.UnwrapObject before the lookup, and the framework
			// result is wrapped as IHierarchyData.
			return ClrUtils.Wrap<IHierarchyData>(_IHierarchicalEnumerable.GetHierarchyData(ClrUtils.UnwrapObject(enumeratedItem)));
		}
		[DispId(1)]
		public IHierarchyData GetHierarchyData(ClrObject enumeratedItem)
		{
			// Same body as the Object overload, but COM sees it under its own DispId.
			return ClrUtils.Wrap<IHierarchyData>(_IHierarchicalEnumerable.GetHierarchyData(ClrUtils.UnwrapObject(enumeratedItem)));
		}

		// Converters

		[DispId(2)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			// The framework interface extends System.Collections.IEnumerable, so the held instance
			// can be wrapped as the enumerable wrapper without conversion.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>((System.Web.UI.IHierarchicalEnumerable)_IHierarchicalEnumerable);
		}

		// Object
		[DispId(3)]
		public new Type GetType()
		{
			return _IHierarchicalEnumerable.GetType();
		}

		// IClrObject
		[DispId(4)]
		public Type GetWrappedType() { return base.GetType(); }
		[DispId(5)]
		public Object Unwrap() { return _IHierarchicalEnumerable; }
		[DispId(6)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_IHierarchicalEnumerable); }
		[DispId(7)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IHierarchicalEnumerable); }
	}
}
