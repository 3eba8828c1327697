/*
 * Wraps two Windows Forms objects, a ToolStripItemCollection and a LayoutSettings, so other
 * VallaRel code can use them through the IClrObject surface. Each wrapper holds one private
 * reference to the Windows Forms instance and forwards every member to it, converting arguments
 * and results between VallaRel and Windows Forms types on the way. Implicit conversions run in
 * both directions, to and from the raw type and ClrObject, and all of them map null to null.
 * Nothing is cached, so changes made through the wrapper or through the unwrapped object are seen
 * by both.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms.Layout;

namespace VallaRel.Windows.Forms {
	public class ToolStripItemCollection : IClrObject
	{
	/// <summary>
	/// The only state. The constructor below does not check it for null; the implicit conversions
	/// are the paths that turn a null input into a null wrapper instead.
	/// </summary>
	private System.Windows.Forms.ToolStripItemCollection _ToolStripItemCollection;
		public ToolStripItemCollection(
			System.Windows.Forms.ToolStripItemCollection toolStripItemCollection)
		{
		_ToolStripItemCollection = toolStripItemCollection;
		}

		/// <summary>
		/// Builds a new Windows Forms collection owned by owner and filled from value, using
		/// explicit casts of the VallaRel ToolStrip and array types to their Windows Forms
		/// counterparts.
		/// </summary>
		public ToolStripItemCollection(
			ToolStrip owner,
			ToolStripItemArray value)
			: this(
				new System.Windows.Forms.ToolStripItemCollection(
					(System.Windows.Forms.ToolStrip)owner,
					(System.Windows.Forms.ToolStripItem[])value))
		{
		}

		public ToolStripItemCollection(
			ArrangedElementCollection arrangedelementcollection)
			: this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripItemCollection>(arrangedelementcollection))
		{
		}

		/// <summary>
		/// Returns null for null, so this conversion never produces a wrapper around nothing.
		/// </summary>
		public static implicit operator ToolStripItemCollection(
			System.Windows.Forms.ToolStripItemCollection toolStripItemCollection)
		{
		if (toolStripItemCollection != null)
			{
			return new ToolStripItemCollection(toolStripItemCollection);
			}
		return null;
		}

		public static implicit operator System.Windows.Forms.ToolStripItemCollection(
			ToolStripItemCollection toolStripItemCollection)
		{
		if (toolStripItemCollection != null)
			{
			return toolStripItemCollection._ToolStripItemCollection;
			}
		return null;
		}

		/// <summary>
		/// The unwrapped object is cast directly, so an object that is not a
		/// ToolStripItemCollection throws InvalidCastException here.
		/// </summary>
		public static implicit operator ToolStripItemCollection(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ToolStripItemCollection((System.Windows.Forms.ToolStripItemCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

		public static implicit operator ClrObject(ToolStripItemCollection toolStripItemCollection)
		{
			if (toolStripItemCollection != null)
			{
				return ClrUtils.AsClrObject(toolStripItemCollection._ToolStripItemCollection);
            }
            return null;
        }

		/// <summary>
		/// The DispId values run from 0 through 36 without gaps, one per member. A new member
		/// should take the next free number so existing ids keep their meaning for dispatch
		/// callers.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public ToolStripItem this[int index]
		{
			get {return _ToolStripItemCollection[index];}
		}

		[global::System.Runtime.InteropServices.DispId(1)]
		public ToolStripItem this[string key]
		{
			// Windows Forms returns null when no item matches the key rather than throwing.
			get {return _ToolStripItemCollection[key];}
		}

		[global::System.Runtime.InteropServices.DispId(2)]
		public bool IsReadOnly
		{get {return _ToolStripItemCollection.IsReadOnly;}}

		[global::System.Runtime.InteropServices.DispId(3)]
		public int Count
		{get {return _ToolStripItemCollection.Count;}}

		[global::System.Runtime.InteropServices.DispId(4)]
		public ToolStripItem Add(string text)
		{
		return _ToolStripItemCollection.Add(text);
		}

		[global::System.Runtime.InteropServices.DispId(5)]
		public ToolStripItem Add(Image image)
		{
		return _ToolStripItemCollection.Add((System.Drawing.Image)image);
		}

		[global::System.Runtime.InteropServices.DispId(6)]
		public ToolStripItem Add(string text, Image image)
		{
		return _ToolStripItemCollection.Add(text, (System.Drawing.Image)image);
		}

		[global::System.Runtime.InteropServices.DispId(7)]
		public ToolStripItem Add(string text, Image image, EventHandler onClick)
		{
			// The lambda adapts onClick to the System.EventHandler delegate that the Windows Forms
			// Add expects. onClick is captured and called only when the item is clicked, so it is
			// not checked here.
			return _ToolStripItemCollection.Add(text, (System.Drawing.Image)image, delegate(object sender, System.EventArgs e) {onClick(sender, e);});
		}

		[global::System.Runtime.InteropServices.DispId(8)]
		public global::System.Int32 Add(ToolStripItem value)
		{
		// Returns the position at which the item was added.
		return _ToolStripItemCollection.Add(value);
		}

		[global::System.Runtime.InteropServices.DispId(9)]
		public void AddRange(ToolStripItemArray toolStripItems)
		{
		_ToolStripItemCollection.AddRange(toolStripItems);
		}

		[global::System.Runtime.InteropServices.DispId(10)]
		public void AddRange(ToolStripItemCollection toolStripItems)
		{
		// The argument goes through the implicit conversion to the Windows Forms collection
		// defined above, so null stays null.
		_ToolStripItemCollection.AddRange(toolStripItems);
		}

		[global::System.Runtime.InteropServices.DispId(11)]
		public global::System.Boolean Contains(ToolStripItem value)
		{
		return _ToolStripItemCollection.Contains(value);
		}

		[global::System.Runtime.InteropServices.DispId(12)]
		public void Clear()
		{
		_ToolStripItemCollection.Clear();
		}

		[global::System.Runtime.InteropServices.DispId(13)]
		public global::System.Boolean ContainsKey(string key)
		{
		return _ToolStripItemCollection.ContainsKey(key);
		}

		[global::System.Runtime.InteropServices.DispId(14)]
		public ToolStripItemArray Find(string key, global::System.Boolean searchAllChildren)
		{
		// With searchAllChildren set, the search also covers the drop-down items of child items.
		// The result array is converted back to ToolStripItemArray.
		return _ToolStripItemCollection.Find(key, searchAllChildren);
		}

		[global::System.Runtime.InteropServices.DispId(15)]
		public void Insert(int index, ToolStripItem value)
		{
		_ToolStripItemCollection.Insert(index, value);
		}

		[global::System.Runtime.InteropServices.DispId(16)]
		public global::System.Int32 IndexOf(ToolStripItem value)
		{
		return _ToolStripItemCollection.IndexOf(value);
		}

		[global::System.Runtime.InteropServices.DispId(17)]
		public global::System.Int32 IndexOfKey(string key)
		{
		// Returns -1 when no item has the key.
		return _ToolStripItemCollection.IndexOfKey(key);
		}

		[global::System.Runtime.InteropServices.DispId(18)]
		public void Remove(ToolStripItem value)
		{
		_ToolStripItemCollection.Remove(value);
		}

		[global::System.Runtime.InteropServices.DispId(19)]
		public void RemoveAt(int index)
		{
		_ToolStripItemCollection.RemoveAt(index);
		}

		[global::System.Runtime.InteropServices.DispId(20)]
		public void RemoveByKey(string key)
		{
		_ToolStripItemCollection.RemoveByKey(key);
		}

		[global::System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(ToolStripItemArray array, int index)
		{
		// The explicit cast picks the typed Windows Forms CopyTo; the Array overload further down
		// takes the untyped one.
		_ToolStripItemCollection.CopyTo((System.Windows.Forms.ToolStripItem[])array, index);
		}

		[global::System.Runtime.InteropServices.DispId(22)]
		public override global::System.Boolean Equals(object obj)
		{
		// The argument is passed through ClrUtils.UnwrapObject before the wrapped collection's own
		// Equals runs. Together with GetHashCode forwarding to the same instance, this keeps
		// equality and hashing consistent.
		return _ToolStripItemCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(23)]
		public global::System.Boolean Equals(ClrObject obj)
		{
		return _ToolStripItemCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[global::System.Runtime.InteropServices.DispId(24)]
		public override global::System.Int32 GetHashCode()
		{
		return _ToolStripItemCollection.GetHashCode();
		}

		[global::System.Runtime.InteropServices.DispId(25)]
		public void CopyTo(Array array, int index)
		{
		_ToolStripItemCollection.CopyTo((System.Array)array, index);
		}

		[global::System.Runtime.InteropServices.DispId(26)]
		public IEnumerator GetEnumerator()
		{
		// The raw enumerator is wrapped, so items come out as the wrapped enumerator yields them,
		// not as ToolStripItem wrappers.
		return ClrUtils.Wrap<IEnumerator>(_ToolStripItemCollection.GetEnumerator());
		}

		[global::System.Runtime.InteropServices.DispId(27)]
		public override global::System.String ToString()
		{
		return _ToolStripItemCollection.ToString();
		}

		[global::System.Runtime.InteropServices.DispId(28)]
		public ArrangedElementCollection AsArrangedElementCollection()
		{
			// Each As method hands the same field to ClrUtils.Wrap, viewing it as a base type or
			// interface it has. The Windows Forms collection derives from
			// ArrangedElementCollection.
			return ClrUtils.Wrap<ArrangedElementCollection>(_ToolStripItemCollection);
		}

		[global::System.Runtime.InteropServices.DispId(29)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_ToolStripItemCollection);
		}

		[global::System.Runtime.InteropServices.DispId(30)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_ToolStripItemCollection);
		}

		[global::System.Runtime.InteropServices.DispId(31)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_ToolStripItemCollection);
		}

		[global::System.Runtime.InteropServices.DispId(32)]
		public Type GetType()
		{
			// Hides object.GetType and returns the Windows Forms type. GetWrappedType below
			// returns the wrapper's own class.
			return _ToolStripItemCollection.GetType();
		}

		[global::System.Runtime.InteropServices.DispId(33)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[global::System.Runtime.InteropServices.DispId(34)]
		public object Unwrap()
		{
			// Returns the live instance held in the field, so edits made through it show up in
			// this wrapper.
			return _ToolStripItemCollection;
		}

		[global::System.Runtime.InteropServices.DispId(35)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ToolStripItemCollection);
		}

		[global::System.Runtime.InteropServices.DispId(36)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ToolStripItemCollection);
		}
	}

	/// <summary>
	/// Same pattern as the collection wrapper, with one property forwarded plus the IClrObject
	/// members.
	/// </summary>
	public class LayoutSettings : IClrObject
	{
		private System.Windows.Forms.LayoutSettings _LayoutSettings;

		public LayoutSettings(
			System.Windows.Forms.LayoutSettings layoutSettings)
		{
			_LayoutSettings = layoutSettings;
		}

		public static implicit operator LayoutSettings(
			System.Windows.Forms.LayoutSettings layoutSettings)
		{
			if (layoutSettings != null)
			{
				return new LayoutSettings(layoutSettings);
			}
			return null;
		}

		public static implicit operator System.Windows.Forms.LayoutSettings(
			LayoutSettings layoutSettings)
		{
			if (layoutSettings != null)
			{
				return layoutSettings._LayoutSettings;
			}
			return null;
		}

		public static implicit operator LayoutSettings(ClrObject rObject)
		{
			if (rObject != null)
			{
				// A direct cast, so an unwrapped object that is not a LayoutSettings throws
				// InvalidCastException.
				return new LayoutSettings((System.Windows.Forms.LayoutSettings)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

		public static implicit operator ClrObject(LayoutSettings layoutSettings)
		{
			if (layoutSettings != null)
			{
				return ClrUtils.AsClrObject(layoutSettings._LayoutSettings);
            }
            return null;
        }

		[global::System.Runtime.InteropServices.DispId(0)]
		public LayoutEngine LayoutEngine
		{
			// The Windows Forms engine is returned through the conversion to the VallaRel
			// LayoutEngine type.
			get {return _LayoutSettings.LayoutEngine;}
		}


		[global::System.Runtime.InteropServices.DispId(1)]
		public override global::System.String ToString()
		{
		return _LayoutSettings.ToString();
		}
		[global::System.Runtime.InteropServices.DispId(2)]
		public override global::System.Boolean Equals(object obj)
		{
		// Unwraps the argument first, as the collection wrapper does, so equality is decided by
		// the wrapped instance.
		return _LayoutSettings.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(3)]
		public global::System.Boolean Equals(ClrObject obj)
		{
		return _LayoutSettings.Equals(ClrUtils.UnwrapObject(obj));
		}

		[global::System.Runtime.InteropServices.DispId(4)]
		public override global::System.Int32 GetHashCode()
		{
		return _LayoutSettings.GetHashCode();
		}

		[global::System.Runtime.InteropServices.DispId(5)]
		public Type GetType()
		{
			// Returns the Windows Forms type. GetWrappedType returns this wrapper's class.
			return _LayoutSettings.GetType();
        }

		[global::System.Runtime.InteropServices.DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
        }

		[global::System.Runtime.InteropServices.DispId(7)]
		public object Unwrap()
		{
			return _LayoutSettings;
        }

		[global::System.Runtime.InteropServices.DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_LayoutSettings);
		}

		[global::System.Runtime.InteropServices.DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_LayoutSettings);
		}
	}
}
