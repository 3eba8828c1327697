/*
 * Wraps a System.Windows.Forms.TableLayoutColumnStyleCollection so VallaRel code can read and edit
 * the column styles of a table layout. Every member forwards to the one framework collection held
 * in the private field, so edits made here show in the framework object. Items cross the boundary
 * as VallaRel.Windows.Forms.ColumnStyle values and are converted to and from the framework
 * ColumnStyle on each call. Implicit conversions turn null into null, and the As... methods
 * present the collection as its base class or its list interfaces.
 */
namespace VallaRel.Windows.Forms
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Design.Serialization;
	using System.IO.Ports;
	using System.Runtime.InteropServices;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Runtime.Versioning;
	using System.Security.Cryptography;
	using System.Web;
	using System.Windows.Forms;
	using VallaRel.Collections;

	public class TableLayoutColumnStyleCollection : VallaRel.IClrObject
	{
		private System.Windows.Forms.TableLayoutColumnStyleCollection _TableLayoutColumnStyleCollection;

		public TableLayoutColumnStyleCollection(System.Windows.Forms.TableLayoutColumnStyleCollection tableLayoutColumnStyleCollection)
		{
			this._TableLayoutColumnStyleCollection = tableLayoutColumnStyleCollection;
		}

		/// <summary>
		/// Unwraps the framework collection behind a TableLayoutStyleCollection wrapper and reuses
		/// it. The unwrapped object has to be a column-style collection.
		/// </summary>
		public TableLayoutColumnStyleCollection(TableLayoutStyleCollection tablelayoutstylecollection) : this(global::VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.TableLayoutColumnStyleCollection>(tablelayoutstylecollection))
		{ }

		public static implicit operator TableLayoutColumnStyleCollection(System.Windows.Forms.TableLayoutColumnStyleCollection tableLayoutColumnStyleCollection)
		{
			if (!(tableLayoutColumnStyleCollection == null))
			{
				return new TableLayoutColumnStyleCollection(tableLayoutColumnStyleCollection);
			}
			return null;
		}

		public static implicit operator System.Windows.Forms.TableLayoutColumnStyleCollection(TableLayoutColumnStyleCollection tableLayoutColumnStyleCollection)
		{
			if (!(tableLayoutColumnStyleCollection == null))
			{
				return tableLayoutColumnStyleCollection._TableLayoutColumnStyleCollection;
			}
			return null;
		}

		public static implicit operator TableLayoutColumnStyleCollection(VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new TableLayoutColumnStyleCollection((System.Windows.Forms.TableLayoutColumnStyleCollection)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(TableLayoutColumnStyleCollection tableLayoutColumnStyleCollection)
		{
			if (!(tableLayoutColumnStyleCollection == null))
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(tableLayoutColumnStyleCollection._TableLayoutColumnStyleCollection);
			}
			return null;
		}

		/// <summary>
		/// The index is zero-based and the framework collection checks its range. The getter
		/// converts the framework ColumnStyle to the VallaRel type, and the setter converts it
		/// back.
		/// </summary>
		[DispId(0)]
		public VallaRel.Windows.Forms.ColumnStyle this[int index]
		{
			get
			{
				return this._TableLayoutColumnStyleCollection[index];
			}
			set
			{
				this._TableLayoutColumnStyleCollection[index] = value;
			}
		}

		[DispId(1)]
		public int Count
		{
			get
			{
				return this._TableLayoutColumnStyleCollection.Count;
			}
		}

		/// <summary>
		/// Returns the zero-based position where the style was appended. For example, it returns 3
		/// when the collection already held three styles.
		/// </summary>
		[DispId(2)]
		public int Add(VallaRel.Windows.Forms.ColumnStyle columnStyle)
		{
			return this._TableLayoutColumnStyleCollection.Add((System.Windows.Forms.ColumnStyle)columnStyle);
		}

		/// <summary>
		/// Inserting at index 1 of a three-style collection moves the styles that were at 1 and 2
		/// to positions 2 and 3.
		/// </summary>
		[DispId(3)]
		public void Insert(int index, VallaRel.Windows.Forms.ColumnStyle columnStyle)
		{
			this._TableLayoutColumnStyleCollection.Insert(index, (System.Windows.Forms.ColumnStyle)columnStyle);
		}

		[DispId(4)]
		public void Remove(VallaRel.Windows.Forms.ColumnStyle columnStyle)
		{
			this._TableLayoutColumnStyleCollection.Remove((System.Windows.Forms.ColumnStyle)columnStyle);
		}

		/// <summary>
		/// Contains, IndexOf and Remove match on the framework ColumnStyle produced by the cast,
		/// not on the wrapper passed in.
		/// </summary>
		[DispId(5)]
		public bool Contains(VallaRel.Windows.Forms.ColumnStyle columnStyle)
		{
			return this._TableLayoutColumnStyleCollection.Contains((System.Windows.Forms.ColumnStyle)columnStyle);
		}

		/// <summary>
		/// Returns -1 when the style is not in the collection.
		/// </summary>
		[DispId(6)]
		public int IndexOf(VallaRel.Windows.Forms.ColumnStyle columnStyle)
		{
			return this._TableLayoutColumnStyleCollection.IndexOf((System.Windows.Forms.ColumnStyle)columnStyle);
		}

		/// <summary>
		/// This overload takes the base style type. The cast to TableLayoutStyle binds the
		/// framework call to the base-class Add rather than the ColumnStyle overload.
		/// </summary>
		[DispId(7)]
		public int Add(VallaRel.Windows.Forms.TableLayoutStyle style)
		{
			return this._TableLayoutColumnStyleCollection.Add((System.Windows.Forms.TableLayoutStyle)style);
		}

		[DispId(8)]
		public void Clear()
		{
			this._TableLayoutColumnStyleCollection.Clear();
		}

		[DispId(9)]
		public void RemoveAt(int index)
		{
			this._TableLayoutColumnStyleCollection.RemoveAt(index);
		}

		[DispId(10)]
		public override string ToString()
		{
			return this._TableLayoutColumnStyleCollection.ToString();
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			return this._TableLayoutColumnStyleCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._TableLayoutColumnStyleCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return this._TableLayoutColumnStyleCollection.GetHashCode();
		}

		/// <summary>
		/// Hands the field itself to ClrUtils.Wrap, so the result is a base-class view of this same
		/// framework collection.
		/// </summary>
		[DispId(14)]
		public VallaRel.Windows.Forms.TableLayoutStyleCollection AsTableLayoutStyleCollection()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.TableLayoutStyleCollection>(this._TableLayoutColumnStyleCollection);
		}

		[DispId(15)]
		public VallaRel.Collections.IList AsIList()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._TableLayoutColumnStyleCollection);
		}

		[DispId(16)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._TableLayoutColumnStyleCollection);
		}

		[DispId(17)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._TableLayoutColumnStyleCollection);
		}

		[DispId(18)]
		public VallaRel.Type GetType()
		{
			return this._TableLayoutColumnStyleCollection.GetType();
		}

		[DispId(19)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap()
		{
			return this._TableLayoutColumnStyleCollection;
		}

		[DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(this._TableLayoutColumnStyleCollection);
		}

		[DispId(22)]
		public VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(this._TableLayoutColumnStyleCollection);
		}
	}
}
