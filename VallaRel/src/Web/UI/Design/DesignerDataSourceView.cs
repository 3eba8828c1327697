/*
 * Wraps a runtime designer data source view for host access, forwarding its capability flags, name
 * and schema to the wrapped view. Conversions to and from the runtime view and ClrObject map null
 * to null. GetDesignTimeData wraps the runtime rows in the host IEnumerable wrapper. Equality,
 * hash and type members follow the runtime object, as in the data source designer wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
	public class DesignerDataSourceView : IClrObject
	{
		/// <summary>
		/// The wrapped runtime view. Members dereference it without a check, so it must be non-null
		/// before use.
		/// </summary>
		private global::System.Web.UI.Design.DesignerDataSourceView _DesignerDataSourceView;

		public DesignerDataSourceView(global::System.Web.UI.Design.DesignerDataSourceView designerDataSourceView)
		{
			_DesignerDataSourceView = designerDataSourceView;
		}

		public static implicit operator DesignerDataSourceView(global::System.Web.UI.Design.DesignerDataSourceView designerDataSourceView)
		{
			if (designerDataSourceView != null)
			{
				return new DesignerDataSourceView(designerDataSourceView);
			}
			return null;
		}

		public static implicit operator global::System.Web.UI.Design.DesignerDataSourceView(DesignerDataSourceView designerDataSourceView)
		{
			return designerDataSourceView?._DesignerDataSourceView;
		}
		public static implicit operator DesignerDataSourceView(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped object is not a runtime
				// DesignerDataSourceView.
				return new DesignerDataSourceView((global::System.Web.UI.Design.DesignerDataSourceView)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DesignerDataSourceView designerDataSourceView)
		{
			if (designerDataSourceView != null)
			{
				return ClrUtils.AsClrObject(designerDataSourceView._DesignerDataSourceView);
			}
			return null;
		}

		[DispId(0)]
		public bool CanDelete => _DesignerDataSourceView.CanDelete;

		[DispId(1)]
		public bool CanInsert => _DesignerDataSourceView.CanInsert;

		[DispId(2)]
		public bool CanPage => _DesignerDataSourceView.CanPage;

		[DispId(3)]
		public bool CanRetrieveTotalRowCount => _DesignerDataSourceView.CanRetrieveTotalRowCount;

		[DispId(4)]
		public bool CanSort => _DesignerDataSourceView.CanSort;

		[DispId(5)]
		public bool CanUpdate => _DesignerDataSourceView.CanUpdate;

		/// <summary>
		/// Wrapped with Wrap, so callers get the IDataSourceDesigner wrapper, not the
		/// DataSourceDesigner class.
		/// </summary>
		[DispId(6)]
		public IDataSourceDesigner DataSourceDesigner => _DesignerDataSourceView.DataSourceDesigner.Wrap<IDataSourceDesigner>();

		[DispId(7)]
		public string Name => _DesignerDataSourceView.Name;

		[DispId(8)]
		public IDataSourceViewSchema Schema => _DesignerDataSourceView.Schema.Wrap<IDataSourceViewSchema>();

		/// <summary>
		/// minimumRows passes straight through and the runtime view sets isSampleData; each call
		/// wraps the returned rows in a new IEnumerable.
		/// </summary>
		[DispId(9)]
		public IEnumerable GetDesignTimeData(int minimumRows, out bool isSampleData)
		{
			return new IEnumerable(_DesignerDataSourceView.GetDesignTimeData(minimumRows, out isSampleData));
		}

		[DispId(10)]
		public override string ToString()
		{
			return _DesignerDataSourceView.ToString();
		}

		/// <summary>
		/// Both Equals overloads unwrap obj first, so the result follows the runtime view's own
		/// equality.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _DesignerDataSourceView.Equals(obj.UnwrapObject());
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _DesignerDataSourceView.Equals(obj.UnwrapObject());
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _DesignerDataSourceView.GetHashCode();
		}

		/// <summary>
		/// Returns the runtime view's type; GetWrappedType returns this wrapper class's type.
		/// </summary>
		[DispId(14)]
		public Type GetType()
		{
			return _DesignerDataSourceView.GetType();
		}

		[DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(16)]
		public object Unwrap()
		{
			return _DesignerDataSourceView;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DesignerDataSourceView);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DesignerDataSourceView);
		}
	}
}
