/*
 * Wraps a WPF ClockCollection for COM or script callers, forwarding each member to the single
 * instance held in _ClockCollection. The implicit conversions map null to null in both directions
 * and otherwise share the wrapped collection rather than copying it. A ClrObject is unwrapped and
 * cast, which throws InvalidCastException when it holds anything else.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Windows.Media;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;

namespace VallaRel.Windows.Media.Animation
{
	public class ClockCollection : IClrObject
	{
		private System.Windows.Media.Animation.ClockCollection _ClockCollection;
		public ClockCollection(System.Windows.Media.Animation.ClockCollection clockCollection)
		{
			_ClockCollection = clockCollection;
		}

		public static implicit operator ClockCollection(System.Windows.Media.Animation.ClockCollection clockCollection)
		{
			if (clockCollection == null) return null;
			return new ClockCollection(clockCollection);
		}
		public static implicit operator System.Windows.Media.Animation.ClockCollection(ClockCollection clockCollection)
		{
			if (clockCollection == null) return null;
			return clockCollection._ClockCollection;
		}
		public static implicit operator ClockCollection(ClrObject rObject)
		{
			if (rObject == null) return null;
			return new ClockCollection((System.Windows.Media.Animation.ClockCollection)rObject.UnwrapObject());
		}
		/// <summary>
		/// Produces a ClrObject over the inner WPF collection, not over this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ClockCollection clockCollection)
		{
			if (clockCollection == null) return null;
			return clockCollection._ClockCollection.AsClrObject();
		}

		#region properties
		[System.Runtime.InteropServices.DispId(0)]
		public int Count { get { return _ClockCollection.Count; } }
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly { get { return _ClockCollection.IsReadOnly; } }
		/// <summary>
		/// Read-only indexer that casts each WPF Clock to the library's Clock.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public Clock this[int index] { get { return (Clock)_ClockCollection[index]; } }
		#endregion
		#region methods
		[System.Runtime.InteropServices.DispId(3)]
		public void Clear() { _ClockCollection.Clear(); }
		/// <summary>
		/// Forwarded unchanged, so the wrapped collection decides whether Add, Remove and Clear
		/// succeed; IsReadOnly reports its answer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void Add(Clock item) { _ClockCollection.Add((System.Windows.Media.Animation.Clock)item); }
		[System.Runtime.InteropServices.DispId(5)]
		public bool Remove(Clock item) { return _ClockCollection.Remove((System.Windows.Media.Animation.Clock)item); }
		[System.Runtime.InteropServices.DispId(6)]
		public bool Contains(Clock item) { return _ClockCollection.Contains((System.Windows.Media.Animation.Clock)item); }
		/// <summary>
		/// The ClockArray converts to its own backing array, so copied clocks land there and show
		/// through that ClockArray. The array needs room for Count elements starting at index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void CopyTo(ClockArray array,int index) { _ClockCollection.CopyTo((System.Windows.Media.Animation.Clock[])array, index); }
		/// <summary>
		/// The argument is unwrapped first, so the wrapped collection's own Equals decides against
		/// the underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj) { return _ClockCollection.Equals(obj.UnwrapObject()); }
		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj) { return _ClockCollection.Equals(obj.UnwrapObject()); }
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode() { return _ClockCollection.GetHashCode(); }
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString() { return _ClockCollection.ToString(); }
		#region IObject
		[System.Runtime.InteropServices.DispId(12)]
		public IEnumerable AsIEnumerable() { return _ClockCollection.Wrap<IEnumerable>(); }
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType() { return (Type)_ClockCollection.GetType(); }
		/// <summary>
		/// Reports this wrapper's type, whereas GetType reports the wrapped collection's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap() { return _ClockCollection; }
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer() { return _ClockCollection.AsPointer(); }
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject() { return _ClockCollection.AsClrObject(); }
		#endregion
		#endregion
	}
}
