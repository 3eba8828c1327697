/*
 * Wraps one System.Web.SiteMapProvider behind an IClrObject facade with fixed DispIds, and
 * declares the handler type that managed code uses for its SiteMapResolve event. Lookups and hints
 * forward to the inner provider, and node results are wrapped through SiteMapNode's implicit
 * operator. Resolve handlers take two routes. Managed SiteMapResolveEventHandler delegates are
 * adapted into framework delegates and tracked in a per-wrapper map so they can be detached later.
 * Native pointers and raw delegates go to ClrEventCallbacks, keyed by event name and inner
 * provider. Every conversion from the framework type builds a new wrapper, so handler bookkeeping
 * does not carry over between wrappers of one provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections.Specialized;
using VallaRel.Configuration.Provider;
namespace VallaRel.Web
{
    #region Delegate SiteMapResolveEventHandler
    /// <remarks>
    /// Handler for the SiteMapResolve event of a SiteMapProvider, called with the wrapped event arguments.
    /// </remarks>
    /// <param name="Sender">Self object, i. e. the object which have fired the event</param>
    /// <param name="args">The SiteMapResolveEventArgs args object</param>
    /// <returns>The resolved SiteMapNode</returns>
    public delegate SiteMapNode SiteMapResolveEventHandler(Object Sender, SiteMapResolveEventArgs args);
    #endregion

    #region Class SiteMapProvider
	public class SiteMapProvider : IClrObject
	{
		/// <summary>
		/// Every member forwards to this provider, so it must be non-null for them to work.
		/// </summary>
		private System.Web.SiteMapProvider _SiteMapProvider = null;
		/// <summary>
		/// Maps each caller's delegate to the framework adapters subscribed for it, combined into
		/// one multicast delegate. The adapter is a fresh lambda that cannot be rebuilt for -=, so
		/// Remove needs this map to find it. The map belongs to this wrapper instance alone.
		/// </summary>
		private Dictionary<SiteMapResolveEventHandler, System.Web.SiteMapResolveEventHandler> _SiteMapResolveHandlers = new Dictionary<SiteMapResolveEventHandler, System.Web.SiteMapResolveEventHandler>();
		#region Constructors
        #region SiteMapProvider(System.Web.SiteMapProvider siteMapProvider)
        public SiteMapProvider(System.Web.SiteMapProvider siteMapProvider)
		{
			_SiteMapProvider = siteMapProvider;
		}
        #endregion
        #region SiteMapProvider(ProviderBase providerBase)
        /// <summary>
        /// Unwraps the ProviderBase wrapper to its framework object and reuses the constructor
        /// above.
        /// </summary>
        public SiteMapProvider(ProviderBase providerbase) : 
			this(ClrUtils.UnWrap<System.Web.SiteMapProvider>(providerbase)) {}        
		#endregion
		#endregion
		#region Overload Operator
		public static implicit operator SiteMapProvider(System.Web.SiteMapProvider siteMapProvider)
		{
			// Null maps to null; otherwise a new wrapper with an empty handler map is built, so
			// handlers added through one conversion result cannot be removed through another.
			return (siteMapProvider != null ? new SiteMapProvider(siteMapProvider) : null);
		}

		public static implicit operator System.Web.SiteMapProvider(SiteMapProvider siteMapProvider)
		{
			// Returns the inner provider itself, which lets SiteMapNode's constructors hand a
			// provider wrapper straight to the framework.
			return (siteMapProvider != null ? siteMapProvider._SiteMapProvider : null);
		}

		public static implicit operator SiteMapProvider(ClrObject rObject)
		{
			// A null handle gives null, and a handle over anything but a
			// System.Web.SiteMapProvider makes the cast fail.
			return (rObject == null ? null : new SiteMapProvider((System.Web.SiteMapProvider)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator ClrObject(SiteMapProvider siteMapProvider)
		{
			if (siteMapProvider != null)
				return ClrUtils.AsClrObject(siteMapProvider._SiteMapProvider);
			else
				return null;
		}
		#endregion
		#region Properties
		#region SiteMapNode CurrentNode { get; }
		[DispId(0)]
		public SiteMapNode CurrentNode
		{
			get
			{
				// The framework raises SiteMapResolve while working out the current node, so
				// handlers added below can supply the node returned here; null comes back as null.
				return (SiteMapNode)_SiteMapProvider.CurrentNode;
			}
		}
		#endregion
		#region bool EnableLocalization { get; set; }
		[DispId(1)]
		public bool EnableLocalization
		{
			get
			{
				return _SiteMapProvider.EnableLocalization;
			}
			set
			{
				_SiteMapProvider.EnableLocalization = value;
			}
		}
		#endregion
		#region SiteMapProvider ParentProvider { get; set; }
		[DispId(2)]
		public SiteMapProvider ParentProvider
		{
			get
			{
				// Each read gives a new wrapper; the setter passes the inner provider of value, or
				// null for a null wrapper.
				return (SiteMapProvider)_SiteMapProvider.ParentProvider;
			}
			set
			{
				_SiteMapProvider.ParentProvider = (System.Web.SiteMapProvider)value;
			}
		}
		#endregion
		#region string ResourceKey { get; set; }
		[DispId(3)]
		public string ResourceKey
		{
			get
			{
				return _SiteMapProvider.ResourceKey;
			}
			set
			{
				_SiteMapProvider.ResourceKey = value;
			}
		}
		#endregion
		#region SiteMapProvider RootProvider { get; }
		[DispId(4)]
		public SiteMapProvider RootProvider
		{
			get
			{
				// The framework returns the topmost provider of the ParentProvider chain, wrapped
				// anew on each read.
				return (SiteMapProvider)_SiteMapProvider.RootProvider;
			}
		}
		#endregion
		#region SiteMapNode RootNode { get; }
		[DispId(5)]
		public SiteMapNode RootNode
		{
			get
			{
				return (SiteMapNode)_SiteMapProvider.RootNode;
			}
		}
		#endregion
		#region bool SecurityTrimmingEnabled { get; }
		[DispId(6)]
		public bool SecurityTrimmingEnabled
		{
			get
			{
				return _SiteMapProvider.SecurityTrimmingEnabled;
			}
		}
		#endregion
		#region string Name { get; }
		[DispId(7)]
		public string Name
		{
			get
			{
				// System.Web.SiteMapProvider derives from ProviderBase, so this upcast cannot
				// fail; Description reads the same way.
				return ((System.Configuration.Provider.ProviderBase)_SiteMapProvider).Name;
			}
		}
		#endregion
		#region string Description { get; }
		[DispId(8)]
		public string Description
		{
			get
			{
				return ((System.Configuration.Provider.ProviderBase)_SiteMapProvider).Description;
			}
		}
		#endregion		
		#endregion
		#region Methods
		#region Events ISiteMapProvider
		#region SiteMapResolve
		#region Add_SiteMapResolve (SiteMapResolveEventHandler)
		/// <summary>
		/// Adds a SiteMapResolveEventHandler delegate as handler of the SiteMapResolve event of the wrapped provider.
		/// </summary>
		/// <param name="Event">The delegate to add.</param>
		[DispId(9)]
		public void Add_SiteMapResolve(SiteMapResolveEventHandler Event)
		{
			if (Event != null)
			{
				// Converts the framework args with SiteMapResolveEventArgs' implicit operator and
				// passes the sender through unchanged. The returned wrapper goes back to a
				// framework node through SiteMapNode's operator, so a null result stays null.
				System.Web.SiteMapResolveEventHandler handler = (sender, e) => (System.Web.SiteMapNode)Event(sender, (SiteMapResolveEventArgs)e);
				// Adding the same delegate twice subscribes two adapters and keeps both, combined,
				// in the map. Each Remove then detaches one of them.
				System.Web.SiteMapResolveEventHandler existing;
				// Delegate equality compares target and method, so a second delegate instance for
				// the same method and target finds the existing entry.
				_SiteMapResolveHandlers[Event] = _SiteMapResolveHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
				// The event holds the adapter, not the caller's delegate, so only the map can tell
				// which adapter to detach later.
				_SiteMapProvider.SiteMapResolve += handler;
			}
		}
		#endregion
		#region Remove_SiteMapResolve (SiteMapResolveEventHandler)
		/// <summary>
		/// Removes a SiteMapResolveEventHandler delegate from the SiteMapResolve event of the wrapped provider.
		/// </summary>
		/// <param name="Event">Reference to current event handler to be removed.</param>
		[DispId(10)]
		public void Remove_SiteMapResolve(SiteMapResolveEventHandler Event)
		{
			System.Web.SiteMapResolveEventHandler handler;
			// A null delegate, or one never added through this wrapper instance, is ignored.
			if (Event != null && _SiteMapResolveHandlers.TryGetValue(Event, out handler))
			{
				// One adapter is detached per call, the most recently added. Example: with a1 + a2
				// stored, the list is [a1, a2], so a2 leaves the event and a1 stays mapped. A
				// second call detaches a1 and drops the key.
				System.Delegate[] list = handler.GetInvocationList();
				System.Web.SiteMapResolveEventHandler last = (System.Web.SiteMapResolveEventHandler)list[list.Length - 1];
				_SiteMapProvider.SiteMapResolve -= last;
				// handler - last removes the final occurrence of last, keeping the map in step
				// with the event. With one adapter left, subtracting would give null, and a stored
				// null would make the next Remove call GetInvocationList on null, so the entry is
				// deleted instead.
				if (list.Length > 1) _SiteMapResolveHandlers[Event] = handler - last; else _SiteMapResolveHandlers.Remove(Event);
			}
		}
		#endregion
		#region Add_SiteMapResolve(IntPtr DelphiObject, IntPtr FunctionPointer)
		/// <summary>
		/// Registers a native callback for the SiteMapResolve event.
		/// Use this method only for Delphi projects.
		/// </summary>
		/// <param name="DelphiObject">Reference to the Delphi object instance.</param>
		/// <param name="FunctionPointer">Pointer to the Delphi Event Handler.</param>
		/// <seealso cref="SiteMapProvider.Add_SiteMapResolve(SiteMapResolveEventHandler)">Use SiteMapProvider Add_SiteMapResolveEvent</seealso>
		[DispId(11)]
		public void Add_SiteMapResolve(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native callbacks bypass the handler map; ClrEventCallbacks keys them by event name
			// and inner provider, and they are removed through the pointer overload below with the
			// same FunctionPointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SiteMapResolve", _SiteMapProvider, DelphiObject, FunctionPointer);
		}
		#endregion
		#region Remove_SiteMapResolve(IntPtr FunctionPointer)
		/// <summary>
		/// Unregisters a native callback of the SiteMapResolve event.
		/// Use this method only for Delphi projects.
		/// </summary>
		/// <param name="FunctionPointer">Pointer to the current event handler to be removed.</param>
		/// <seealso cref="SiteMapProvider.Remove_SiteMapResolve(SiteMapResolveEventHandler)">Use SiteMapProvider Remove_SiteMapResolveEvent</seealso>
		[DispId(12)]
		public void Remove_SiteMapResolve(IntPtr FunctionPointer)
		{
			// The registration is found by event name, inner provider and FunctionPointer; the
			// object pointer used at registration is not needed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SiteMapResolve", _SiteMapProvider, FunctionPointer);
		}
		#endregion
		#region Add_SiteMapResolve(IntPtr DelphiObject, Delegate ADelegate)
		/// <summary>
		/// Registers a delegate callback for the SiteMapResolve event.
		/// </summary>
		/// <param name="DelphiObject">Reference to the Delphi object instance.</param>
		/// <param name="ADelegate">Delegate to call when the event is raised.</param>
		/// <seealso cref="SiteMapProvider.Add_SiteMapResolve(SiteMapResolveEventHandler)">Use SiteMapProvider Add_SiteMapResolveEvent</seealso>
		[DispId(13)]
		public void Add_SiteMapResolve(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Uses the same registry as the pointer overload. The delegate is neither adapted nor
			// placed in the handler map, so the map-based Remove will not find it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SiteMapResolve", _SiteMapProvider, DelphiObject, ADelegate);
		}
		#endregion
		#region Remove_SiteMapResolve(Delegate ADelegate)
		/// <summary>
		/// Unregisters a delegate callback of the SiteMapResolve event.
		/// </summary>
		/// <param name="ADelegate">Delegate to be removed.</param>
		/// <seealso cref="SiteMapProvider.Remove_SiteMapResolve(SiteMapResolveEventHandler)">Use SiteMapProvider Remove_SiteMapResolveEvent</seealso>
		[DispId(14)]
		public void Remove_SiteMapResolve(Delegate ADelegate)
		{
			// If the argument is statically typed as SiteMapResolveEventHandler, overload
			// resolution picks the map-based Remove instead, so pass it typed as Delegate to reach
			// this one.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SiteMapResolve", _SiteMapProvider, ADelegate);
		}
		#endregion
		#endregion	
		#endregion
		#region ISiteMapProvider
		#region FindSiteMapNode (HttpContext context)
		[DispId(15)]
		public SiteMapNode FindSiteMapNode(HttpContext context)
		{
			// The HttpContext wrapper is cast to the framework context; when no node matches the
			// request, the framework's null stays null.
			return (SiteMapNode)_SiteMapProvider.FindSiteMapNode((System.Web.HttpContext)context);
		}
		#endregion
		#region FindSiteMapNodeFromKey (string key)
		[DispId(16)]
		public SiteMapNode FindSiteMapNodeFromKey(string key)
		{
			// When no node has this key, the framework's null passes through the node operator
			// unchanged.
			return (SiteMapNode)_SiteMapProvider.FindSiteMapNodeFromKey(key);
		}
		#endregion
		#region FindSiteMapNode (string rawUrl)
		[DispId(17)]
		public SiteMapNode FindSiteMapNode(string rawUrl)
		{
			return (SiteMapNode)_SiteMapProvider.FindSiteMapNode(rawUrl);
		}
		#endregion
		#region GetChildNodes(SiteMapNode node)
		[DispId(18)]
		public SiteMapNodeCollection GetChildNodes(SiteMapNode node)
		{
			return (SiteMapNodeCollection)_SiteMapProvider.GetChildNodes((System.Web.SiteMapNode)node);
		}
		#endregion
		#region GetCurrentNodeAndHintAncestorNodes(int upLevel)
		[DispId(19)]
		public SiteMapNode GetCurrentNodeAndHintAncestorNodes(int upLevel)
		{
			// upLevel is only a hint for how many ancestor levels the provider may load ahead; the
			// result is the current node, wrapped.
			return (SiteMapNode)_SiteMapProvider.GetCurrentNodeAndHintAncestorNodes(upLevel);
		}
		#endregion
		#region GetCurrentNodeAndHintNeighborhoodNodes(int upLevel, int downLevel)
		[DispId(20)]
		public SiteMapNode GetCurrentNodeAndHintNeighborhoodNodes(int upLevel, int downLevel)
		{
			// Like the call above, with downLevel adding a hint for descendant levels.
			return (SiteMapNode)_SiteMapProvider.GetCurrentNodeAndHintNeighborhoodNodes(upLevel, downLevel);
		}
		#endregion
		#region GetParentNode(SiteMapNode node)
		[DispId(21)]
		public SiteMapNode GetParentNode(SiteMapNode node)
		{
			return (SiteMapNode)_SiteMapProvider.GetParentNode((System.Web.SiteMapNode)node);
		}
		#endregion
		#region GetParentNodeRelativeToCurrentNodeAndHintDownFromParent(int walkupLevels, int relativeDepthFromWalkup)
		[DispId(22)]
		public SiteMapNode GetParentNodeRelativeToCurrentNodeAndHintDownFromParent(int walkupLevels, int relativeDepthFromWalkup)
		{
			// Returns the ancestor walkupLevels generations above the current node, and
			// relativeDepthFromWalkup only hints how far below that ancestor to load. Example:
			// walkupLevels 2 from a page three levels under the root returns the node one level
			// under the root.
			return (SiteMapNode)_SiteMapProvider.GetParentNodeRelativeToCurrentNodeAndHintDownFromParent(walkupLevels, relativeDepthFromWalkup);
		}
		#endregion
		#region GetParentNodeRelativeToNodeAndHintDownFromParent (SiteMapNode node, int walkupLevels, int relativeDepthFromWalkup)
		[DispId(23)]
		public SiteMapNode GetParentNodeRelativeToNodeAndHintDownFromParent(SiteMapNode node, int walkupLevels, int relativeDepthFromWalkup)
		{
			// Same walk as above, but starting from node instead of the current node.
			return (SiteMapNode)_SiteMapProvider.GetParentNodeRelativeToNodeAndHintDownFromParent((System.Web.SiteMapNode)node, walkupLevels, relativeDepthFromWalkup);
		}
		#endregion
		#region HintAncestorNodes (SiteMapNode node, int upLevel)
		[DispId(24)]
		public void HintAncestorNodes(SiteMapNode node, int upLevel)
		{
			// Nothing is returned; the call only tells the provider which ancestors it may load
			// ahead.
			_SiteMapProvider.HintAncestorNodes((System.Web.SiteMapNode)node, upLevel);
		}
		#endregion
		#region HintNeighborhoodNodes (SiteMapNode node, int upLevel
		[DispId(25)]
		public void HintNeighborhoodNodes(SiteMapNode node, int upLevel, int downLevel)
		{
			_SiteMapProvider.HintNeighborhoodNodes((System.Web.SiteMapNode)node, upLevel, downLevel);
		}
		#endregion
		#region Initialize (string name, NameValueCollection attributes)
		/// <summary>
		/// Goes through ProviderBase.Initialize, with attributes converted by the explicit cast of
		/// the NameValueCollection wrapper.
		/// </summary>
		[DispId(26)]
		public void Initialize(string name, NameValueCollection attributes)
		{
			((System.Configuration.Provider.ProviderBase)_SiteMapProvider).Initialize(name, (System.Collections.Specialized.NameValueCollection)attributes);
		}
		#endregion
		#region IsAccessibleToUser (HttpContext context, SiteMapNode node)
		[DispId(27)]
		public bool IsAccessibleToUser(HttpContext context, SiteMapNode node)
		{
			// Both wrappers are converted to framework objects. With SecurityTrimmingEnabled false
			// the framework treats every node as accessible; otherwise the node's roles decide.
			return _SiteMapProvider.IsAccessibleToUser((System.Web.HttpContext)context, (System.Web.SiteMapNode)node);
		}
		#endregion
		#endregion
		#region MethosObject
		#region Function ToString
		[DispId(28)]
		public override string ToString()
		{
			return _SiteMapProvider.ToString();
		}
		#endregion
		#region Function Equals
		[DispId(29)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so the framework Equals compares inner objects
			// rather than wrapper references.
			return _SiteMapProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(30)]
		public bool Equals(ClrObject obj)
		{
			return _SiteMapProvider.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#region Function GetHashCode
		[DispId(31)]
		public override int GetHashCode()
		{
			// Forwarded to the inner provider so the hash agrees with Equals; two wrappers over
			// one provider hash alike.
			return _SiteMapProvider.GetHashCode();
		}
		#endregion
		#endregion
		#region Methods ProviderBase
		#region AsProviderBase
		[DispId(32)]
		public ProviderBase AsProviderBase()
		{
			// Passes the inner provider, not this wrapper, to ClrUtils.Wrap.
			return ClrUtils.Wrap<ProviderBase>(_SiteMapProvider);
		}
		#endregion
		#endregion
		#region MethodsObject
		#region Function GetType
		[DispId(33)]
		public Type GetType()
		{
			// Hides object.GetType and reports the inner provider's type; GetWrappedType below
			// gives the wrapper's own type.
			return _SiteMapProvider.GetType();
		}
		#endregion
		#region Function GetWrappedType
		[DispId(34)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		#endregion
		#endregion
		#region Methods IClrObject
		#region Function Unwrap
		[DispId(35)]
		public object Unwrap()
		{
			// Returns the inner provider object itself; handlers attached to it directly are not
			// recorded in this wrapper's map.
			return _SiteMapProvider;
		}
		#endregion
		#region Method AsPointer
		[DispId(36)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SiteMapProvider);
		}
		#endregion
		#region Method AsClrObject
		[DispId(37)]
		public ClrObject AsClrObject()
		{
			// The handle refers to the inner provider, so converting it back builds a new wrapper
			// with an empty handler map.
			return ClrUtils.AsClrObject(_SiteMapProvider);
		}
		#endregion
		#endregion
		#endregion		
	}
    #endregion
}
