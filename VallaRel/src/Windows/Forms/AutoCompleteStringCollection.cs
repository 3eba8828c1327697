/*
 * Wraps a Windows Forms AutoCompleteStringCollection so that callers working through ClrObject
 * handles and late-bound dispatch ids can use it. Almost every member forwards to the single
 * wrapped collection held in the first field, converting arguments or results with ClrUtils where
 * the caller uses wrapper types. Implicit operators convert in both directions and map null to
 * null, so a missing collection stays null instead of becoming an empty wrapper. The first
 * overload of Add_CollectionChanged and Remove_CollectionChanged keep their own map on this
 * wrapper instance. The other overloads register callbacks through the shared ClrEventCallbacks
 * registry.
 */
namespace VallaRel.Windows.Forms
{
	using System;
	using VallaRel.Collections;
	using VallaRel.Common;
	using System.Runtime.InteropServices;

	public class AutoCompleteStringCollection : IClrObject
	{
		/// <summary>
		/// Every member dereferences this field, so a wrapper built from a null collection throws
		/// on first use.
		/// </summary>
		System.Windows.Forms.AutoCompleteStringCollection _AutoCompleteStringCollection;
		/// <summary>
		/// Maps each caller delegate to the adapter or combined adapters subscribed for it, because
		/// the caller's delegate itself is never attached to the event and removal needs the exact
		/// adapter instance.
		/// </summary>
		System.Collections.Generic.Dictionary<VallaRel.ComponentModel.CollectionChangeEventHandler, System.ComponentModel.CollectionChangeEventHandler> _CollectionChangedHandlers = new System.Collections.Generic.Dictionary<VallaRel.ComponentModel.CollectionChangeEventHandler, System.ComponentModel.CollectionChangeEventHandler>();

		public AutoCompleteStringCollection(System.Windows.Forms.AutoCompleteStringCollection autoCompleteStringCollection)
		{
			_AutoCompleteStringCollection = autoCompleteStringCollection;
		}

		public AutoCompleteStringCollection()
		{
			_AutoCompleteStringCollection = new System.Windows.Forms.AutoCompleteStringCollection();
		}


		//Implicit Operators
		public static implicit operator AutoCompleteStringCollection(System.Windows.Forms.AutoCompleteStringCollection autoCompleteStringCollection)
		{
			if (autoCompleteStringCollection != null)
				return new AutoCompleteStringCollection(autoCompleteStringCollection);
			return null;
		}

		public static implicit operator System.Windows.Forms.AutoCompleteStringCollection(AutoCompleteStringCollection autoCompleteStringCollection)
		{
			if (autoCompleteStringCollection != null)
				return autoCompleteStringCollection._AutoCompleteStringCollection;
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding any other type raises an
		/// InvalidCastException here.
		/// </summary>
		public static implicit operator AutoCompleteStringCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new AutoCompleteStringCollection((System.Windows.Forms.AutoCompleteStringCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(AutoCompleteStringCollection autoCompleteStringCollection)
		{
			if (autoCompleteStringCollection != null)
				return ClrUtils.AsClrObject(autoCompleteStringCollection._AutoCompleteStringCollection);
			return null;
		}


		//Properties
		[DispId(0)]
		public string this[int index]
		{
			get
			{
				return _AutoCompleteStringCollection[index];
			}
			set
			{
				_AutoCompleteStringCollection[index] = value;
			}
		}

		[DispId(1)]
		public int Count
		{
			get
			{
				return _AutoCompleteStringCollection.Count;
			}
		}

		[DispId(2)]
		public bool IsReadOnly
		{
			get
			{
				return _AutoCompleteStringCollection.IsReadOnly;
			}
		}

		[DispId(3)]
		public bool IsSynchronized
		{
			get
			{
				return _AutoCompleteStringCollection.IsSynchronized;
			}
		}

		[DispId(4)]
		public object SyncRoot
		{
			get
			{
				return _AutoCompleteStringCollection.SyncRoot;
			}
		}

		[DispId(5)]
		public ClrObject SyncRoot_
		{
			get{ return ClrUtils.AsClrObject(_AutoCompleteStringCollection.SyncRoot); }
		}

		//Event Handlers
		[DispId(6)]
		public void Add_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
		{
			if (Event != null)
			{
				// The host callback takes the VallaRel event-args type, so each host delegate is
				// wrapped in a framework handler that casts the event args before forwarding them.
				System.ComponentModel.CollectionChangeEventHandler handler = (sender, e) =>
				{
					Event(sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e);
				};
				// Adding the same delegate twice subscribes a second adapter and combines it with
				// the first in the map, so each adapter can be unsubscribed through
				// Remove_CollectionChanged.
				System.ComponentModel.CollectionChangeEventHandler existing;
				_CollectionChangedHandlers[Event] = _CollectionChangedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
				_AutoCompleteStringCollection.CollectionChanged += handler;
			}
		}

		[DispId(7)]
		public void Remove_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
		{
			System.ComponentModel.CollectionChangeEventHandler handler;
			if (Event != null && _CollectionChangedHandlers.TryGetValue(Event, out handler))
			{
				System.Delegate[] list = handler.GetInvocationList();
				System.ComponentModel.CollectionChangeEventHandler last = (System.ComponentModel.CollectionChangeEventHandler)list[list.Length - 1];
				_AutoCompleteStringCollection.CollectionChanged -= last;
				if (list.Length > 1) _CollectionChangedHandlers[Event] = handler - last; else _CollectionChangedHandlers.Remove(Event);
			}
		}

		[DispId(8)]
		public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _AutoCompleteStringCollection, DelphiObject, FunctionPointer);
		}

		[DispId(9)]
		public void Remove_CollectionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _AutoCompleteStringCollection, FunctionPointer);
		}

		[DispId(10)]
		public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _AutoCompleteStringCollection, DelphiObject, ADelegate);
		}

		[DispId(11)]
		public void Remove_CollectionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _AutoCompleteStringCollection, ADelegate);
		}

		[DispId(12)]
		public int Add(string value)
		{
			return _AutoCompleteStringCollection.Add(value);
		}
		
		[DispId(13)]
		public void AddRange(StringArray value)
		{
			_AutoCompleteStringCollection.AddRange(value);
		}
		
		[DispId(14)]
		public void Clear()
		{
			_AutoCompleteStringCollection.Clear();
		}
		
		[DispId(15)]
		public bool Contains(string value)
		{
			return _AutoCompleteStringCollection.Contains(value);
		}
		
		[DispId(16)]
		public void CopyTo(StringArray array, int index)
		{
			_AutoCompleteStringCollection.CopyTo(array, index);
		}
		
		[DispId(17)]
		public int IndexOf(string value)
		{
			return _AutoCompleteStringCollection.IndexOf(value);
		}
		
		[DispId(18)]
		public void Insert(int index, string value)
		{
			_AutoCompleteStringCollection.Insert(index, value);
		}
		
		[DispId(19)]
		public void Remove(string value)
		{
			_AutoCompleteStringCollection.Remove(value);
		}
		
		[DispId(20)]
		public void RemoveAt(int index)
		{
			_AutoCompleteStringCollection.RemoveAt(index);
		}
		
		[DispId(21)]
		public IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_AutoCompleteStringCollection.GetEnumerator());
		}


		[DispId(22)]
		public override string ToString()
		{
			return _AutoCompleteStringCollection.ToString();
		}

		[DispId(23)]
		public override bool Equals(Object obj)
		{
			return _AutoCompleteStringCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(24)]
		public bool Equals(ClrObject obj)
		{
			return _AutoCompleteStringCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(25)]
		public override int GetHashCode()
		{
			return _AutoCompleteStringCollection.GetHashCode();
		}

		[DispId(26)]
		public IList AsIList()
		{
            return ClrUtils.Wrap<IList>(_AutoCompleteStringCollection);
		}

		[DispId(27)]
		public ICollection AsICollection()
		{
            return ClrUtils.Wrap<ICollection>(_AutoCompleteStringCollection);
		}

		[DispId(28)]
		public IEnumerable AsIEnumerable()
		{
            return ClrUtils.Wrap<IEnumerable>(_AutoCompleteStringCollection);
		}

		[DispId(29)]
		public VallaRel.Type GetType()
		{
			return _AutoCompleteStringCollection.GetType();
		}

		[DispId(30)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(31)]
		public Object Unwrap()
		{
			return _AutoCompleteStringCollection;
		}

		[DispId(32)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AutoCompleteStringCollection);
		}

		[DispId(33)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AutoCompleteStringCollection);
		}
	}
}
