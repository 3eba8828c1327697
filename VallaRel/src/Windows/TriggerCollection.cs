/*
 * Script clients edit the trigger list of a WPF template through this wrapper, with each call
 * forwarded to one wrapped collection. The list methods cast each TriggerBase wrapper to the WPF
 * trigger before forwarding, so the collection's own checks on items and on sealing still apply.
 * Reads re-wrap items, and the As* methods expose the same collection under general collection
 * wrappers.
 */
#pragma warning disable 436
namespace VallaRel.Windows
{
	using VallaRel;
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Collections.Generic;
	using VallaRel.Reflection;
	using VallaRel.Collections.ObjectModel;
	using System;
	using System.Collections.Generic;


	/// <summary>
	/// Wraps a WPF TriggerCollection; changes go straight to the live collection owned by the
	/// template.
	/// </summary>
	public class TriggerCollection : IClrObject
	{
 		/// <summary>
 		/// Assigned only in the constructors; every member reads and writes through this one
 		/// reference.
 		/// </summary>
 		private System.Windows.TriggerCollection _TriggerCollection;
		
		public TriggerCollection(System.Windows.TriggerCollection triggerCollection) {  _TriggerCollection = triggerCollection;  }
		/// <summary>
		/// Unwraps a generic collection wrapper; this only succeeds when it wraps a
		/// TriggerCollection.
		/// </summary>
		public TriggerCollection(VallaRel.Collections.ObjectModel.GenericCollection collection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.TriggerCollection>(collection)) {}
		
		/// <summary>
		/// Null stays null in both directions, so an absent collection reaches scripts as null.
		/// </summary>
		public static implicit operator TriggerCollection(System.Windows.TriggerCollection triggerCollection) { if (triggerCollection != null) return new TriggerCollection(triggerCollection); return null; }
		public static implicit operator System.Windows.TriggerCollection(TriggerCollection triggerCollection) { if (triggerCollection != null) return triggerCollection._TriggerCollection; return null; }

		/// <summary>
		/// Throws InvalidCastException when the handle holds another collection type.
		/// </summary>
		public static implicit operator TriggerCollection(ClrObject rObject){ if (rObject != null) return new TriggerCollection((System.Windows.TriggerCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); return null; }
		/// <summary>
		/// The handle wraps the inner WPF collection rather than this wrapper.
		/// </summary>
		public static implicit operator ClrObject(TriggerCollection triggerCollection){ if (triggerCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(triggerCollection._TriggerCollection); return null; }

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsSealed {
			// Once true, the WPF collection rejects Add, Insert, Remove, Clear and indexer writes.
			get { return _TriggerCollection.IsSealed;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(1)]
		public int Count {
			get { return _TriggerCollection.Count;  } 
		}	
		
		/// <summary>
		/// Valid indexes run from 0 to Count minus 1; with 3 triggers, index 3 is out of range.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public TriggerBase this[int index] {
			// Each read builds a new wrapper, so wrappers from two reads are not the same
			// reference; compare them with Equals.
			get { return (TriggerBase)_TriggerCollection[index];  } 
			// Replaces the item in place, so Count does not change.
			set { _TriggerCollection[index]=(System.Windows.TriggerBase)value;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(3)]
		public void Add(TriggerBase item) { 
			// Appends at index Count, so with 2 triggers the new one lands at index 2.
			_TriggerCollection.Add((System.Windows.TriggerBase)item);
		}				
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Clear() { 
			_TriggerCollection.Clear();
		}				
		
		[System.Runtime.InteropServices.DispId(5)]
		public void CopyTo(TriggerBaseArray array, int index) { 
			// The array wrapper is converted to a WPF TriggerBase array, which receives the copied
			// items starting at index.
			_TriggerCollection.CopyTo((System.Windows.TriggerBase[])array, index);
		}				
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool Contains(TriggerBase item) { 
			// Compares against the unwrapped WPF trigger, so a fresh wrapper around a trigger
			// already in the list still matches.
			return _TriggerCollection.Contains((System.Windows.TriggerBase)item);
		}				
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() { 
			// The WPF enumerator is wrapped as a generic enumerator so scripts can iterate without
			// typed access.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_TriggerCollection.GetEnumerator());
		}				
		
		[System.Runtime.InteropServices.DispId(8)]
		public int IndexOf(TriggerBase item) { 
			// Returns -1 when the trigger is absent; with triggers A, B and C, IndexOf(B) returns
			// 1.
			return _TriggerCollection.IndexOf((System.Windows.TriggerBase)item);
		}				
		
		[System.Runtime.InteropServices.DispId(9)]
		public void Insert(int index, TriggerBase item) { 
			// Index may equal Count, which appends; inserting at 0 moves every existing trigger up
			// by one index.
			_TriggerCollection.Insert(index, (System.Windows.TriggerBase)item);
		}				
		
		[System.Runtime.InteropServices.DispId(10)]
		public bool Remove(TriggerBase item) { 
			// Removes only the first matching trigger and returns false when there is none.
			return _TriggerCollection.Remove((System.Windows.TriggerBase)item);
		}				
		
		[System.Runtime.InteropServices.DispId(11)]
		public void RemoveAt(int index) { 
			// Later items shift down by one, so removing index 0 of three leaves the old index 1
			// at index 0.
			_TriggerCollection.RemoveAt(index);
		}				
		
		[System.Runtime.InteropServices.DispId(12)]
		public override  string ToString() { 
			return _TriggerCollection.ToString();
		}					
		
		[System.Runtime.InteropServices.DispId(13)]
		public override  bool Equals(object obj) { 
			// The argument is unwrapped first, so equality follows the WPF collection and not the
			// wrapper.
			return _TriggerCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}					
		
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj) { 
			return _TriggerCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}				
		
		[System.Runtime.InteropServices.DispId(15)]
		public override  int GetHashCode() { 
			return _TriggerCollection.GetHashCode();
		}					
		
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Collections.ObjectModel.GenericCollection AsGenericCollection() { 
			// Re-wraps the same collection under a general wrapper; edits through it reach this
			// list.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_TriggerCollection);
		}				
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { 
			// Each As* method wraps the same collection under a different interface wrapper, and
			// nothing is copied.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TriggerCollection);
		}				
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Collections.IList AsIList() { 
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_TriggerCollection);
		}				
		
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Collections.ICollection AsICollection() { 
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TriggerCollection);
		}				
		
		[System.Runtime.InteropServices.DispId(20)]
		public  VallaRel.Type GetType() { 
			// Reports the WPF collection's type, while GetWrappedType reports this wrapper's type.
			return (VallaRel.Type)_TriggerCollection.GetType();
		}					
		
		[System.Runtime.InteropServices.DispId(21)]
		public  VallaRel.Type GetWrappedType() { 
			return (VallaRel.Type)base.GetType();
		}					
		
		[System.Runtime.InteropServices.DispId(22)]
		public  object Unwrap() { 
			// Returns the inner reference itself, which conversions and other wrappers use to
			// reach the WPF collection.
			return  _TriggerCollection;
		}					
		
		[System.Runtime.InteropServices.DispId(23)]
		public  VallaRel.IntPtr AsPointer() { 
			return VallaRel.Common.ClrUtils.AsPointer(_TriggerCollection);
		}					
		
		[System.Runtime.InteropServices.DispId(24)]
		public  ClrObject AsClrObject() { 
			// Returns the same handle as the implicit ClrObject conversion, but can be called by
			// DispId.
			return VallaRel.Common.ClrUtils.AsClrObject(_TriggerCollection);
		}					
	}
}
#pragma warning restore 436
