/*
 * Wraps a System.Web.SiteMapNodeCollection so VallaRel callers can use it, holding the real
 * collection in one private field and forwarding its members to it. Values crossing the boundary
 * are converted both ways: node, array and collection arguments are cast to their System.Web types
 * on the way in, and results are converted or wrapped on the way out. The implicit operators let
 * this wrapper, the raw collection and a ClrObject stand in for one another, with null always
 * mapping to null. Every method and property carries a distinct DispId, numbered from 0x00 to 0x22
 * across the regions, so late-bound callers can reach it by number.
 */
#pragma warning disable 1591

using System;

namespace VallaRel.Web {

	public  class SiteMapNodeCollection : VallaRel.IClrObject {
		
		/// <summary>
		/// The inner instance that every forwarding member reads or changes; a collection adopted
		/// through the first constructor or the first implicit operator is shared, not copied, so
		/// changes made here show through the raw collection and the other way round.
		/// </summary>
		private System.Web.SiteMapNodeCollection _SiteMapNodeCollection;

		/// <summary>
		/// Adopts the given collection as is, with no null check; a wrapper built on null throws
		/// NullReferenceException from any forwarding member.
		/// </summary>
		public SiteMapNodeCollection( System.Web.SiteMapNodeCollection siteMapNodeCollection ) {
			_SiteMapNodeCollection = siteMapNodeCollection;
		}

		public SiteMapNodeCollection() : this(new System.Web.SiteMapNodeCollection() ) {
		}

		/// <summary>
		/// Creates an empty underlying collection with room for capacity nodes before it has to
		/// grow.
		/// </summary>
		public SiteMapNodeCollection( System.Int32 capacity ) : this(new System.Web.SiteMapNodeCollection((System.Int32)capacity ) ) {
		}

		/// <summary>
		/// Creates a new underlying collection that starts with this single node.
		/// </summary>
		public SiteMapNodeCollection( VallaRel.Web.SiteMapNode value ) : this(new System.Web.SiteMapNodeCollection((System.Web.SiteMapNode)value) ) {
		}

		public SiteMapNodeCollection( VallaRel.Web.SiteMapNodeArray value ) : this(new System.Web.SiteMapNodeCollection((System.Web.SiteMapNode[])value) ) {
		}

		/// <summary>
		/// The cast runs the operator below, which hands back the other wrapper's inner collection;
		/// the System.Web constructor then adds its nodes to a fresh collection, so the two
		/// wrappers do not share storage afterwards.
		/// </summary>
		public SiteMapNodeCollection( VallaRel.Web.SiteMapNodeCollection value ) : this(new System.Web.SiteMapNodeCollection((System.Web.SiteMapNodeCollection)value) ) {
		}

		/// <summary>
		/// Wraps without copying, so the wrapper and the raw collection refer to the same nodes; a
		/// null collection gives a null wrapper instead of a wrapper around null.
		/// </summary>
		public static implicit operator SiteMapNodeCollection( System.Web.SiteMapNodeCollection siteMapNodeCollection ) {
			return siteMapNodeCollection == null ? null : new SiteMapNodeCollection(siteMapNodeCollection);
		}

		/// <summary>
		/// Returns the inner instance itself, which is how node collections handed to other
		/// VallaRel wrappers reach System.Web unchanged.
		/// </summary>
		public static implicit operator System.Web.SiteMapNodeCollection( SiteMapNodeCollection siteMapNodeCollection ) {
			return siteMapNodeCollection == null ? null : siteMapNodeCollection._SiteMapNodeCollection;
		}

		public static implicit operator SiteMapNodeCollection( VallaRel.ClrObject rObject ) {
			// The cast throws InvalidCastException when UnwrapObject yields anything other than a
			// System.Web.SiteMapNodeCollection.
			return rObject == null ? null : new SiteMapNodeCollection((System.Web.SiteMapNodeCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator VallaRel.ClrObject( SiteMapNodeCollection siteMapNodeCollection ) {
			return siteMapNodeCollection == null ? null : VallaRel.Common.ClrUtils.AsClrObject( siteMapNodeCollection._SiteMapNodeCollection );
		}

		#region merged in delphi class SiteMapNodeCollection
		[System.Runtime.InteropServices.DispId(0x00000000)]		
		public System.Int32 Count {
			get {return _SiteMapNodeCollection.Count;}
		}


		[System.Runtime.InteropServices.DispId(0x00000001)]		
		public System.Boolean IsSynchronized {
			get {return _SiteMapNodeCollection.IsSynchronized;}
		}


		[System.Runtime.InteropServices.DispId(0x00000002)]		
		public System.Object SyncRoot {
			get {return _SiteMapNodeCollection.SyncRoot;}
		}


		/// <summary>
		/// Properties cannot be overloaded by type, so the underscore variant returns the same
		/// SyncRoot lock object after passing it through AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000003)]		
		public VallaRel.ClrObject SyncRoot_ {
			get {return VallaRel.Common.ClrUtils.AsClrObject(_SiteMapNodeCollection.SyncRoot);}
		}


		[System.Runtime.InteropServices.DispId(0x00000004)]		
		public System.Boolean IsFixedSize {
			get {return _SiteMapNodeCollection.IsFixedSize;}
		}


		/// <summary>
		/// When true, the wrapped collection rejects Add, Insert, Remove, Clear and the indexer
		/// setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000005)]		
		public System.Boolean IsReadOnly {
			get {return _SiteMapNodeCollection.IsReadOnly;}
		}


		[System.Runtime.InteropServices.DispId(0x00000006)]		
		public VallaRel.Web.SiteMapNode this[ System.Int32 index ] {
			get 
			{
				return _SiteMapNodeCollection[index];
			}
			set
			{
				_SiteMapNodeCollection[index] = (System.Web.SiteMapNode)value;
			}
		}


		[System.Runtime.InteropServices.DispId(0x00000007)]		
		public System.Int32 Add( VallaRel.Web.SiteMapNode value ) {
			return _SiteMapNodeCollection.Add((System.Web.SiteMapNode)value );
		}


		[System.Runtime.InteropServices.DispId(0x00000008)]		
		public void AddRange( VallaRel.Web.SiteMapNodeArray value ) {
			_SiteMapNodeCollection.AddRange((System.Web.SiteMapNode[])value );
		}


		[System.Runtime.InteropServices.DispId(0x00000009)]		
		public void AddRange( VallaRel.Web.SiteMapNodeCollection value ) {
			_SiteMapNodeCollection.AddRange((System.Web.SiteMapNodeCollection)value );
		}


		[System.Runtime.InteropServices.DispId(0x0000000A)]		
		public void Clear() {
			_SiteMapNodeCollection.Clear();
		}


		[System.Runtime.InteropServices.DispId(0x0000000B)]		
		public System.Boolean Contains( VallaRel.Web.SiteMapNode value ) {
			return _SiteMapNodeCollection.Contains((System.Web.SiteMapNode)value );
		}


		[System.Runtime.InteropServices.DispId(0x0000000C)]		
		public void CopyTo( VallaRel.Web.SiteMapNodeArray array, System.Int32 index ) {
			_SiteMapNodeCollection.CopyTo((System.Web.SiteMapNode[])array, index );
		}


		[System.Runtime.InteropServices.DispId(0x0000000D)]		
		public VallaRel.Web.UI.WebControls.SiteMapDataSourceView GetDataSourceView( VallaRel.Web.UI.WebControls.SiteMapDataSource owner, System.String viewName ) {
			return _SiteMapNodeCollection.GetDataSourceView((System.Web.UI.WebControls.SiteMapDataSource)owner, viewName );
		}


		[System.Runtime.InteropServices.DispId(0x0000000E)]		
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SiteMapNodeCollection.GetEnumerator());
		}


		[System.Runtime.InteropServices.DispId(0x0000000F)]		
		public VallaRel.Web.UI.WebControls.SiteMapHierarchicalDataSourceView GetHierarchicalDataSourceView() {
			return _SiteMapNodeCollection.GetHierarchicalDataSourceView();
		}


		[System.Runtime.InteropServices.DispId(0x00000010)]		
		public VallaRel.Web.UI.IHierarchyData GetHierarchyData( System.Object enumeratedItem ) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IHierarchyData>(_SiteMapNodeCollection.GetHierarchyData(VallaRel.Common.ClrUtils.UnwrapObject(enumeratedItem)));
		}


		[System.Runtime.InteropServices.DispId(0x00000011)]		
		public VallaRel.Web.UI.IHierarchyData GetHierarchyData( VallaRel.ClrObject enumeratedItem ) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IHierarchyData>(_SiteMapNodeCollection.GetHierarchyData(VallaRel.Common.ClrUtils.UnwrapObject(enumeratedItem)));
		}


		[System.Runtime.InteropServices.DispId(0x00000012)]		
		public System.Int32 IndexOf( VallaRel.Web.SiteMapNode value ) {
			return _SiteMapNodeCollection.IndexOf((System.Web.SiteMapNode)value );
		}


		[System.Runtime.InteropServices.DispId(0x00000013)]		
		public void Insert( System.Int32 index, VallaRel.Web.SiteMapNode value ) {
			_SiteMapNodeCollection.Insert(index, (System.Web.SiteMapNode)value );
		}


		[System.Runtime.InteropServices.DispId(0x00000014)]		
		public void Remove( VallaRel.Web.SiteMapNode value ) {
			_SiteMapNodeCollection.Remove((System.Web.SiteMapNode)value );
		}


		[System.Runtime.InteropServices.DispId(0x00000015)]		
		public void RemoveAt( System.Int32 index ) {
			_SiteMapNodeCollection.RemoveAt(index );
		}
		#endregion

		[System.Runtime.InteropServices.DispId(0x0000001A)]
		public VallaRel.Web.UI.IHierarchicalEnumerable AsIHierarchicalEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IHierarchicalEnumerable>( _SiteMapNodeCollection );
		}

		[System.Runtime.InteropServices.DispId(0x0000001B)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>( _SiteMapNodeCollection );
		}

		[System.Runtime.InteropServices.DispId(0x0000001C)]
		public VallaRel.Collections.IList AsIList() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>( _SiteMapNodeCollection );
		}

		[System.Runtime.InteropServices.DispId(0x0000001D)]
		public VallaRel.Collections.ICollection AsICollection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>( _SiteMapNodeCollection );
		}

		[System.Runtime.InteropServices.DispId(0x0000001E)]
		public Type GetType() {
			return _SiteMapNodeCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x0000001F)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x00000020)]
		public System.Object Unwrap() {
			return _SiteMapNodeCollection;
		}

		[System.Runtime.InteropServices.DispId(0x00000021)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _SiteMapNodeCollection );
		}

		[System.Runtime.InteropServices.DispId(0x00000022)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _SiteMapNodeCollection );
		}
		#region HandMerged
		 [System.Runtime.InteropServices.DispId(0x00000016)]
		 public override string ToString() { return _SiteMapNodeCollection.ToString(); }
		 [System.Runtime.InteropServices.DispId(0x00000017)]
		 public override bool Equals( object obj ) { return _SiteMapNodeCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		 [System.Runtime.InteropServices.DispId(0x00000018)]
		 public bool Equals( VallaRel.ClrObject obj ) { return _SiteMapNodeCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		 [System.Runtime.InteropServices.DispId(0x00000019)]
		 public override int GetHashCode() { return _SiteMapNodeCollection.GetHashCode(); }
		#endregion
	}
}

#pragma warning restore 1591
