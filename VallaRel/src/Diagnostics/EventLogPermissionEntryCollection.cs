using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using CollectionBase = VallaRel.Collections.CollectionBase;


namespace VallaRel.Diagnostics
{
	/// <summary>
	/// CLR Proxy for the <see cref="EventLogPermissionEntryCollection"/> class.
	/// </summary>
	public class EventLogPermissionEntryCollection : IClrObject {

		/// <summary>
		/// The wrapped framework collection. Every member forwards to it, so this wrapper keeps no
		/// state of its own.
		/// </summary>
		private System.Diagnostics.EventLogPermissionEntryCollection _instance;

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogPermissionEntryCollection"/> class.
		/// </summary>
		public EventLogPermissionEntryCollection (System.Diagnostics.EventLogPermissionEntryCollection eventLogPermissionEntryCollection) {
			// Stored without a null check. The conversion operators below return null for a null
			// input instead of building a wrapper around null.
			_instance = eventLogPermissionEntryCollection;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogPermissionEntryCollection"/> class.
		/// </summary>
		public EventLogPermissionEntryCollection (CollectionBase collectionbase) : this (ClrUtils.UnWrap<System.Diagnostics.EventLogPermissionEntryCollection> (collectionbase)) {}
		#endregion
		#region System.Diagnostics.EventLogPermissionEntryCollection Wrapper Code

		/// <summary>
		/// Converts a <see cref="System.Diagnostics.EventLogPermissionEntryCollection"/> object to a <see cref="EventLogPermissionEntryCollection"/> object.
		/// </summary>
		/// <param name="eventLogPermissionEntryCollection">The <see cref="System.Diagnostics.EventLogPermissionEntryCollection"/> object to convert.</param>
		public static implicit operator EventLogPermissionEntryCollection (System.Diagnostics.EventLogPermissionEntryCollection eventLogPermissionEntryCollection) {
			// A null framework collection maps to a null wrapper, so callers can test the result
			// for null as usual.
			if (eventLogPermissionEntryCollection != null) {
				return new EventLogPermissionEntryCollection (eventLogPermissionEntryCollection);
			}
			return null;
		}

		/// <summary>
		/// Converts a <see cref="EventLogPermissionEntryCollection"/> object to a <see cref="System.Diagnostics.EventLogPermissionEntryCollection"/> object.
		/// </summary>
		/// <param name="eventLogPermissionEntryCollection">The <see cref="EventLogPermissionEntryCollection"/> object to convert.</param>
		public static implicit operator System.Diagnostics.EventLogPermissionEntryCollection (EventLogPermissionEntryCollection eventLogPermissionEntryCollection) {
			if (eventLogPermissionEntryCollection != null) {
				// Hands back the same framework object this wrapper holds, not a copy made here.
				return  (System.Diagnostics.EventLogPermissionEntryCollection)eventLogPermissionEntryCollection._instance;
			}
			return null;
		}
		/// <summary>
		/// Converts a <see cref="ClrObject"/> to a <see cref="EventLogPermissionEntryCollection"/> object.
		/// </summary>
		/// <param name="rObject">The <see cref="ClrObject"/> object to convert.</param>
		public static implicit operator EventLogPermissionEntryCollection (ClrObject rObject) {
			// check for null object first.
			if (rObject != null) {
				// The unwrapped object is cast directly, so a ClrObject that holds some other type
				// fails here with an InvalidCastException.
				return new EventLogPermissionEntryCollection ((System.Diagnostics.EventLogPermissionEntryCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converts a <see cref="EventLogPermissionEntryCollection"/> object to a <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="eventLogPermissionEntryCollection">The <see cref="EventLogPermissionEntryCollection"/> object to convert.</param>
		public static implicit operator ClrObject (EventLogPermissionEntryCollection eventLogPermissionEntryCollection) {
			if (eventLogPermissionEntryCollection != null) {
				// Null stays null, so a null wrapper never becomes a ClrObject.
				return ClrUtils.AsClrObject (eventLogPermissionEntryCollection._instance);
			}
			return null;
		}
		/// <summary>
		///  Indexer
		/// </summary>
		[DispId(0)]
		public EventLogPermissionEntry this[int index] {
			// The element type conversion turns each framework entry into a fresh wrapper on every
			// read. A null element comes back as null.
			get {				return (EventLogPermissionEntry) _instance[index] ;}
			// Stores the framework entry held by the wrapper, so the collection and the caller's
			// wrapper share the same entry object.
			set {				_instance[index] = (System.Diagnostics.EventLogPermissionEntry) value ;}
		}

		/// <summary>
		/// Wrapped <see cref="System.Diagnostics.EventLogPermissionEntryCollection.Capacity" /> property.
		/// </summary>
		[DispId(1)]
		public int Capacity {
			get { return ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Capacity; }
			set { ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Capacity = value; }
		}


		/// <summary>
		/// Wrapped <see cref="System.Diagnostics.EventLogPermissionEntryCollection.Count" /> property.
		/// </summary>
		[DispId(2)]
		public int Count {
			get {
				return ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Count;
			}
		}




		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.Add" /> method.
		/// </summary>
		[DispId(3)]
		public int Add (EventLogPermissionEntry value) {
			// Returns the index the framework collection assigned to the new entry.
			return ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Add ((System.Diagnostics.EventLogPermissionEntry)value);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.AddRange" /> method.
		/// </summary>
		[DispId(4)]
		public void AddRange (EventLogPermissionEntryArray value) {
			((System.Diagnostics.EventLogPermissionEntryCollection)_instance).AddRange ((System.Diagnostics.EventLogPermissionEntry[])value);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.AddRange" /> method.
		/// </summary>
		[DispId(5)]
		public void AddRange (EventLogPermissionEntryCollection value) {
			((System.Diagnostics.EventLogPermissionEntryCollection)_instance).AddRange ((System.Diagnostics.EventLogPermissionEntryCollection)value);
		}




		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.Contains" /> method.
		/// </summary>
		[DispId(6)]
		public bool Contains (EventLogPermissionEntry value) {
			// Compares framework entries, because the argument is unwrapped first. Two different
			// wrappers around one entry therefore match.
			return ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Contains ((System.Diagnostics.EventLogPermissionEntry)value);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.CopyTo" /> method.
		/// </summary>
		[DispId(7)]
		public void CopyTo (EventLogPermissionEntryArray array, int index) {
			((System.Diagnostics.EventLogPermissionEntryCollection)_instance).CopyTo ((System.Diagnostics.EventLogPermissionEntry[])array, index);
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.IndexOf" /> method.
		/// </summary>
		[DispId(8)]
		public int IndexOf (EventLogPermissionEntry value) {
			return ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).IndexOf ((System.Diagnostics.EventLogPermissionEntry)value);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.Insert" /> method.
		/// </summary>
		[DispId(9)]
		public void Insert (int index, EventLogPermissionEntry value) {
			((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Insert (index, (System.Diagnostics.EventLogPermissionEntry)value);
		}




		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.Remove" /> method.
		/// </summary>
		[DispId(10)]
		public void Remove (EventLogPermissionEntry value) {
			((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Remove ((System.Diagnostics.EventLogPermissionEntry)value);
		}




		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.Clear" /> method.
		/// </summary>
		[DispId(11)]
		public void Clear () {
			((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Clear ();
		}




		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.RemoveAt" /> method.
		/// </summary>
		[DispId(12)]
		public void RemoveAt (int index) {
			((System.Diagnostics.EventLogPermissionEntryCollection)_instance).RemoveAt (index);
		}




		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.GetEnumerator" /> method.
		/// </summary>
		[DispId(13)]
		public VallaRel.Collections.IEnumerator GetEnumerator () {
			// Returns the framework enumerator wrapped for script use. Changing the collection
			// while enumerating follows the framework enumerator's rules.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator> (((System.Diagnostics.EventLogPermissionEntryCollection)_instance).GetEnumerator ());
		}
		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.ToString" /> method.
		/// </summary>
		[DispId(14)]
		public override String ToString () {
			return ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).ToString (); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.Equals" /> method.
		/// </summary>
		[DispId(15)]
		public override Boolean Equals (Object obj) {
			// Unwraps the argument before comparing, so a wrapper compares equal to another
			// wrapper or raw object holding the same instance.
			return ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Equals (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.Equals" /> method.
		/// </summary>
		[DispId(16)]
		public Boolean Equals (ClrObject obj) {
			// Overload for callers that pass a ClrObject rather than a plain object. It behaves
			// the same as Equals(Object).
			return ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).Equals (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntryCollection.GetHashCode" /> method.
		/// </summary>
		[DispId(17)]
		public override Int32 GetHashCode () {
			// Forwarded so that hash codes stay consistent with the forwarded Equals.
			return ((System.Diagnostics.EventLogPermissionEntryCollection)_instance).GetHashCode (); 
		}
		#endregion

		#region Casting to other type wrappers
		/// <summary>
		/// Casts this instance of <see cref="EventLogPermissionEntryCollection" /> to <see cref="VallaRel.Collections.CollectionBase" />.
		/// </summary>
		[DispId(18)]
		public VallaRel.Collections.CollectionBase AsCollectionBase () {
			// Each As* method rewraps the same underlying collection under another interface.
			// Changes made through one view show up in all the others.
			return ClrUtils.Wrap<VallaRel.Collections.CollectionBase> (_instance);
		}
		/// <summary>
		/// Casts this instance of <see cref="EventLogPermissionEntryCollection" /> to <see cref="VallaRel.Collections.IList" />.
		/// </summary>
		[DispId(19)]
		public VallaRel.Collections.IList AsIList () {
			return ClrUtils.Wrap<VallaRel.Collections.IList> (_instance);
		}
		/// <summary>
		/// Casts this instance of <see cref="EventLogPermissionEntryCollection" /> to <see cref="VallaRel.Collections.ICollection" />.
		/// </summary>
		[DispId(20)]
		public VallaRel.Collections.ICollection AsICollection () {
			return ClrUtils.Wrap<VallaRel.Collections.ICollection> (_instance);
		}
		/// <summary>
		/// Casts this instance of <see cref="EventLogPermissionEntryCollection" /> to <see cref="VallaRel.Collections.IEnumerable" />.
		/// </summary>
		[DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable () {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable> (_instance);
		}
		#endregion
		#region System.Object Wrapper Code
		/// <summary>
		/// Gets the type of the instance inside the wrapper.
		/// </summary>
		[DispId(22)]
		public new Type GetType () {
			// Hides object.GetType, so script callers see the framework type rather than the
			// wrapper type.
			return (Type)_instance.GetType();
		}

		/// <summary>
		/// Gets the type of the wrapper.
		/// </summary>
		[DispId(23)]
		public Type GetWrappedType () {
			// base.GetType gives the wrapper's own type, which is the one member that does not
			// report on the wrapped object.
			return (Type)base.GetType();
		}
		#endregion
		#region VallaRel.ClrLibrary.IClrObject Wrapper Code
		/// <summary>
		/// Returns the underlying object being wrapped.
		/// </summary>
		[DispId(24)]
		public object Unwrap () {
			// Gives out the live framework object. Changes made through it are visible through
			// this wrapper.
			return _instance;
		}

		/// <summary>
		/// Returns a unmanaged IUnknown pointer to the runtime callable object.
		/// </summary>
		[DispId(25)]
		public IntPtr AsPointer () {
			// Pointer to the wrapped framework object, not to this wrapper.
			return ClrUtils.AsPointer (_instance);
		}

		/// <summary>
		/// Converts this to a <see cref="ClrObject"/>.
		/// </summary>
		[DispId(26)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject (_instance);
		}
		#endregion
	}
}
