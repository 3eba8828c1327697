#pragma warning disable 1591, 219

using System;

namespace VallaRel.Web {
	/// <summary>
	/// Wraps one System.Web.XmlSiteMapProvider for COM and Delphi clients, forwarding each member
	/// to the field below under a fixed DispId.
	/// </summary>
	public class XmlSiteMapProvider : IClrObject {
		/// <summary>
		/// Assigned only in the constructors. No member checks it for null.
		/// </summary>
		private System.Web.XmlSiteMapProvider _XmlSiteMapProvider;
		
//____________________________ !MyPascalName!(!MyBasicType! xmlSiteMapProvider) ____________________________
		public XmlSiteMapProvider(System.Web.XmlSiteMapProvider xmlSiteMapProvider) { 
			// Stored without copying, so any configuration already done on the provider is kept.
			_XmlSiteMapProvider = xmlSiteMapProvider;
		}
		
//____________________________ !MyPascalName!() ____________________________
		public XmlSiteMapProvider() { 
			// A new provider starts uninitialized. Call Initialize before reading nodes.
			_XmlSiteMapProvider = new System.Web.XmlSiteMapProvider();
		}
		
//____________________________ !MyPascalName!(StaticSiteMapProvider staticsitemapprovider) ____________________________
		public XmlSiteMapProvider(StaticSiteMapProvider staticsitemapprovider) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.XmlSiteMapProvider>(staticsitemapprovider)) {}

 //_ Wrapping/Unwrapping ////////////////

		public static implicit operator XmlSiteMapProvider(System.Web.XmlSiteMapProvider xmlSiteMapProvider) {
			// A null provider gives a null wrapper.
			if (xmlSiteMapProvider != null) {
				// Each conversion allocates a new wrapper around the same provider.
				return new XmlSiteMapProvider(xmlSiteMapProvider);
			}
			return null;
		}
		
		/// <summary>
		/// Returns the stored framework provider itself.
		/// </summary>
		public static implicit operator System.Web.XmlSiteMapProvider(XmlSiteMapProvider xmlSiteMapProvider) {
			// A null wrapper gives null.
			if (xmlSiteMapProvider != null)
				return xmlSiteMapProvider._XmlSiteMapProvider;
			else return null;
		}
		
		/// <summary>
		/// Converts a ClrObject handle back to a wrapper.
		/// </summary>
		public static implicit operator XmlSiteMapProvider(ClrObject rObject) {
			// A null handle maps to null.
			if (rObject != null) { 
				// The cast throws InvalidCastException unless the handle holds a
				// System.Web.XmlSiteMapProvider.
				return new XmlSiteMapProvider((System.Web.XmlSiteMapProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		/// <summary>
		/// Converts to the framework type first, so the handle wraps the provider and not this
		/// wrapper.
		/// </summary>
		public static implicit operator ClrObject(XmlSiteMapProvider xmlSiteMapProvider) {
			// A null wrapper gives a null handle.
			if (xmlSiteMapProvider != null)
				return VallaRel.Common.ClrUtils.AsClrObject((System.Web.XmlSiteMapProvider)xmlSiteMapProvider);
			else return null;
		}
		
 //_ Properties ////////////////

		[System.Runtime.InteropServices.DispId(0)]
public SiteMapNode RootNode { 
			// Each read converts the framework node into a new wrapper node.
			get { return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).RootNode; }
		}

		[System.Runtime.InteropServices.DispId(1)]
public SiteMapNode CurrentNode { 
			// Resolved by the framework from the current request, so it depends on the request
			// context the call runs under.
			get { return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).CurrentNode; }
		}

		[System.Runtime.InteropServices.DispId(2)]
public bool EnableLocalization { 
			get { return (bool)((System.Web.SiteMapProvider)_XmlSiteMapProvider).EnableLocalization; }
			// Passed through to SiteMapProvider.
			set { ((System.Web.SiteMapProvider)_XmlSiteMapProvider).EnableLocalization = (System.Boolean)value; }
		}

		[System.Runtime.InteropServices.DispId(3)]
public SiteMapProvider ParentProvider { 
			get { return (SiteMapProvider)((System.Web.SiteMapProvider)_XmlSiteMapProvider).ParentProvider; }
			// The wrapper is unwrapped by cast before being stored, so the framework keeps the
			// bare provider.
			set { ((System.Web.SiteMapProvider)_XmlSiteMapProvider).ParentProvider = (System.Web.SiteMapProvider)value; }
		}

		[System.Runtime.InteropServices.DispId(4)]
public string ResourceKey { 
			get { return (string)((System.Web.SiteMapProvider)_XmlSiteMapProvider).ResourceKey; }
			set { ((System.Web.SiteMapProvider)_XmlSiteMapProvider).ResourceKey = (System.String)value; }
		}

		[System.Runtime.InteropServices.DispId(5)]
public SiteMapProvider RootProvider { 
			// Read only; it is computed by the framework from the ParentProvider chain.
			get { return (SiteMapProvider)((System.Web.SiteMapProvider)_XmlSiteMapProvider).RootProvider; }
		}

		[System.Runtime.InteropServices.DispId(6)]
public bool SecurityTrimmingEnabled { 
			// Read only here. It reflects how the provider was initialized.
			get { return (bool)((System.Web.SiteMapProvider)_XmlSiteMapProvider).SecurityTrimmingEnabled; }
		}

		[System.Runtime.InteropServices.DispId(7)]
public string Name { 
			// Comes from ProviderBase. It has no setter here; the name is set through Initialize.
			get { return (string)((System.Configuration.Provider.ProviderBase)_XmlSiteMapProvider).Name; }
		}

		[System.Runtime.InteropServices.DispId(8)]
public string Description { 
			get { return (string)((System.Configuration.Provider.ProviderBase)_XmlSiteMapProvider).Description; }
		}

 //_ Methods /////////////// 
		
		/// Adds an event to and removes an event from the event handler. Occurs when the node is
		/// looked up in the site map and the current security context is used to determine whether the
		/// requesting user has permissions to access that node.
		[System.Runtime.InteropServices.DispId(9)]
		public void Add_SiteMapResolve(SiteMapResolveEventHandler Event) {
			// A null handler is ignored instead of throwing.
			if (Event != null) {
				((System.Web.SiteMapProvider)_XmlSiteMapProvider).SiteMapResolve += ClrEventCallbacks.Instance.KeepHandler<System.Web.SiteMapResolveEventHandler>("SiteMapResolve", ((System.Web.SiteMapProvider)_XmlSiteMapProvider), Event, new System.Web.SiteMapResolveEventHandler((System.Object sender, System.Web.SiteMapResolveEventArgs e) => { return (System.Web.SiteMapNode)Event(sender, (SiteMapResolveEventArgs)e); }));
			}
		}

		/// Adds an event to and removes an event from the event handler. Occurs when the node is
		/// looked up in the site map and the current security context is used to determine whether the
		/// requesting user has permissions to access that node.
		[System.Runtime.InteropServices.DispId(10)]
		public void Remove_SiteMapResolve(SiteMapResolveEventHandler Event) {
			if (Event != null) {
				((System.Web.SiteMapProvider)_XmlSiteMapProvider).SiteMapResolve -= ClrEventCallbacks.Instance.TakeHandler<System.Web.SiteMapResolveEventHandler>("SiteMapResolve", ((System.Web.SiteMapProvider)_XmlSiteMapProvider), Event, new System.Web.SiteMapResolveEventHandler((System.Object sender, System.Web.SiteMapResolveEventArgs e) => { return (System.Web.SiteMapNode)Event(sender, (SiteMapResolveEventArgs)e); }));
			}
		}

		/// Occurs when the node is
		/// looked up in the site map and the current security context is used to determine whether the
		/// requesting user has permissions to access that node.
		/// <param name="DelphiObject">The reference to Delphi procedure to dispatch the Event</param>
		/// <param name="FunctionPointer">The pointer to Delphi function to handle the Event</param>
		[System.Runtime.InteropServices.DispId(11)]
		public void Add_SiteMapResolve(IntPtr DelphiObject,
		                               IntPtr FunctionPointer) {
			// The event is named by the string "SiteMapResolve", so it must match the framework
			// event name exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SiteMapResolve", _XmlSiteMapProvider, DelphiObject, FunctionPointer);
		}

		/// Occurs when the node is
		/// looked up in the site map and the current security context is used to determine whether the
		/// requesting user has permissions to access that node.
		/// <param name="FunctionPointer">The pointer to Delphi function to handle the Event</param>
		[System.Runtime.InteropServices.DispId(12)]
		public void Remove_SiteMapResolve(IntPtr FunctionPointer) {
			// The lookup uses the same event name and provider, together with the function
			// pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SiteMapResolve", _XmlSiteMapProvider, FunctionPointer);
		}

		/// Occurs when the node is
		/// looked up in the site map and the current security context is used to determine whether the
		/// requesting user has permissions to access that node.
		/// <param name="DelphiObject">The reference to Delphi procedure to dispatch the Event</param>
		/// <param name="ADelegate">The method within Delphi procedure to handle the Event</param>
		[System.Runtime.InteropServices.DispId(13)]
		public void Add_SiteMapResolve(IntPtr DelphiObject,
		                               Delegate ADelegate) {
			// Same registration as above, but keyed by a delegate instead of a raw function
			// pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SiteMapResolve", _XmlSiteMapProvider, DelphiObject, ADelegate);
		}

		/// Occurs when the node is
		/// looked up in the site map and the current security context is used to determine whether the
		/// requesting user has permissions to access that node.
		/// <param name="ADelegate">The method within Delphi procedure to handle the Event</param>
		[System.Runtime.InteropServices.DispId(14)]
		public void Remove_SiteMapResolve(Delegate ADelegate) {
			// The delegate identifies which registration to remove.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SiteMapResolve", _XmlSiteMapProvider, ADelegate);
		}

		/// Retrieves the parent node of the node represented by a specified site map node.
		/// <param name="node">A System.Web.SiteMapNode that represents the child node to retrieve the parent of.</param>
		[System.Runtime.InteropServices.DispId(15)]
		public SiteMapNode GetParentNode(SiteMapNode node) {
			// The node is converted to the framework type for the call, and the result is wrapped
			// again.
			return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).GetParentNode((System.Web.SiteMapNode)node);
		}

		/// Retrieves a collection of site map nodes that are the child nodes of a specified node.
		/// <param name="node">A System.Web.SiteMapNode that represents the node whose child nodes are retrieved.</param>
		[System.Runtime.InteropServices.DispId(16)]
		public SiteMapNodeCollection GetChildNodes(SiteMapNode node) {
			// The returned collection is wrapped through a cast from the framework collection.
			return (SiteMapNodeCollection)((System.Web.SiteMapProvider)_XmlSiteMapProvider).GetChildNodes((System.Web.SiteMapNode)node);
		}

		/// Builds the site map.
		[System.Runtime.InteropServices.DispId(17)]
		public SiteMapNode BuildSiteMap() {
			// Calls through StaticSiteMapProvider, the level at which BuildSiteMap is public.
			return (SiteMapNode)((System.Web.StaticSiteMapProvider)_XmlSiteMapProvider).BuildSiteMap();
		}

		/// Releases the all resources used by the System.Web.StaticSiteMapProvider.
		[System.Runtime.InteropServices.DispId(18)]
		public void Dispose() {
			// Called directly on the field, with no cast needed, because XmlSiteMapProvider
			// exposes Dispose.
			_XmlSiteMapProvider.Dispose();
		}

		/// Retrieves the site map node that represents the current page using the specified URL.
		/// <param name="rawUrl">The URL of a page.</param>
		[System.Runtime.InteropServices.DispId(19)]
		public SiteMapNode FindSiteMapNode(string rawUrl) {
			// The raw URL is passed unchanged. Matching is done by the framework.
			return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).FindSiteMapNode(rawUrl);
		}

		/// Retrieves a site map node that is located at the specified key.
		/// <param name="key">The key of a System.Web.SiteMapNode.</param>
		[System.Runtime.InteropServices.DispId(20)]
		public SiteMapNode FindSiteMapNodeFromKey(string key) {
			// The key is looked up exactly as given.
			return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).FindSiteMapNodeFromKey(key);
		}

		/// Initializes the provider.
		/// <param name="name">The name of the provider.</param>
		/// <param name="attributes">A collection of name-value pairs.</param>
		[System.Runtime.InteropServices.DispId(21)]
		public void Initialize(string name,
		                       VallaRel.Collections.Specialized.NameValueCollection attributes) {
			((System.Configuration.Provider.ProviderBase)_XmlSiteMapProvider).Initialize(name, (System.Collections.Specialized.NameValueCollection)attributes);
		}

		/// Retrieves the site map node that represents the current page using the specified HTTP context.
		/// <param name="context">The System.Web.HttpContext.</param>
		[System.Runtime.InteropServices.DispId(22)]
		public SiteMapNode FindSiteMapNode(HttpContext context) {
			// The wrapper context is converted to System.Web.HttpContext before the call.
			return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).FindSiteMapNode((System.Web.HttpContext)context);
		}

		/// When implemented by a class, retrieves the current node and hints to a provider that describes the hierarchy of the parent nodes for the current node up to a specified number of levels.
		/// <param name="upLevel">The number of parent levels to retrieve.</param>
		[System.Runtime.InteropServices.DispId(23)]
		public SiteMapNode GetCurrentNodeAndHintAncestorNodes(int upLevel) {
			// upLevel is passed unchanged. The framework decides how to treat negative values.
			return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).GetCurrentNodeAndHintAncestorNodes(upLevel);
		}

		/// When implemented by a class, retrieves the current node and it's neighborhood, and hints to the provider to retrieve a multilevel description of the returned site map.
		/// <param name="upLevel">The number of parent levels to retrieve.</param>
		/// <param name="downLevel">The number of child levels to retrieve.</param>
		[System.Runtime.InteropServices.DispId(24)]
		public SiteMapNode GetCurrentNodeAndHintNeighborhoodNodes(int upLevel,
		                                                          int downLevel) {
			// Both levels are passed through unchanged.
			return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).GetCurrentNodeAndHintNeighborhoodNodes(upLevel, downLevel);
		}

		/// When implemented by a class, retrieves the parent node of the current node in the site map and hints that the node tree should be retrieved down from the parent, up to the specified number of levels.
		/// <param name="walkupLevels">The number of parent levels to walk up.</param>
		/// <param name="relativeDepthFromWalkup">The number of node levels to retrieve, down from the parent node.</param>
		[System.Runtime.InteropServices.DispId(25)]
		public SiteMapNode GetParentNodeRelativeToCurrentNodeAndHintDownFromParent(int walkupLevels,
		                                                                           int relativeDepthFromWalkup) {
			// Both arguments are forwarded as given.
			return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).GetParentNodeRelativeToCurrentNodeAndHintDownFromParent(walkupLevels, relativeDepthFromWalkup);
		}

		/// When implemented by a class, retrieves the ancestor node that is the specified number of levels up from the specified node and hints that the node tree should be retrieved down from the parent, up to the relative depth specified.
		/// <param name="node">A System.Web.SiteMapNode.</param>
		/// <param name="walkupLevels">The number of parent levels to walk up from node.</param>
		/// <param name="relativeDepthFromWalkup">The number of node levels to retrieve beneath the walkupLevel.</param>
		[System.Runtime.InteropServices.DispId(26)]
		public SiteMapNode GetParentNodeRelativeToNodeAndHintDownFromParent(SiteMapNode node,
		                                                                    int walkupLevels,
		                                                                    int relativeDepthFromWalkup) {
			// The node is unwrapped before the call.
			return (SiteMapNode)((System.Web.SiteMapProvider)_XmlSiteMapProvider).GetParentNodeRelativeToNodeAndHintDownFromParent((System.Web.SiteMapNode)node, walkupLevels, relativeDepthFromWalkup);
		}

		/// When implemented by a class, hints to the provider that the descriptions of ancestor nodes should be retrieved, up to the specified number of levels.
		/// <param name="node">A System.Web.SiteMapNode.</param>
		/// <param name="upLevel">The number of parent levels to retrieve.</param>
		[System.Runtime.InteropServices.DispId(27)]
		public void HintAncestorNodes(SiteMapNode node,
		                              int upLevel) {
			((System.Web.SiteMapProvider)_XmlSiteMapProvider).HintAncestorNodes((System.Web.SiteMapNode)node, upLevel);
		}

		/// When implemented by a class, hints to a provider that the description of the current node and node neighborhood, up the specified number of levels, should be retrieved.
		/// <param name="node">A System.Web.SiteMapNode.</param>
		/// <param name="upLevel">The number of parent levels to retrieve.</param>
		/// <param name="downLevel">The number of child levels to retrieve.</param>
		[System.Runtime.InteropServices.DispId(28)]
		public void HintNeighborhoodNodes(SiteMapNode node,
		                                  int upLevel,
		                                  int downLevel) {
			((System.Web.SiteMapProvider)_XmlSiteMapProvider).HintNeighborhoodNodes((System.Web.SiteMapNode)node, upLevel, downLevel);
		}

		/// Determines whether a site map node is accessible to a user by evaluating the security trimming information in the site map.
		/// <param name="context">The HTTP context of the user request.</param>
		/// <param name="node">A System.Web.SiteMapNode that represents the site map node to check.</param>
		[System.Runtime.InteropServices.DispId(29)]
		public bool IsAccessibleToUser(HttpContext context,
		                               SiteMapNode node) {
			// Both the context and the node are unwrapped. The result also depends on
			// SecurityTrimmingEnabled.
			return ((System.Web.SiteMapProvider)_XmlSiteMapProvider).IsAccessibleToUser((System.Web.HttpContext)context, (System.Web.SiteMapNode)node);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public override string ToString() {
			// Reports the wrapped provider's text.
			return ((System.Object)_XmlSiteMapProvider).ToString();
		}

		[System.Runtime.InteropServices.DispId(31)]
		public override bool Equals(object obj) {
			// Unwraps the argument, so comparing with either a wrapper or the bare provider works
			// the same way.
			return ((System.Object)_XmlSiteMapProvider).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public bool Equals(ClrObject obj) {
			// Unwraps the handle before comparing.
			return ((System.Object)_XmlSiteMapProvider).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public override int GetHashCode() {
			// The hash matches Equals because both use the wrapped provider.
			return ((System.Object)_XmlSiteMapProvider).GetHashCode();
		}
		
 //_ Interface Conversions ////////////////

		/// Converts the class to VallaRel.Web.StaticSiteMapProvider interface.
		[System.Runtime.InteropServices.DispId(34)]
		public StaticSiteMapProvider AsStaticSiteMapProvider() {
			// Builds a base-class wrapper that shares this provider.
			return VallaRel.Common.ClrUtils.Wrap<StaticSiteMapProvider>(_XmlSiteMapProvider);
		}
		
		/// Converts the class to IDisposable interface.
		[System.Runtime.InteropServices.DispId(35)]
		public IDisposable AsIDisposable() {
			// Disposing through the returned interface disposes the shared provider.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_XmlSiteMapProvider);
		}
	
 //_ Common includes ////////////////

		[System.Runtime.InteropServices.DispId(36)]
		public Type GetType() {
			// Reports the wrapped framework type.
			return (Type)((System.Object)_XmlSiteMapProvider).GetType();
		}

		[System.Runtime.InteropServices.DispId(37)]
		public Type GetWrappedType() {
			// Returns the wrapper's own type, the opposite of GetType above.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(38)]
		public object Unwrap() {
			// Returns the live provider.
			return _XmlSiteMapProvider;
		}

		[System.Runtime.InteropServices.DispId(39)]
		public IntPtr AsPointer() {
			// Delegates pointer creation for the wrapped provider to ClrUtils.
			return VallaRel.Common.ClrUtils.AsPointer(_XmlSiteMapProvider);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public ClrObject AsClrObject() {
			// Same handle that the implicit ClrObject conversion produces.
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlSiteMapProvider);
		}
	}
}
