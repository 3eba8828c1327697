/*
 * Wraps a System.Web.SiteMapProviderCollection for VallaRel callers, keeping the real collection
 * in one private field and forwarding its members to it. Providers are looked up by name through
 * the indexer, added one at a time or from an array, removed by name, and the whole collection can
 * be frozen with SetReadOnly. Arguments are cast to System.Web or System.Configuration types on
 * the way in, and enumerators and interface views are wrapped on the way out. The implicit
 * operators convert between this wrapper, the raw collection and ClrObject, mapping null to null.
 */
#pragma warning disable 1591

using System;

namespace VallaRel.Web {

	public  class SiteMapProviderCollection : VallaRel.IClrObject {
		
		/// <summary>
		/// The inner instance shared with whoever supplied it; every forwarding member reads or
		/// changes it directly.
		/// </summary>
		private System.Web.SiteMapProviderCollection _SiteMapProviderCollection;

		/// <summary>
		/// Adopts the given collection without a null check; a wrapper built on null throws
		/// NullReferenceException from any forwarding member.
		/// </summary>
		public SiteMapProviderCollection( System.Web.SiteMapProviderCollection siteMapProviderCollection ) {
			_SiteMapProviderCollection = siteMapProviderCollection;
		}

		public SiteMapProviderCollection() : this(new System.Web.SiteMapProviderCollection() ) {
		}

		/// <summary>
		/// UnWrap extracts a System.Web.SiteMapProviderCollection from the general provider
		/// collection wrapper and this wrapper adopts it, so both wrappers then share one
		/// collection.
		/// </summary>
		public SiteMapProviderCollection( VallaRel.Configuration.Provider.ProviderCollection providercollection ) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.SiteMapProviderCollection>( providercollection )) {
		}

		public static implicit operator SiteMapProviderCollection( System.Web.SiteMapProviderCollection siteMapProviderCollection ) {
			return siteMapProviderCollection == null ? null : new SiteMapProviderCollection(siteMapProviderCollection);
		}

		public static implicit operator System.Web.SiteMapProviderCollection( SiteMapProviderCollection siteMapProviderCollection ) {
			return siteMapProviderCollection == null ? null : siteMapProviderCollection._SiteMapProviderCollection;
		}

		public static implicit operator SiteMapProviderCollection( VallaRel.ClrObject rObject ) {
			// The cast throws InvalidCastException when UnwrapObject yields anything other than a
			// System.Web.SiteMapProviderCollection.
			return rObject == null ? null : new SiteMapProviderCollection((System.Web.SiteMapProviderCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator VallaRel.ClrObject( SiteMapProviderCollection siteMapProviderCollection ) {
			return siteMapProviderCollection == null ? null : VallaRel.Common.ClrUtils.AsClrObject( siteMapProviderCollection._SiteMapProviderCollection );
		}

		[System.Runtime.InteropServices.DispId(0x00000000)]		
		public VallaRel.Web.SiteMapProvider this[ string name ] {
			get 
			{
				return _SiteMapProviderCollection[name];
			}
		}

		#region merged in delphi class SiteMapProviderCollection
		[System.Runtime.InteropServices.DispId(0x00000001)]		
		public System.Int32 Count {
			get {return _SiteMapProviderCollection.Count;}
		}


		[System.Runtime.InteropServices.DispId(0x00000002)]		
		public System.Boolean IsSynchronized {
			get {return _SiteMapProviderCollection.IsSynchronized;}
		}


		[System.Runtime.InteropServices.DispId(0x00000003)]		
		public System.Object SyncRoot {
			get {return _SiteMapProviderCollection.SyncRoot;}
		}


		[System.Runtime.InteropServices.DispId(0x00000004)]		
		public VallaRel.ClrObject SyncRoot_ {
			get {return VallaRel.Common.ClrUtils.AsClrObject(_SiteMapProviderCollection.SyncRoot);}
		}


		[System.Runtime.InteropServices.DispId(0x00000005)]		
		public void Add( VallaRel.Configuration.Provider.ProviderBase provider ) {
			_SiteMapProviderCollection.Add((System.Configuration.Provider.ProviderBase)provider );
		}


		[System.Runtime.InteropServices.DispId(0x00000006)]		
		public void Add( VallaRel.Web.SiteMapProvider provider ) {
			_SiteMapProviderCollection.Add((System.Web.SiteMapProvider)provider );
		}


		[System.Runtime.InteropServices.DispId(0x00000007)]		
		public void AddArray( VallaRel.Web.SiteMapProviderArray providerArray ) {
			_SiteMapProviderCollection.AddArray((System.Web.SiteMapProvider[])providerArray );
		}


		[System.Runtime.InteropServices.DispId(0x00000008)]		
		public void Remove( System.String name ) {
			_SiteMapProviderCollection.Remove(name );
		}


		[System.Runtime.InteropServices.DispId(0x00000009)]		
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SiteMapProviderCollection.GetEnumerator());
		}


		[System.Runtime.InteropServices.DispId(0x0000000A)]		
		public void SetReadOnly() {
			_SiteMapProviderCollection.SetReadOnly();
		}


		[System.Runtime.InteropServices.DispId(0x0000000B)]		
		public void Clear() {
			_SiteMapProviderCollection.Clear();
		}


		[System.Runtime.InteropServices.DispId(0x0000000C)]		
		public void CopyTo( VallaRel.Configuration.Provider.ProviderBaseArray array, System.Int32 index ) {
			_SiteMapProviderCollection.CopyTo((System.Configuration.Provider.ProviderBase[])array, index );
		}
		#endregion

		[System.Runtime.InteropServices.DispId(0x00000011)]
		public VallaRel.Configuration.Provider.ProviderCollection AsProviderCollection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.Provider.ProviderCollection>( _SiteMapProviderCollection );
		}

		[System.Runtime.InteropServices.DispId(0x00000012)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>( _SiteMapProviderCollection );
		}

		[System.Runtime.InteropServices.DispId(0x00000013)]
		public VallaRel.Collections.ICollection AsICollection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>( _SiteMapProviderCollection );
		}

		[System.Runtime.InteropServices.DispId(0x00000014)]
		public Type GetType() {
			return _SiteMapProviderCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x00000015)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x00000016)]
		public System.Object Unwrap() {
			return _SiteMapProviderCollection;
		}

		[System.Runtime.InteropServices.DispId(0x00000017)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _SiteMapProviderCollection );
		}

		[System.Runtime.InteropServices.DispId(0x00000018)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _SiteMapProviderCollection );
		}
		#region HandMerged
		 [System.Runtime.InteropServices.DispId(0x0000000D)]
		 public override string ToString() { return _SiteMapProviderCollection.ToString(); }
		 [System.Runtime.InteropServices.DispId(0x0000000E)]
		 public override bool Equals( object obj ) { return _SiteMapProviderCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		 [System.Runtime.InteropServices.DispId(0x0000000F)]
		 public bool Equals( VallaRel.ClrObject obj ) { return _SiteMapProviderCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		 [System.Runtime.InteropServices.DispId(0x00000010)]
		 public override int GetHashCode() { return _SiteMapProviderCollection.GetHashCode(); }
		#endregion
	}
}

#pragma warning restore 1591
