/*
 * Exposes an identity configuration element collection from System.IdentityModel to late-bound COM
 * and scripting callers through one wrapper class. A single private field holds the collection.
 * The constructors fill that field, and the implicit operators move between the wrapper, the raw
 * collection and ClrObject handles, passing null through unchanged. Nearly every property and
 * method reads or writes the field and turns a System.Configuration result into its VallaRel
 * counterpart by a cast or a ClrUtils call. The field is the only state, so all members assume it
 * holds a non-null collection.
 */
namespace VallaRel.IdentityModel.Configuration
{
	/// <summary>
	/// COM-facing wrapper for an IdentityConfigurationElementCollection; every member forwards to
	/// the wrapped collection in the field.
	/// </summary>
	public class IdentityConfigurationElementCollection : IClrObject
	{
		/// <summary>
		/// Only the constructors assign this field, so a wrapper always speaks for the one
		/// collection it was built with.
		/// </summary>
		private System.IdentityModel.Configuration.IdentityConfigurationElementCollection _IdentityConfigurationElementCollection;
		public IdentityConfigurationElementCollection(System.IdentityModel.Configuration.IdentityConfigurationElementCollection identityConfigurationElementCollection)
		{
			// Kept as given with no null check; a null argument shows up only on first member use.
			_IdentityConfigurationElementCollection = identityConfigurationElementCollection;
		}
		
		public IdentityConfigurationElementCollection()
		{
			// Builds a new, empty collection that comes from no configuration file, so Count
			// starts at zero.
			_IdentityConfigurationElementCollection = new System.IdentityModel.Configuration.IdentityConfigurationElementCollection();
		}
		
		/// <summary>
		/// Unwraps the generic collection wrapper to the concrete type before chaining; a wrapper
		/// around another collection type fails here.
		/// </summary>
		public IdentityConfigurationElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Configuration.IdentityConfigurationElementCollection>(configurationelementcollection))
		{
		}
		
		/// <summary>
		/// Each conversion from the raw collection builds a new wrapper, so converting the same
		/// collection twice gives two distinct wrapper objects. Reference comparison between them
		/// is false even though both forward to the same collection.
		/// </summary>
		public static implicit operator IdentityConfigurationElementCollection(System.IdentityModel.Configuration.IdentityConfigurationElementCollection identityConfigurationElementCollection)
		{
			if(identityConfigurationElementCollection != null) return new IdentityConfigurationElementCollection(identityConfigurationElementCollection);
			return null;
		}
		/// <summary>
		/// Hands back the stored reference itself, so code using the raw collection and code using
		/// this wrapper see the same changes.
		/// </summary>
		public static implicit operator System.IdentityModel.Configuration.IdentityConfigurationElementCollection(IdentityConfigurationElementCollection identityConfigurationElementCollection)
		{
			if(identityConfigurationElementCollection != null) return identityConfigurationElementCollection._IdentityConfigurationElementCollection;
			return null;
		}
		public static implicit operator IdentityConfigurationElementCollection(ClrObject rObject)
		{
			// Null handles stay null; otherwise the unwrapped object is cast hard and throws on a
			// type mismatch.
			if(rObject != ((ClrObject) null)) return new IdentityConfigurationElementCollection((System.IdentityModel.Configuration.IdentityConfigurationElementCollection) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// The handle is made from the wrapped collection, not from this wrapper, so converting it
		/// back through the ClrObject operator above yields a new wrapper rather than this one.
		/// </summary>
		public static implicit operator ClrObject(IdentityConfigurationElementCollection identityConfigurationElementCollection)
		{
			if(identityConfigurationElementCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(identityConfigurationElementCollection._IdentityConfigurationElementCollection);
			return null;
		}
	
		/// <summary>
		/// DispId values fix the dispatch numbers that late-bound clients may call members by;
		/// renumbering or reordering them changes which member such a client reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int Count
		{
			// Forwards straight to the wrapped collection, so the value reflects its contents at
			// the moment of the call.
			get { return _IdentityConfigurationElementCollection.Count; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool EmitClear
		{
			get { return _IdentityConfigurationElementCollection.EmitClear; }
			// Any check on whether the value may be changed happens in the wrapped collection;
			// this wrapper adds none.
			set { _IdentityConfigurationElementCollection.EmitClear = (bool) value; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			// IsSynchronized and SyncRoot both come from the wrapped collection, so locking on
			// SyncRoot locks the same object that users of the raw collection would lock.
			get { return _IdentityConfigurationElementCollection.IsSynchronized; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public object SyncRoot
		{
			get { return _IdentityConfigurationElementCollection.SyncRoot; }
		}
		/// <summary>
		/// Returns the same lock object as SyncRoot, but passed through ClrUtils.AsClrObject; the
		/// trailing underscore only keeps the two member names apart.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ClrObject SyncRoot_
		{
			get { return VallaRel.Common.ClrUtils.AsClrObject(_IdentityConfigurationElementCollection.SyncRoot); }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType
		{
			// An enum from System.Configuration, returned as is with no VallaRel wrapper, unlike
			// the lock collection properties below.
			get { return _IdentityConfigurationElementCollection.CollectionType; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			// The cast runs a conversion defined on the VallaRel lock collection type, turning the
			// System.Configuration lock collection returned by the wrapped collection into its
			// wrapper. The next three properties follow the same pattern.
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _IdentityConfigurationElementCollection.LockAttributes; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _IdentityConfigurationElementCollection.LockAllAttributesExcept; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _IdentityConfigurationElementCollection.LockElements; }
		}
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _IdentityConfigurationElementCollection.LockAllElementsExcept; }
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool LockItem
		{
			get { return _IdentityConfigurationElementCollection.LockItem; }
			// Like EmitClear, the value goes straight to the wrapped collection, which decides
			// whether it may be set.
			set { _IdentityConfigurationElementCollection.LockItem = (bool) value; }
		}
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			// Cast to its VallaRel wrapper type the same way as the lock collections above, as is
			// CurrentConfiguration below.
			get { return (VallaRel.Configuration.ElementInformation) _IdentityConfigurationElementCollection.ElementInformation; }
		}
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration) _IdentityConfigurationElementCollection.CurrentConfiguration; }
		}
	
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IdentityModel.Configuration.IdentityConfigurationElement GetElement(string name)
		{
			// Looks an element up by name and converts the result into its wrapper type; what
			// happens on an unknown name depends on the wrapped collection.
			return (VallaRel.IdentityModel.Configuration.IdentityConfigurationElement) _IdentityConfigurationElementCollection.GetElement((string) name);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public bool IsReadOnly()
		{
			// Reports whether the wrapped collection is read-only; setters such as EmitClear and
			// LockItem pass their values on without consulting this.
			return (bool) _IdentityConfigurationElementCollection.IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object compareTo)
		{
			// The argument passes through ClrUtils.UnwrapObject first, so the wrapped collection's
			// own Equals decides the result against whatever that call returns.
			return (bool) _IdentityConfigurationElementCollection.Equals((VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject compareTo)
		{
			// Overload for ClrObject handles, taking the same unwrapping path as the object
			// overload above.
			return (bool) _IdentityConfigurationElementCollection.Equals((VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode()
		{
			// Uses the wrapped collection's hash code, keeping the wrapper's hash in step with
			// Equals, which also defers to the collection.
			return (int) _IdentityConfigurationElementCollection.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
		{
			// The wrapper array becomes a plain ConfigurationElement array; copying starts at
			// index, so it needs room for Count items from there.
			_IdentityConfigurationElementCollection.CopyTo((System.Configuration.ConfigurationElement[]) array, (int) index);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The wrapped enumerator walks the live collection, so changes made while walking
			// follow that collection's own rules.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_IdentityConfigurationElementCollection.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(20)]
		public override string ToString()
		{
			// The text comes from the wrapped collection, not from this wrapper type.
			return _IdentityConfigurationElementCollection.ToString();
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
		{
			// These return the same collection seen as its base class or interfaces, with no
			// copying.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_IdentityConfigurationElementCollection);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_IdentityConfigurationElementCollection);
		}
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_IdentityConfigurationElementCollection);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType to report the wrapped collection's type; GetWrappedType gives
			// the wrapper's own type.
			return (System.Type) _IdentityConfigurationElementCollection.GetType();
		}
		[System.Runtime.InteropServices.DispId(25)]
		public System.Type GetWrappedType()
		{
			// base.GetType runs object.GetType on this instance, bypassing the GetType member
			// above that hides it.
			return (System.Type) base.GetType();
		}
		[System.Runtime.InteropServices.DispId(26)]
		public object Unwrap()
		{
			// Returns the stored reference itself, so changes made through it show up in every
			// wrapper holding that collection.
			return _IdentityConfigurationElementCollection;
		}
		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.IntPtr AsPointer()
		{
			// Passes the wrapped collection, not this wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_IdentityConfigurationElementCollection);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Makes the same ClrUtils.AsClrObject call as the implicit ClrObject conversion, minus
			// that conversion's null check.
			return VallaRel.Common.ClrUtils.AsClrObject(_IdentityConfigurationElementCollection);
		}
	}
}
