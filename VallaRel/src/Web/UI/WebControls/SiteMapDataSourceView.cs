/*
 * Wraps a System.Web.UI.WebControls.SiteMapDataSourceView for VallaRel callers, holding the real
 * view in one private field and forwarding its members to it. A view can be built over a single
 * site map node or over a node collection, reports through its Can flags which data operations it
 * allows, and runs select, insert, update, delete and named commands. Callbacks and dictionaries
 * are adapted between VallaRel and System.Web types, and every select result is wrapped before it
 * goes back. The DataSourceViewChanged event can be hooked by managed handler, by object and
 * function pointer, or by object and delegate, all through the shared ClrEventCallbacks instance,
 * and each removal must use the same form as its addition.
 */
#pragma warning disable 1591

using System;

namespace VallaRel.Web.UI.WebControls {

	public  class SiteMapDataSourceView : VallaRel.IClrObject {
		
		/// <summary>
		/// The inner view that every forwarding member works on, shared with whoever supplied it.
		/// </summary>
		private System.Web.UI.WebControls.SiteMapDataSourceView _SiteMapDataSourceView;

		/// <summary>
		/// Adopts the given view without a null check; a wrapper built on null throws
		/// NullReferenceException from any forwarding member.
		/// </summary>
		public SiteMapDataSourceView( System.Web.UI.WebControls.SiteMapDataSourceView siteMapDataSourceView ) {
			_SiteMapDataSourceView = siteMapDataSourceView;
		}

		/// <summary>
		/// Builds a view over one node; owner and node are cast to their System.Web types and name
		/// becomes the view's Name.
		/// </summary>
		public SiteMapDataSourceView( VallaRel.Web.UI.WebControls.SiteMapDataSource owner, System.String name, VallaRel.Web.SiteMapNode node ) : this(new System.Web.UI.WebControls.SiteMapDataSourceView((System.Web.UI.WebControls.SiteMapDataSource)owner, name, (System.Web.SiteMapNode)node) ) {
		}

		/// <summary>
		/// The collection cast returns the wrapper's inner instance, so the new view receives the
		/// caller's collection itself rather than a copy.
		/// </summary>
		public SiteMapDataSourceView( VallaRel.Web.UI.WebControls.SiteMapDataSource owner, System.String name, VallaRel.Web.SiteMapNodeCollection collection ) : this(new System.Web.UI.WebControls.SiteMapDataSourceView((System.Web.UI.WebControls.SiteMapDataSource)owner, name, (System.Web.SiteMapNodeCollection)collection) ) {
		}

		/// <summary>
		/// UnWrap extracts a SiteMapDataSourceView from the general data source view wrapper, so
		/// both wrappers then share one view.
		/// </summary>
		public SiteMapDataSourceView( VallaRel.Web.UI.DataSourceView datasourceview ) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.WebControls.SiteMapDataSourceView>( datasourceview )) {
		}

		public static implicit operator SiteMapDataSourceView( System.Web.UI.WebControls.SiteMapDataSourceView siteMapDataSourceView ) {
			return siteMapDataSourceView == null ? null : new SiteMapDataSourceView(siteMapDataSourceView);
		}

		public static implicit operator System.Web.UI.WebControls.SiteMapDataSourceView( SiteMapDataSourceView siteMapDataSourceView ) {
			return siteMapDataSourceView == null ? null : siteMapDataSourceView._SiteMapDataSourceView;
		}

		public static implicit operator SiteMapDataSourceView( VallaRel.ClrObject rObject ) {
			// The cast throws InvalidCastException when UnwrapObject yields anything other than a
			// SiteMapDataSourceView.
			return rObject == null ? null : new SiteMapDataSourceView((System.Web.UI.WebControls.SiteMapDataSourceView)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator VallaRel.ClrObject( SiteMapDataSourceView siteMapDataSourceView ) {
			return siteMapDataSourceView == null ? null : VallaRel.Common.ClrUtils.AsClrObject( siteMapDataSourceView._SiteMapDataSourceView );
		}

		#region merged in delphi class SiteMapDataSourceView
		[System.Runtime.InteropServices.DispId(0x00000000)]		
		public System.Boolean CanDelete {
			get {return _SiteMapDataSourceView.CanDelete;}
		}


		[System.Runtime.InteropServices.DispId(0x00000001)]		
		public System.Boolean CanInsert {
			get {return _SiteMapDataSourceView.CanInsert;}
		}


		[System.Runtime.InteropServices.DispId(0x00000002)]		
		public System.Boolean CanPage {
			get {return _SiteMapDataSourceView.CanPage;}
		}


		[System.Runtime.InteropServices.DispId(0x00000003)]		
		public System.Boolean CanRetrieveTotalRowCount {
			get {return _SiteMapDataSourceView.CanRetrieveTotalRowCount;}
		}


		[System.Runtime.InteropServices.DispId(0x00000004)]		
		public System.Boolean CanSort {
			get {return _SiteMapDataSourceView.CanSort;}
		}


		[System.Runtime.InteropServices.DispId(0x00000005)]		
		public System.Boolean CanUpdate {
			get {return _SiteMapDataSourceView.CanUpdate;}
		}


		[System.Runtime.InteropServices.DispId(0x00000006)]		
		public System.String Name {
			get {return _SiteMapDataSourceView.Name;}
		}


		[System.Runtime.InteropServices.DispId(0x00000007)]		
		public void Add_DataSourceViewChanged( EventHandler Event ) {
			if (Event != null)
				_SiteMapDataSourceView.DataSourceViewChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceViewChanged", _SiteMapDataSourceView, Event, (object sender, System.EventArgs e) => { Event(sender, e as System.EventArgs); });
		}


		[System.Runtime.InteropServices.DispId(0x00000008)]		
		public void Remove_DataSourceViewChanged( EventHandler Event ) {
			if (Event != null)
				_SiteMapDataSourceView.DataSourceViewChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceViewChanged", _SiteMapDataSourceView, Event, (object sender, System.EventArgs e) => { Event(sender, e as System.EventArgs); });
		}
		#endregion


		[System.Runtime.InteropServices.DispId(0x00000009)]
		public void Add_DataSourceViewChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer ) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "DataSourceViewChanged", _SiteMapDataSourceView, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(0x0000000A)]
		public void Remove_DataSourceViewChanged( System.IntPtr FunctionPointer ) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DataSourceViewChanged", _SiteMapDataSourceView, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(0x0000000B)]
		public void Add_DataSourceViewChanged( System.IntPtr DelphiObject, Delegate ADelegate ) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "DataSourceViewChanged", _SiteMapDataSourceView, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(0x0000000C)]
		public void Remove_DataSourceViewChanged( Delegate ADelegate ) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DataSourceViewChanged", _SiteMapDataSourceView, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(0x0000000D)]
		public VallaRel.Collections.IEnumerable Select( VallaRel.Web.UI.DataSourceSelectArguments arguments ) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SiteMapDataSourceView.Select( (System.Web.UI.DataSourceSelectArguments)arguments) );
		}

		[System.Runtime.InteropServices.DispId(0x0000000E)]
		public System.Boolean CanExecute( string commandName ) {
			return _SiteMapDataSourceView.CanExecute(commandName );
		}

		[System.Runtime.InteropServices.DispId(0x0000000F)]
		public void Delete( VallaRel.Collections.IDictionary keys, VallaRel.Collections.IDictionary oldValues, VallaRel.Web.UI.WebControls.DataSourceViewOperationCallback callback ) {
			_SiteMapDataSourceView.Delete( VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(keys), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(oldValues), (System.Int32 affectedRecords, System.Exception ex) => { return callback(affectedRecords, ex); } );
		}

		[System.Runtime.InteropServices.DispId(0x00000010)]
		public void ExecuteCommand( string commandName, VallaRel.Collections.IDictionary keys, VallaRel.Collections.IDictionary values, VallaRel.Web.UI.WebControls.DataSourceViewOperationCallback callback ) {
			_SiteMapDataSourceView.ExecuteCommand( commandName, VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(keys), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(values), (System.Int32 affectedRecords, System.Exception ex) => { return callback(affectedRecords, ex); } );
		}

		[System.Runtime.InteropServices.DispId(0x00000011)]
		public void Insert( VallaRel.Collections.IDictionary values, VallaRel.Web.UI.WebControls.DataSourceViewOperationCallback callback ) {
			_SiteMapDataSourceView.Insert( VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(values), (System.Int32 affectedRecords, System.Exception ex) => { return callback(affectedRecords, ex); } );
		}

		[System.Runtime.InteropServices.DispId(0x00000012)]
		public void Select( VallaRel.Web.UI.DataSourceSelectArguments arguments, VallaRel.Web.UI.WebControls.DataSourceViewSelectCallback callback ) {
			_SiteMapDataSourceView.Select( (System.Web.UI.DataSourceSelectArguments)arguments, (System.Collections.IEnumerable data) => { callback(VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(data)); } );
		}

		[System.Runtime.InteropServices.DispId(0x00000013)]
		public void Update( VallaRel.Collections.IDictionary keys, VallaRel.Collections.IDictionary values, VallaRel.Collections.IDictionary oldValues, VallaRel.Web.UI.WebControls.DataSourceViewOperationCallback callback ) {
			_SiteMapDataSourceView.Update( VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(keys), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(values), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(oldValues), (System.Int32 affectedRecords, System.Exception ex) => { return callback(affectedRecords, ex); } );
		}

		[System.Runtime.InteropServices.DispId(0x00000018)]
		public VallaRel.Web.UI.DataSourceView AsDataSourceView() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.DataSourceView>( _SiteMapDataSourceView );
		}

		[System.Runtime.InteropServices.DispId(0x00000019)]
		public Type GetType() {
			return _SiteMapDataSourceView.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x0000001A)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x0000001B)]
		public System.Object Unwrap() {
			return _SiteMapDataSourceView;
		}

		[System.Runtime.InteropServices.DispId(0x0000001C)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _SiteMapDataSourceView );
		}

		[System.Runtime.InteropServices.DispId(0x0000001D)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _SiteMapDataSourceView );
		}
		#region HandMerged
		 [System.Runtime.InteropServices.DispId(0x00000014)]
		 public override string ToString() { return _SiteMapDataSourceView.ToString(); }
		 [System.Runtime.InteropServices.DispId(0x00000015)]
		 public override bool Equals( object obj ) { return _SiteMapDataSourceView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		 [System.Runtime.InteropServices.DispId(0x00000016)]
		 public bool Equals( VallaRel.ClrObject obj ) { return _SiteMapDataSourceView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		 [System.Runtime.InteropServices.DispId(0x00000017)]
		 public override int GetHashCode() { return _SiteMapDataSourceView.GetHashCode(); }
		#endregion
	}
}

#pragma warning restore 1591
