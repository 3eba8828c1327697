/*
 * Lets late-bound COM and scripting code work with a System.IdentityModel security token handler
 * set element collection through one wrapper class. The collection sits in a single private field
 * that the constructors set. Implicit operators convert between this wrapper, the raw collection
 * and ClrObject handles, returning null for null. Properties and methods mostly forward to that
 * field and pass System.Configuration results back as VallaRel wrappers by cast or through
 * ClrUtils. No other state is kept, so each member needs the field to hold a collection.
 */
namespace VallaRel.IdentityModel.Configuration
{
	/// <summary>
	/// COM-facing wrapper for a SecurityTokenHandlerSetElementCollection; members forward to the
	/// one collection held in the field.
	/// </summary>
	public class SecurityTokenHandlerSetElementCollection : IClrObject
	{
		/// <summary>
		/// Assigned only by the constructors, so a wrapper stays bound to the one collection it was
		/// built with.
		/// </summary>
		private System.IdentityModel.Configuration.SecurityTokenHandlerSetElementCollection _SecurityTokenHandlerSetElementCollection;
		public SecurityTokenHandlerSetElementCollection(System.IdentityModel.Configuration.SecurityTokenHandlerSetElementCollection securityTokenHandlerSetElementCollection)
		{
			// Stored without a null check, so a null collection only fails once a member is used.
			_SecurityTokenHandlerSetElementCollection = securityTokenHandlerSetElementCollection;
		}
		
		public SecurityTokenHandlerSetElementCollection()
		{
			// A new, empty collection with no configuration file behind it, so Count starts at
			// zero.
			_SecurityTokenHandlerSetElementCollection = new System.IdentityModel.Configuration.SecurityTokenHandlerSetElementCollection();
		}
		
		/// <summary>
		/// Unwraps the generic collection wrapper to the concrete collection type before chaining,
		/// so a mismatched type fails here.
		/// </summary>
		public SecurityTokenHandlerSetElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Configuration.SecurityTokenHandlerSetElementCollection>(configurationelementcollection))
		{
		}
		
		/// <summary>
		/// Builds a fresh wrapper on every conversion, so two conversions of one collection give
		/// two wrapper objects that are not reference-equal, though both forward to it.
		/// </summary>
		public static implicit operator SecurityTokenHandlerSetElementCollection(System.IdentityModel.Configuration.SecurityTokenHandlerSetElementCollection securityTokenHandlerSetElementCollection)
		{
			if(securityTokenHandlerSetElementCollection != null) return new SecurityTokenHandlerSetElementCollection(securityTokenHandlerSetElementCollection);
			return null;
		}
		/// <summary>
		/// Returns the field itself, so the raw collection and this wrapper share the same object
		/// underneath.
		/// </summary>
		public static implicit operator System.IdentityModel.Configuration.SecurityTokenHandlerSetElementCollection(SecurityTokenHandlerSetElementCollection securityTokenHandlerSetElementCollection)
		{
			if(securityTokenHandlerSetElementCollection != null) return securityTokenHandlerSetElementCollection._SecurityTokenHandlerSetElementCollection;
			return null;
		}
		public static implicit operator SecurityTokenHandlerSetElementCollection(ClrObject rObject)
		{
			// Comparison through the ClrObject cast avoids recursing into this conversion; the
			// hard cast throws if the handle holds another type.
			if(rObject != ((ClrObject) null)) return new SecurityTokenHandlerSetElementCollection((System.IdentityModel.Configuration.SecurityTokenHandlerSetElementCollection) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// The handle comes from the raw collection, so a round trip through ClrObject and back
		/// yields a new wrapper, not this instance.
		/// </summary>
		public static implicit operator ClrObject(SecurityTokenHandlerSetElementCollection securityTokenHandlerSetElementCollection)
		{
			if(securityTokenHandlerSetElementCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(securityTokenHandlerSetElementCollection._SecurityTokenHandlerSetElementCollection);
			return null;
		}
	
		/// <summary>
		/// Dispatch ids start at 0 and rise by one per member; late-bound clients that call by id
		/// depend on this numbering staying put. IsConfigured is read from the wrapped collection
		/// on each access.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsConfigured
		{
			get { return _SecurityTokenHandlerSetElementCollection.IsConfigured; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public int Count
		{
			// Read live from the wrapped collection at each call.
			get { return _SecurityTokenHandlerSetElementCollection.Count; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool EmitClear
		{
			get { return _SecurityTokenHandlerSetElementCollection.EmitClear; }
			// The new value is stored in the wrapped collection, which alone decides whether it
			// may change.
			set { _SecurityTokenHandlerSetElementCollection.EmitClear = (bool) value; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool IsSynchronized
		{
			// Taken from the wrapped collection, as is the lock object below.
			get { return _SecurityTokenHandlerSetElementCollection.IsSynchronized; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public object SyncRoot
		{
			// Returns the raw lock object; SyncRoot_ below hands the same object out as a handle
			// for clients that cannot take a plain object.
			get { return _SecurityTokenHandlerSetElementCollection.SyncRoot; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.ClrObject SyncRoot_
		{
			get { return VallaRel.Common.ClrUtils.AsClrObject(_SecurityTokenHandlerSetElementCollection.SyncRoot); }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType
		{
			// Returned as the System.Configuration enum itself, with no wrapper.
			get { return _SecurityTokenHandlerSetElementCollection.CollectionType; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			// The cast runs a conversion on the VallaRel lock collection type, wrapping the
			// System.Configuration lock collection returned by the wrapped collection. The next
			// three properties work the same way.
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _SecurityTokenHandlerSetElementCollection.LockAttributes; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _SecurityTokenHandlerSetElementCollection.LockAllAttributesExcept; }
		}
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _SecurityTokenHandlerSetElementCollection.LockElements; }
		}
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _SecurityTokenHandlerSetElementCollection.LockAllElementsExcept; }
		}
		[System.Runtime.InteropServices.DispId(11)]
		public bool LockItem
		{
			get { return _SecurityTokenHandlerSetElementCollection.LockItem; }
			// Like EmitClear, the value goes to the wrapped collection with no check in this
			// wrapper.
			set { _SecurityTokenHandlerSetElementCollection.LockItem = (bool) value; }
		}
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			// Converted by cast to the VallaRel wrapper type, as CurrentConfiguration is below.
			get { return (VallaRel.Configuration.ElementInformation) _SecurityTokenHandlerSetElementCollection.ElementInformation; }
		}
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration) _SecurityTokenHandlerSetElementCollection.CurrentConfiguration; }
		}
	
		[System.Runtime.InteropServices.DispId(14)]
		public bool IsReadOnly()
		{
			// Asks the wrapped collection; the setters here pass values on without consulting this
			// first.
			return (bool) _SecurityTokenHandlerSetElementCollection.IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object compareTo)
		{
			// The argument is run through ClrUtils.UnwrapObject before the wrapped collection's
			// own Equals compares against it.
			return (bool) _SecurityTokenHandlerSetElementCollection.Equals((VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject compareTo)
		{
			// Takes the same path for a ClrObject handle as for a plain object.
			return (bool) _SecurityTokenHandlerSetElementCollection.Equals((VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped collection, matching Equals, which also defers to
			// it.
			return (int) _SecurityTokenHandlerSetElementCollection.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
		{
			// The array wrapper is converted to a plain ConfigurationElement array, and copying
			// starts at index in it, so it must have room from there for Count items.
			_SecurityTokenHandlerSetElementCollection.CopyTo((System.Configuration.ConfigurationElement[]) array, (int) index);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The enumerator is wrapped so scripting clients can walk the items; it follows the
			// collection's own rules if the collection changes while walking.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SecurityTokenHandlerSetElementCollection.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(20)]
		public override string ToString()
		{
			// Describes the wrapped collection, not this wrapper.
			return _SecurityTokenHandlerSetElementCollection.ToString();
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
		{
			// These three return views of the same collection as its base class or interfaces, not
			// copies.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_SecurityTokenHandlerSetElementCollection);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SecurityTokenHandlerSetElementCollection);
		}
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SecurityTokenHandlerSetElementCollection);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType and reports the wrapped collection's type, converted to
			// VallaRel.Type.
			return (System.Type) _SecurityTokenHandlerSetElementCollection.GetType();
		}
		[System.Runtime.InteropServices.DispId(25)]
		public System.Type GetWrappedType()
		{
			// Calling object.GetType through base skips the hiding member above and yields this
			// wrapper's own type.
			return (System.Type) base.GetType();
		}
		[System.Runtime.InteropServices.DispId(26)]
		public object Unwrap()
		{
			// The stored reference itself is returned, so changes made through it reach this
			// wrapper too.
			return _SecurityTokenHandlerSetElementCollection;
		}
		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.IntPtr AsPointer()
		{
			// ClrUtils.AsPointer receives the wrapped collection, not this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_SecurityTokenHandlerSetElementCollection);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Calls the same ClrUtils.AsClrObject as the implicit ClrObject conversion, without
			// that conversion's null check.
			return VallaRel.Common.ClrUtils.AsClrObject(_SecurityTokenHandlerSetElementCollection);
		}
	}
}
