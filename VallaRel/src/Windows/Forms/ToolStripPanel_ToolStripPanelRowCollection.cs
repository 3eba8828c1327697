/*
 * Wraps the System collection of rows belonging to a ToolStripPanel and forwards indexing,
 * counting, adding, inserting, searching, removal and copying to it under fixed dispatch ids. Row
 * arguments become System rows through the ToolStripPanelRow wrapper's conversions, and rows read
 * back are wrapped again by those conversions, so lookups act on the underlying rows rather than
 * on wrapper identity. Implicit operators map this wrapper to and from the System collection and
 * ClrObject, with null mapping to null. The As methods expose the same collection under its base
 * and interface views.
 */
using System;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Layout;
using VallaRel.Common;
namespace VallaRel.Windows.Forms
{
	public class ToolStripPanel_ToolStripPanelRowCollection : IClrObject
	{
		/// <summary>
		/// Callers must pass a non-null collection, because the forwarding members dereference it
		/// without a check.
		/// </summary>
		private global::System.Windows.Forms.ToolStripPanel.ToolStripPanelRowCollection _ToolStripPanelRowCollection;
		public ToolStripPanel_ToolStripPanelRowCollection(global::System.Windows.Forms.ToolStripPanel.ToolStripPanelRowCollection toolStripPanel_ToolStripPanelRowCollection)
		{
			_ToolStripPanelRowCollection = toolStripPanel_ToolStripPanelRowCollection;
		}
		/// <summary>
		/// Converts the VallaRel owner panel to the System panel before constructing the collection
		/// for it.
		/// </summary>
		public ToolStripPanel_ToolStripPanelRowCollection(ToolStripPanel owner)
		{
			_ToolStripPanelRowCollection = new global::System.Windows.Forms.ToolStripPanel.ToolStripPanelRowCollection(owner);
		}
		/// <summary>
		/// Also hands the new collection the rows in value, after casting the
		/// ToolStripPanelRowArray to a System row array.
		/// </summary>
		public ToolStripPanel_ToolStripPanelRowCollection(ToolStripPanel owner, ToolStripPanelRowArray value)
		{
			_ToolStripPanelRowCollection = new global::System.Windows.Forms.ToolStripPanel.ToolStripPanelRowCollection(owner, (global::System.Windows.Forms.ToolStripPanelRow[])value);
		}
		/// <summary>
		/// Accepts the collection in its ArrangedElementCollection base view and unwraps it to the
		/// System collection before chaining to the wrapping constructor.
		/// </summary>
		public ToolStripPanel_ToolStripPanelRowCollection(VallaRel.Windows.Forms.Layout.ArrangedElementCollection arrangedelementcollection)
			: this(VallaRel.Common.ClrUtils.UnWrap<global::System.Windows.Forms.ToolStripPanel.ToolStripPanelRowCollection>(arrangedelementcollection))
		{
		}
		public static implicit operator ToolStripPanel_ToolStripPanelRowCollection(global::System.Windows.Forms.ToolStripPanel.ToolStripPanelRowCollection toolStripPanel_ToolStripPanelRowCollection)
		{
			if (toolStripPanel_ToolStripPanelRowCollection != null)
			{
				return new ToolStripPanel_ToolStripPanelRowCollection(toolStripPanel_ToolStripPanelRowCollection);
			}
			return null;
		}
		public static implicit operator global::System.Windows.Forms.ToolStripPanel.ToolStripPanelRowCollection(ToolStripPanel_ToolStripPanelRowCollection toolStripPanel_ToolStripPanelRowCollection)
		{
			if (toolStripPanel_ToolStripPanelRowCollection != null)
			{
				return toolStripPanel_ToolStripPanelRowCollection._ToolStripPanelRowCollection;
			}
			return null;
		}
		/// <summary>
		/// Casts the result of UnwrapObject to the System collection, so a ClrObject holding
		/// another type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator ToolStripPanel_ToolStripPanelRowCollection(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
			{
				return new ToolStripPanel_ToolStripPanelRowCollection((global::System.Windows.Forms.ToolStripPanel.ToolStripPanelRowCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(ToolStripPanel_ToolStripPanelRowCollection toolStripPanel_ToolStripPanelRowCollection)
		{
			if (toolStripPanel_ToolStripPanelRowCollection != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(toolStripPanel_ToolStripPanelRowCollection._ToolStripPanelRowCollection);
			}
			return null;
		}
		/// <summary>
		/// Each read converts the System row through ToolStripPanelRow's implicit operator, so
		/// every call returns a new wrapper, and a null entry comes back as null. For example,
		/// reading this[0] twice gives two distinct wrappers of one row.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public global::VallaRel.Windows.Forms.ToolStripPanelRow this[System.Int32 index]
		{
			get
			{
				return _ToolStripPanelRowCollection[index];
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public global::System.Boolean IsReadOnly
		{
			get
			{
				return _ToolStripPanelRowCollection.IsReadOnly;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public System.Int32 Count
		{
			get
			{
				return _ToolStripPanelRowCollection.Count;
			}
		}
		/// <summary>
		/// The explicit cast uses the row wrapper's conversion to the System row, so a null wrapper
		/// is passed on as null. The returned index is whatever the System Add returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Int32 Add(global::VallaRel.Windows.Forms.ToolStripPanelRow value)
		{
			return _ToolStripPanelRowCollection.Add((global::System.Windows.Forms.ToolStripPanelRow)value);
		}
		[System.Runtime.InteropServices.DispId(4)]
		public void AddRange(global::VallaRel.Windows.Forms.ToolStripPanelRowArray value)
		{
			_ToolStripPanelRowCollection.AddRange((global::System.Windows.Forms.ToolStripPanelRow[])value);
		}
		/// <summary>
		/// Unwraps the other wrapped collection to its System collection through the conversion
		/// above before its rows are added.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void AddRange(global::VallaRel.Windows.Forms.ToolStripPanel_ToolStripPanelRowCollection value)
		{
			_ToolStripPanelRowCollection.AddRange((global::System.Windows.Forms.ToolStripPanel.ToolStripPanelRowCollection)value);
		}
		/// <summary>
		/// Contains, IndexOf and Remove cast to the System row first, so any wrapper of a row finds
		/// it, including one that did not come from this indexer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public global::System.Boolean Contains(global::VallaRel.Windows.Forms.ToolStripPanelRow value)
		{
			return _ToolStripPanelRowCollection.Contains((global::System.Windows.Forms.ToolStripPanelRow)value);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public void Clear()
		{
			_ToolStripPanelRowCollection.Clear();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public System.Int32 IndexOf(global::VallaRel.Windows.Forms.ToolStripPanelRow value)
		{
			return _ToolStripPanelRowCollection.IndexOf((global::System.Windows.Forms.ToolStripPanelRow)value);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public void Insert(System.Int32 index, global::VallaRel.Windows.Forms.ToolStripPanelRow value)
		{
			_ToolStripPanelRowCollection.Insert(index, (global::System.Windows.Forms.ToolStripPanelRow)value);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void Remove(global::VallaRel.Windows.Forms.ToolStripPanelRow value)
		{
			_ToolStripPanelRowCollection.Remove((global::System.Windows.Forms.ToolStripPanelRow)value);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void RemoveAt(System.Int32 index)
		{
			_ToolStripPanelRowCollection.RemoveAt(index);
		}
		/// <summary>
		/// Casts the VallaRel array to a System row array before copying from position index. The
		/// overload taking a plain Array skips that conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void CopyTo(global::VallaRel.Windows.Forms.ToolStripPanelRowArray array, System.Int32 index)
		{
			_ToolStripPanelRowCollection.CopyTo((global::System.Windows.Forms.ToolStripPanelRow[])array, index);
		}
		/// <summary>
		/// Passes the argument through UnwrapObject, so the comparison uses the wrapped
		/// collection's own Equals, and GetHashCode follows the same object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override System.Boolean Equals(System.Object obj)
		{
			return _ToolStripPanelRowCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _ToolStripPanelRowCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override System.Int32 GetHashCode()
		{
			return _ToolStripPanelRowCollection.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public void CopyTo(Array array, System.Int32 index)
		{
			_ToolStripPanelRowCollection.CopyTo((global::System.Array)array, index);
		}
		/// <summary>
		/// Wraps the System enumerator as the VallaRel IEnumerator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public global::VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerator>(_ToolStripPanelRowCollection.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(18)]
		public override System.String ToString()
		{
			return _ToolStripPanelRowCollection.ToString();
		}
		/// <summary>
		/// Returns the same collection viewed as its base class. The methods below give the list,
		/// collection and enumerable interface views.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Windows.Forms.Layout.ArrangedElementCollection AsArrangedElementCollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Layout.ArrangedElementCollection>(_ToolStripPanelRowCollection);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_ToolStripPanelRowCollection);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ToolStripPanelRowCollection);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ToolStripPanelRowCollection);
		}
		/// <summary>
		/// Returns the wrapped collection's runtime type, while GetWrappedType returns this wrapper
		/// class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Type GetType()
		{
			return _ToolStripPanelRowCollection.GetType();
		}
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(25)]
		public object Unwrap()
		{
			return _ToolStripPanelRowCollection;
		}
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ToolStripPanelRowCollection);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripPanelRowCollection);
		}
	}
}
