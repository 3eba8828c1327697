/*
 * Wraps a WPF StylusPointCollection so that late-bound callers can build, read and edit lists of
 * stylus points and listen for its Changed event. A constructor either adopts an existing WPF
 * collection or creates a new one, and every later member forwards to that one instance.
 * Parameters and results typed as this wrapper or as StylusPointDescription pass through the
 * implicit operators of those classes, which map null to null. Changed subscriptions go through
 * ClrEventCallbacks, which receives the event name and the wrapped collection with each
 * registration and removal.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Windows.Input;
using VallaRel.Collections;

namespace VallaRel.Windows.Input
{
	public class StylusPointCollection: IClrObject
	{
		System.Windows.Input.StylusPointCollection _StylusPointCollection;
		/// <summary>
		/// Adopts the given reference with no copy and no null check. The implicit conversions into
		/// the wrapper and the GenericCollection constructor all end up here.
		/// </summary>
		public StylusPointCollection(System.Windows.Input.StylusPointCollection stylusPointCollection)
		{
			this._StylusPointCollection = stylusPointCollection;
		}
		public StylusPointCollection()
		{
			this._StylusPointCollection = new System.Windows.Input.StylusPointCollection();
		}
		public StylusPointCollection(int initialCapacity)
		{
			this._StylusPointCollection = new System.Windows.Input.StylusPointCollection(initialCapacity);
		}
		/// <summary>
		/// The wrapper description converts to its WPF description through StylusPointDescription's
		/// implicit operator, so a null wrapper reaches WPF as null.
		/// </summary>
		public StylusPointCollection(StylusPointDescription stylusPointDescription)
		{
			this._StylusPointCollection = new System.Windows.Input.StylusPointCollection(stylusPointDescription);
		}
		public StylusPointCollection(StylusPointDescription stylusPointDescription, int initialCapacity)
		{
			this._StylusPointCollection = new System.Windows.Input.StylusPointCollection(stylusPointDescription, initialCapacity);
		}
		/// <summary>
		/// The unwrapped object must be an IEnumerable&lt;StylusPoint&gt;. Anything else fails the
		/// cast with InvalidCastException before any collection is built.
		/// </summary>
		public StylusPointCollection(GenericIEnumerable stylusPoints)
		{
			this._StylusPointCollection = new System.Windows.Input.StylusPointCollection(
				(System.Collections.Generic.IEnumerable<System.Windows.Input.StylusPoint>)ClrUtils.UnwrapObject(stylusPoints));
		}
		/// <summary>
		/// Chains to the adopting constructor with whatever WPF collection ClrUtils.UnWrap gets
		/// from the generic wrapper.
		/// </summary>
		public StylusPointCollection(GenericCollection collection)
			: this(ClrUtils.UnWrap<System.Windows.Input.StylusPointCollection>(collection)) {}
		
		public static implicit operator StylusPointCollection(System.Windows.Input.StylusPointCollection stylusPointCollection)
		{
			if (stylusPointCollection != null)
				return new  StylusPointCollection(stylusPointCollection);
			else
				return null;
		}
		
		public static implicit operator System.Windows.Input.StylusPointCollection(StylusPointCollection stylusPointCollection)
		{
			if (stylusPointCollection != null)
				return  stylusPointCollection._StylusPointCollection;
			else
				return null;
		}
		
		/// <summary>
		/// A non-null rObject that unwraps to anything other than a WPF StylusPointCollection
		/// throws InvalidCastException at the cast.
		/// </summary>
		public static implicit operator StylusPointCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new  StylusPointCollection((System.Windows.Input.StylusPointCollection)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		
		public static implicit operator ClrObject(StylusPointCollection stylusPointCollection)
		{
			if (stylusPointCollection != null)
				return ClrUtils.AsClrObject(stylusPointCollection._StylusPointCollection);
			else
				return null;
		}

		/// <summary>
		/// The WPF description is turned into the wrapper type by StylusPointDescription's implicit
		/// operator each time it is read.
		/// </summary>
		[DispId(0)]
		public StylusPointDescription Description { get { return  this._StylusPointCollection.Description; } }
		
		[DispId(1)]
		public int Count { get { return this._StylusPointCollection.Count; } }
		
		/// <summary>
		/// Both accessors go straight to the WPF Collection&lt;StylusPoint&gt; indexer, which
		/// throws ArgumentOutOfRangeException for an index outside 0 to Count - 1.
		/// </summary>
		[DispId(2)]
		public StylusPoint this[int index] { get { return  this._StylusPointCollection[index];} set { this._StylusPointCollection[index] = value; }}
		
		/// <summary>
		/// A null handler is ignored. Otherwise the handler is wrapped in a forwarding delegate,
		/// and the delegate that KeepHandler returns is the one subscribed to Changed.
		/// Remove_Changed must therefore ask ClrEventCallbacks for that same delegate rather than
		/// unsubscribing a new one.
		/// </summary>
		[DispId(3)]
		public void Add_Changed(EventHandler Event)
		{
			if (Event != null)
				this._StylusPointCollection.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", this._StylusPointCollection, Event, delegate(Object sender, System.EventArgs e) { Event.Invoke((Object)sender, (EventArgs)e); });
		}
		
		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_Changed subscribed for this handler,
		/// so this detaches it.
		/// </summary>
		[DispId(4)]
		public void Remove_Changed(EventHandler Event)
		{
			// A null handler is ignored here as well, matching Add_Changed.
			if (Event != null)
				this._StylusPointCollection.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", this._StylusPointCollection, Event, delegate(Object sender, System.EventArgs e) { Event.Invoke((Object)sender, (EventArgs)e); });
		}

		/// <summary>
		/// Registers the object and function pointer pair under the name Changed for this
		/// collection. Unlike the EventHandler overload, this one has no null check, and removal is
		/// keyed by FunctionPointer alone.
		/// </summary>
		[DispId(5)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._StylusPointCollection, DelphiObject, FunctionPointer);
		}

		[DispId(6)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._StylusPointCollection, FunctionPointer);
		}

		/// <summary>
		/// Same registration as above, but with a Delegate in place of a function pointer.
		/// Remove_Changed(Delegate) undoes it when given that same delegate.
		/// </summary>
		[DispId(7)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._StylusPointCollection, DelphiObject, ADelegate);
		}

		[DispId(8)]
		public void Remove_Changed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._StylusPointCollection, ADelegate);
		}
		
		/// <summary>
		/// The argument converts to the WPF collection through this class's implicit operator, so a
		/// null wrapper reaches WPF as null.
		/// </summary>
		[DispId(9)]
		public void Add(StylusPointCollection stylusPoints)
		{
			this._StylusPointCollection.Add(stylusPoints);
		}
		
		/// <summary>
		/// WPF returns a new collection, and the implicit operator wraps it, so the caller gets a
		/// new wrapper around a separate collection.
		/// </summary>
		[DispId(10)]
		public StylusPointCollection Clone()
		{
			return  this._StylusPointCollection.Clone();
		}
		
		/// <summary>
		/// The argument converts to a WPF description and the result is wrapped again. Any checks
		/// WPF makes on subsetToReformatTo happen inside the WPF call.
		/// </summary>
		[DispId(11)]
		public StylusPointCollection Reformat(StylusPointDescription subsetToReformatTo)
		{
			return  this._StylusPointCollection.Reformat(subsetToReformatTo);
		}
		
		/// <summary>
		/// WPF returns int[], so the declared Int32Array return type depends on an implicit
		/// conversion from int[].
		/// </summary>
		[DispId(12)]
		public Int32Array ToHiMetricArray()
		{
			return this._StylusPointCollection.ToHiMetricArray();
		}

		#region ICollection
		[DispId(13)]
		public void Add(StylusPoint item)
		{
			this._StylusPointCollection.Add(item);
		}

		[DispId(14)]
		public void Clear()
		{
			this._StylusPointCollection.Clear();
		}

		/// <summary>
		/// The StylusPointArray converts to the StylusPoint[] that the WPF CopyTo takes, and index
		/// is the starting position in that array.
		/// </summary>
		[DispId(15)]
		public void CopyTo(StylusPointArray array, int index)
		{
			this._StylusPointCollection.CopyTo(array, index);
		}

		[DispId(16)]
		public bool Contains(StylusPoint item)
		{
			return this._StylusPointCollection.Contains(item);
		}
		#endregion ICollection

		#region IEnumerable
		/// <summary>
		/// The WPF enumerator is wrapped by ClrUtils.Wrap as a GenericIEnumerator on each call.
		/// </summary>
		[DispId(17)]
		public GenericIEnumerator GetEnumerator()
		{
			return  ClrUtils.Wrap<GenericIEnumerator>(this._StylusPointCollection.GetEnumerator());
		}
		#endregion IEnumerable

		#region IList
		[DispId(18)]
		public int IndexOf(StylusPoint item)
		{
			return this._StylusPointCollection.IndexOf(item);
		}

		/// <summary>
		/// As with Collection&lt;T&gt;, an index equal to Count appends, and anything beyond that
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(19)]
		public void Insert(int index, StylusPoint item)
		{
			this._StylusPointCollection.Insert(index, item);
		}

		/// <summary>
		/// Returns false when the point is absent rather than throwing. RemoveAt below throws
		/// ArgumentOutOfRangeException for a bad index instead.
		/// </summary>
		[DispId(20)]
		public bool Remove(StylusPoint item)
		{
			return this._StylusPointCollection.Remove(item);
		}

		[DispId(21)]
		public void RemoveAt(int index)
		{
			this._StylusPointCollection.RemoveAt(index);
		}
		#endregion IList
		
		[DispId(22)]
		public override string ToString()
		{
			return this._StylusPointCollection.ToString();
		}
		
		/// <summary>
		/// Equality and the hash code both come from the WPF collection, after the argument passes
		/// through ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(23)]
		public override bool Equals(object obj)
		{
			return this._StylusPointCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(24)]
		public bool Equals(ClrObject obj)
		{
			return this._StylusPointCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(25)]
		public override int GetHashCode()
		{
			return this._StylusPointCollection.GetHashCode();
		}
		
		/// <summary>
		/// Each As... method passes the same WPF collection to ClrUtils.Wrap under the collection
		/// view that its caller expects.
		/// </summary>
		[DispId(26)]
		public GenericCollection AsGenericCollection()
		{
			return ClrUtils.Wrap<GenericCollection>(this._StylusPointCollection);
		}
		
		[DispId(27)]
		public IEnumerable AsIEnumerable()
		{
			return  ClrUtils.Wrap<IEnumerable>(this._StylusPointCollection);
		}
		
		[DispId(28)]
		public IList AsIList()
		{
			return  ClrUtils.Wrap<IList>(this._StylusPointCollection);
		}
		
		[DispId(29)]
		public ICollection AsICollection()
		{
			return  ClrUtils.Wrap<ICollection>(this._StylusPointCollection);
		}
		
		/// <summary>
		/// Hides object.GetType, so callers see the WPF collection's type. GetWrappedType below
		/// returns the wrapper class instead.
		/// </summary>
		[DispId(30)]
		public new Type GetType()
		{
			return this._StylusPointCollection.GetType();
		}
		
		[DispId(31)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(32)]
		public object Unwrap()
		{
			return this._StylusPointCollection;
		}

		/// <summary>
		/// ClrUtils.AsPointer and ClrUtils.AsClrObject receive the WPF collection, not this
		/// wrapper.
		/// </summary>
		[DispId(33)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._StylusPointCollection);
		}

		[DispId(34)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._StylusPointCollection);
		}
	}
}
