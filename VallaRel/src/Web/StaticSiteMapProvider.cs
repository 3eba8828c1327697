namespace VallaRel.Web
{
    using System;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;

    using VallaRel.Collections;
    using VallaRel.Collections.Specialized;
    using VallaRel.Common;

    /// <summary>
    /// VallaRel wrapper for System.Web.StaticSiteMapProvider.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("5029E6D4-08D5-4F6B-ACEC-25F6B71F395A")]
    public class StaticSiteMapProvider : IClrObject
    {
        /// <summary>
        /// Contained System.Web.StaticSiteMapProvider.
        /// </summary>
        System.Web.StaticSiteMapProvider _StaticSiteMapProvider;

        /// <summary>
        /// Constructor for VallaRel.Web.StaticSiteMapProvider.
        /// </summary>
        /// <param name="staticSiteMapProvider">
        /// System.Web.StaticSiteMapProvider which initializes this class.
        /// </param>
        public StaticSiteMapProvider(System.Web.StaticSiteMapProvider staticSiteMapProvider)
        {
            // The wrapped provider is stored as given, with no null check; a null here makes every
            // member below throw NullReferenceException on first use.
            _StaticSiteMapProvider = staticSiteMapProvider;
        }

        /// <summary>
        /// Constructor for VallaRel.Web.StaticSiteMapProvider.
        /// </summary>
        /// <param name="sitemapprovider">
        /// VallaRel.Web.SiteMapProvider which initializes this class.
        /// </param>
        public StaticSiteMapProvider(SiteMapProvider sitemapprovider)
            : this(ClrUtils.UnWrap<System.Web.StaticSiteMapProvider>(sitemapprovider))
        { }

        /// <summary>
        /// Implicitly converts System.Web.StaticSiteMapProvider to VallaRel.Web.StaticSiteMapProvider.
        /// </summary>
        /// <param name="staticSiteMapProvider">
        /// System.Web.StaticSiteMapProvider to convert.
        /// </param>
        /// <returns>
        /// VallaRel.Web.StaticSiteMapProvider.
        /// </returns>
        public static implicit operator StaticSiteMapProvider(System.Web.StaticSiteMapProvider staticSiteMapProvider)
        {
            // A null source maps to a null wrapper rather than a wrapper around null, so callers
            // can test the result for null directly.
            if (staticSiteMapProvider != null)
                return new StaticSiteMapProvider(staticSiteMapProvider);
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.Web.StaticSiteMapProvider to System.Web.StaticSiteMapProvider.
        /// </summary>
        /// <param name="staticSiteMapProvider">
        /// VallaRel.Web.StaticSiteMapProvider to convert.
        /// </param>
        /// <returns>
        /// System.Web.StaticSiteMapProvider.
        /// </returns>
        public static implicit operator System.Web.StaticSiteMapProvider(StaticSiteMapProvider staticSiteMapProvider)
        {
            // Returns the contained instance itself, not a copy, so changes made through either
            // reference are seen by both.
            if (staticSiteMapProvider != null)
                return staticSiteMapProvider._StaticSiteMapProvider;
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.ClrObject to VallaRel.Web.StaticSiteMapProvider.
        /// </summary>
        /// <param name="rObject">
        /// VallaRel.ClrObject to convert.
        /// </param>
        /// <returns>
        /// VallaRel.Web.StaticSiteMapProvider.
        /// </returns>
        public static implicit operator StaticSiteMapProvider(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // System.Web.StaticSiteMapProvider; only a null ClrObject yields null.
            if (rObject != null)
                return new StaticSiteMapProvider((System.Web.StaticSiteMapProvider) ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.Web.StaticSiteMapProvider to VallaRel.ClrObject.
        /// </summary>
        /// <param name="staticSiteMapProvider">
        /// VallaRel.Web.StaticSiteMapProvider to convert.
        /// </param>
        /// <returns>
        /// VallaRel.ClrObject.
        /// </returns>
        public static implicit operator ClrObject(StaticSiteMapProvider staticSiteMapProvider)
        {
            // Null in gives null out, matching the other conversions, so no ClrObject is created
            // for an absent provider.
            if (staticSiteMapProvider != null)
                return ClrUtils.AsClrObject(staticSiteMapProvider._StaticSiteMapProvider);
            else
                return null;
        }

        /// <summary>
        /// Gets the current StaticSiteMapProvider node being displayed by the StaticSiteMapProvider object.
        /// </summary>
        [DispId(0)]
        public VallaRel.Web.SiteMapNode CurrentNode
        {
            get
            {
                // The explicit cast runs the conversion operator on VallaRel.Web.SiteMapNode, so a
                // new wrapper is made on each read and two reads are distinct objects.
                return (VallaRel.Web.SiteMapNode)_StaticSiteMapProvider.CurrentNode;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a StaticSiteMapProvider object is enabled to show language-neutral resources.
        /// </summary>
        [DispId(1)]
        public bool EnableLocalization
        {
            get
            {
                return _StaticSiteMapProvider.EnableLocalization;
            }
            set
            {
                _StaticSiteMapProvider.EnableLocalization = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to the top-level (parent or ancestor) StaticSiteMapProvider object to use from within a StaticSiteMapProvider object.
        /// </summary>
        [DispId(2)]
        public VallaRel.Web.SiteMapProvider ParentProvider
        {
            get
            {
                // A new wrapper is built on every get, so reference equality between two reads
                // does not hold.
                return (VallaRel.Web.SiteMapProvider)_StaticSiteMapProvider.ParentProvider;
            }
            set
            {
                // The conversion operator pulls the contained System.Web.SiteMapProvider out of
                // the wrapper before it is assigned.
                _StaticSiteMapProvider.ParentProvider = (System.Web.SiteMapProvider)value;
            }
        }

        /// <summary>
        /// Gets or sets the string by which the StaticSiteMapProvider object looks up resources implicitly.
        /// </summary>
        [DispId(3)]
        public string ResourceKey
        {
            get
            {
                return _StaticSiteMapProvider.ResourceKey;
            }
            set
            {
                _StaticSiteMapProvider.ResourceKey = value;
            }
        }

        /// <summary>
        /// Gets a reference to the root StaticSiteMapProvider object to use from within a StaticSiteMapProvider object.
        /// </summary>
        [DispId(4)]
        public VallaRel.Web.SiteMapProvider RootProvider
        {
            get
            {
                return (VallaRel.Web.SiteMapProvider)_StaticSiteMapProvider.RootProvider;
            }
        }

        /// <summary>
        /// Gets the SiteMapProvider root node of the set of StaticSiteMapProvider nodes.
        /// </summary>
        [DispId(5)]
        public SiteMapNode RootNode
        {
            get
            {
                return (SiteMapNode)_StaticSiteMapProvider.RootNode;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the StaticSiteMapProvider performs security trimming.
        /// </summary>
        [DispId(6)]
        public bool SecurityTrimmingEnabled
        {
            get
            {
                return _StaticSiteMapProvider.SecurityTrimmingEnabled;
            }
        }

        /// <summary>
        /// Gets the name of the ProviderBase instance.
        /// </summary>
        [DispId(7)]
        public string Name
        {
            get
            {
                return _StaticSiteMapProvider.Name;
            }
        }

        /// <summary>
        /// Gets a brief, friendly description suitable for display in administrative tools or other user interfaces (UIs).
        /// </summary>
        [DispId(8)]
        public string Description
        {
            get
            {
                return _StaticSiteMapProvider.Description;
            }
        }
        
        /// <summary>
        /// Occurs when the getting a SiteMapProvider node is resolved.
        /// </summary>
        /// <param name="Event">
        /// Action to execute.
        /// </param>
        [DispId(9)]
        public void Add_SiteMapResolve(SiteMapResolveEventHandler Event)
        {
            // A null handler is ignored rather than subscribed, so nothing throws for it.
            if (Event != null)
                _StaticSiteMapProvider.SiteMapResolve += ClrEventCallbacks.Instance.KeepHandler<System.Web.SiteMapResolveEventHandler>("SiteMapResolve", _StaticSiteMapProvider, Event, new System.Web.SiteMapResolveEventHandler((sender, e) =>
                {
                    // The lambda adapts the framework's arguments to the wrapper type and unwraps
                    // the node the handler returns back to System.Web.SiteMapNode.
                    return (System.Web.SiteMapNode) Event.Invoke(sender, (SiteMapResolveEventArgs)e);
                }));
        }
            
        /// <summary>
        /// Occurs when the getting a SiteMapProvider node is resolved.
        /// </summary>
        /// <param name="Event">
        /// Action to execute.
        /// </param>
        [DispId(10)]
        public void Remove_SiteMapResolve(SiteMapResolveEventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_SiteMapResolve subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                _StaticSiteMapProvider.SiteMapResolve -= ClrEventCallbacks.Instance.TakeHandler<System.Web.SiteMapResolveEventHandler>("SiteMapResolve", _StaticSiteMapProvider, Event, new System.Web.SiteMapResolveEventHandler((sender, e) =>
                {
                    return (System.Web.SiteMapNode)Event.Invoke(sender, (SiteMapResolveEventArgs)e);
                }));
        }
        
        /// <summary>
        /// Occurs when the getting a SiteMapProvider node is resolved.
        /// </summary>
        /// <param name="DelphiObject">
        /// Delphi object associated with the procedure.
        /// </param>
        /// <param name="FunctionPointer">
        /// Function to execute.
        /// </param>
        [DispId(11)]
        public void Add_SiteMapResolve(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Subscription is keyed by the event name string; it must match the framework event
            // name exactly, here "SiteMapResolve".
            ClrEventCallbacks.Instance.RegisterEventCallBack("SiteMapResolve", _StaticSiteMapProvider, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the getting a SiteMapProvider node is resolved.
        /// </summary>
        /// <param name="FunctionPointer">
        /// Function to execute.
        /// </param>
        [DispId(12)]
        public void Remove_SiteMapResolve(System.IntPtr FunctionPointer)
        {
            // Removal is looked up by the function pointer alone, so the pointer must be the same
            // one passed when registering.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SiteMapResolve", _StaticSiteMapProvider, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the getting a SiteMapProvider node is resolved.
        /// </summary>
        /// <param name="DelphiObject">
        /// Delphi object associated with the procedure.
        /// </param>
        /// <param name="ADelegate">
        /// Event to run.
        /// </param>
        [DispId(13)]
        public void Add_SiteMapResolve(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Same registration as the pointer overload, but with a managed delegate as the
            // callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SiteMapResolve", _StaticSiteMapProvider, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the getting a SiteMapProvider node is resolved.
        /// </summary>
        /// <param name="ADelegate">
        /// Event to run.
        /// </param>
        [DispId(14)]
        public void Remove_SiteMapResolve(System.Delegate ADelegate)
        {
            // The delegate must be the same instance that was registered for the removal to find
            // it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SiteMapResolve", _StaticSiteMapProvider, ADelegate);
        }

        /// <summary>
        /// Uses cached information or loads site map information from a StaticSiteMapProvider object.
        /// </summary>
        [DispId(15)]
        public SiteMapNode BuildSiteMap()
        {
            return (SiteMapNode)_StaticSiteMapProvider.BuildSiteMap();
        }

        /// <summary>
        /// Searches the SiteMapProvider map for the SiteMapProvider node that has the specified key.
        /// </summary>
        /// <param name="key">
        /// String containing the StaticSiteMapProvider node.
        /// </param>
        [DispId(16)]
        public VallaRel.Web.SiteMapNode FindSiteMapNodeFromKey(string key)
        {
            return (VallaRel.Web.SiteMapNode)_StaticSiteMapProvider.FindSiteMapNodeFromKey(key);
        }

        /// <summary>
        /// Retrieves a SiteMapProvider node object that represents the current page using a specified URL.
        /// </summary>
        /// <param name="rawUrl">
        /// String containing the URL.
        /// </param>
        [DispId(17)]
        public VallaRel.Web.SiteMapNode FindSiteMapNode(string rawUrl)
        {
            // No cast is written here; the implicit conversion to VallaRel.Web.SiteMapNode is
            // applied to the returned node.
            return _StaticSiteMapProvider.FindSiteMapNode(rawUrl);
        }

        /// <summary>
        /// Retrieves a collection of child StaticSiteMapProvider nodes of the specified StaticSiteMapProvider node.
        /// </summary>
        /// <param name="node">
        /// VallaRel.Web.SiteMapNode whose child nodes are retrieved.
        /// </param>
        [DispId(18)]
        public VallaRel.Web.SiteMapNodeCollection GetChildNodes(VallaRel.Web.SiteMapNode node)
        {
            // The wrapper arguments are converted to their System.Web types by implicit operators
            // before the call.
            return (SiteMapNodeCollection)_StaticSiteMapProvider.GetChildNodes(node);
        }

        /// <summary>
        /// Retrieves the parent node of the specified StaticSiteMapProvider node.
        /// </summary>
        /// <param name="node">
        /// VallaRel.Web.SiteMapNode whose parent node is retrieved.
        /// </param>
        [DispId(19)]
        public VallaRel.Web.SiteMapNode GetParentNode(VallaRel.Web.SiteMapNode node)
        {
            return (SiteMapNode)_StaticSiteMapProvider.GetParentNode(node);
        }

        /// <summary>
        /// Retrieves the StaticSiteMapProvider node that represents the page in the specified HttpContext object.
        /// </summary>
        /// <param name="context">
        /// VallaRel.Web.HttpContext to use for retrieving the SiteMapProvider node.
        /// </param>
        [DispId(20)]
        public VallaRel.Web.SiteMapNode FindSiteMapNode(VallaRel.Web.HttpContext context)
        {
            return (SiteMapNode)_StaticSiteMapProvider.FindSiteMapNode(context);
        }

        /// <summary>
        /// Gets the current StaticSiteMapProvider node being displayed by the StaticSiteMapProvider object, and specifies that ancestor StaticSiteMapProvider nodes to the current StaticSiteMapProvider node are to have their child nodes stored in a cache.
        /// </summary>
        /// <param name="upLevel">
        /// The maximum number of levels up from the current node to cache.
        /// </param>
        [DispId(21)]
        public VallaRel.Web.SiteMapNode GetCurrentNodeAndHintAncestorNodes(int upLevel)
        {
            return (SiteMapNode)_StaticSiteMapProvider.GetCurrentNodeAndHintAncestorNodes(upLevel);
        }

        /// <summary>
        /// Gets the current StaticSiteMapProvider node being displayed by the StaticSiteMapProvider object, and specifies that ancestor StaticSiteMapProvider nodes to the current StaticSiteMapProvider node are to have their child nodes stored in a cache.
        /// </summary>
        /// <param name="upLevel">
        /// The maximum number of levels up from the current node to cache.
        /// </param>
        /// <param name="downLevel">
        /// The maximum number of levels down from the current node to cache.
        /// </param>
        [DispId(22)]
        public VallaRel.Web.SiteMapNode GetCurrentNodeAndHintNeighborhoodNodes(int upLevel, int downLevel)
        {
            return (SiteMapNode)_StaticSiteMapProvider.GetCurrentNodeAndHintNeighborhoodNodes(upLevel, downLevel);
        }

        /// <summary>
        /// Gets the parent node of the current StaticSiteMapProvider node, and hints to that parent node’s parent and siblings nodes that they should be cached for a specified depth.
        /// </summary>
        /// <param name="walkupLevels">
        /// The number of levels to go up (parents) to obtain a SiteMapProvider node from where caching should start.
        /// </param>
        /// <param name="relativeDepthFromWalkup">
        /// The depth (children) of the objects to cache, relative to the node from the walkupLevels parameter. For example, setting this parameter to 1 caches only the child nodes within the walkupLevels value. Setting this parameter to 0 sets no hint for the node from which to start caching.
        /// </param>
        [DispId(23)]
        public VallaRel.Web.SiteMapNode GetParentNodeRelativeToCurrentNodeAndHintDownFromParent(int walkupLevels, int relativeDepthFromWalkup)
        {
            // For example, walkupLevels 1 and relativeDepthFromWalkup 1 start at the parent of the
            // current node and hint its children only.
            return (VallaRel.Web.SiteMapNode)_StaticSiteMapProvider.GetParentNodeRelativeToCurrentNodeAndHintDownFromParent(walkupLevels, relativeDepthFromWalkup);
        }

        /// <summary>
        /// Gets the specified StaticSiteMapProvider node, and hints the specified child nodes to be cached for a specified depth from the parent of the node from which the cache operation is performed.
        /// </summary>
        /// <param name="node">
        /// SiteMapNode for which to hint.
        /// </param>
        /// <param name="walkupLevels">
        /// Number of levels to go up (parents) to obtain a SiteMapProvider node from where caching should start.
        /// </param>
        /// <param name="relativeDepthFromWalkup">
        /// Depth (children) of the objects to cache, relative to the node from the walkupLevels parameter. For example, setting this parameter to 1 caches only the child nodes within the walkupLevels value. (SiteMapProvider nodes deeper than 1 are not cached.) Setting this parameter to 0 sets no hint for the node from which to start caching. Setting this parameter to a negative number hints all levels up and down from the node.
        /// </param>
        [DispId(24)]
        public VallaRel.Web.SiteMapNode GetParentNodeRelativeToNodeAndHintDownFromParent(VallaRel.Web.SiteMapNode node, int walkupLevels, int relativeDepthFromWalkup)
        {
            return (SiteMapNode)_StaticSiteMapProvider.GetParentNodeRelativeToNodeAndHintDownFromParent(node, walkupLevels, relativeDepthFromWalkup);
        }

        /// <summary>
        /// Supplies a hint to a StaticSiteMapProvider object that it should cache parent and sibling StaticSiteMapProvider nodes.
        /// </summary>
        /// <param name="node">
        /// SiteMapNode for which to hint.
        /// </param>
        /// <param name="upLevel">
        /// Cache level to use for hinting.
        /// </param>
        [DispId(25)]
        public void HintAncestorNodes(VallaRel.Web.SiteMapNode node, int upLevel)
        {
            _StaticSiteMapProvider.HintAncestorNodes(node, upLevel);
        }

        /// <summary>
        /// Supplies a hint to the current StaticSiteMapProvider object that it should cache parent, sibling, and child StaticSiteMapProvider nodes.
        /// </summary>
        /// <param name="node">
        /// VallaRel.Web.SiteMapNode for which to hint.
        /// </param>
        /// <param name="upLevel">
        /// Cache levels for parent and sibling caching.
        /// </param>
        /// <param name="downLevel">
        /// Cache levels for child caching.
        /// </param>
        [DispId(26)]
        public void HintNeighborhoodNodes(VallaRel.Web.SiteMapNode node, int upLevel, int downLevel)
        {
            _StaticSiteMapProvider.HintNeighborhoodNodes(node, upLevel, downLevel);
        }

        /// <summary>
        /// Initializes the StaticSiteMapProvider object with the property values specified in a NameValueCollection.
        /// </summary>
        /// <param name="name">
        /// Name of the SiteMapProvider.
        /// </param>
        /// <param name="attributes">
        /// VallaRel.Collections.Specialized.NameValueCollection.
        /// </param>
        [DispId(27)]
        public void Initialize(string name, VallaRel.Collections.Specialized.NameValueCollection attributes)
        {
            // The VallaRel NameValueCollection is converted implicitly to the System type the
            // provider expects.
            _StaticSiteMapProvider.Initialize(name, attributes);
        }

        /// <summary>
        /// Determines whether to display a StaticSiteMapProvider node based on the roles of the current user of the specified StaticSiteMapProvider node.
        /// </summary>
        /// <param name="context">
        /// VallaRel.Web.HttpContext that contains information about the current user.
        /// </param>
        /// <param name="node">
        /// VallaRel.Web.SiteMapNode to check.
        /// </param>
        [DispId(28)]
        public bool IsAccessibleToUser(VallaRel.Web.HttpContext context, VallaRel.Web.SiteMapNode node)
        {
            return _StaticSiteMapProvider.IsAccessibleToUser(context, node);
        }

        /// <summary>
        /// Returns a string that represents the current StaticSiteMapProvider instance.
        /// </summary>
        [DispId(29)]
        public override string ToString()
        {
            return _StaticSiteMapProvider.ToString();
        }

        /// <summary>
        /// Determines if an object is equal to the current VallaRel.Web.StaticSiteMapProvider.
        /// </summary>
        /// <param name="obj">
        /// Object to test.
        /// </param>
        [DispId(30)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that a wrapper and the object it holds compare
            // equal.
            return _StaticSiteMapProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines if a VallaRel.ClrObject is equal to the current VallaRel.Web.StaticSiteMapProvider.
        /// </summary>
        /// <param name="obj">
        /// VallaRel.ClrObject to test.
        /// </param>
        [DispId(31)]
        public bool Equals(ClrObject obj)
        {
            return _StaticSiteMapProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Gets the hash code of the current StaticSiteMapProvider.
        /// </summary>
        [DispId(32)]
        public override int GetHashCode()
        {
            // The hash comes from the contained object, keeping it consistent with Equals, which
            // also compares the contained object.
            return _StaticSiteMapProvider.GetHashCode();
        }

        /// <summary>
        /// Returns the current VallaRel.Web.StaticSiteMapProvider as VallaRel.Web.SiteMapProvider.
        /// </summary>
        [DispId(33)]
        public SiteMapProvider AsSiteMapProvider()
        {
            return ClrUtils.Wrap<SiteMapProvider>(_StaticSiteMapProvider);
        }

        /// <summary>
        /// Gets the Type of the contained System.Web.StaticSiteMapProvider.
        /// </summary>
        [DispId(34)]
        public VallaRel.Type GetType()
        {
            // This hides object.GetType and reports the contained type; GetWrappedType below gives
            // the wrapper's own type.
            return _StaticSiteMapProvider.GetType();
        }

        /// <summary>
        /// Gets the Type of the current VallaRel.Web.StaticSiteMapProvider.
        /// </summary>
        [DispId(35)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper's type despite the
            // method's name.
            return base.GetType();
        }

        /// <summary>
        /// Returns the current VallaRel.Web.StaticSiteMapProvider as System.Web.StaticSiteMapProvider.
        /// </summary>
        [DispId(36)]
        public object Unwrap()
        {
            return _StaticSiteMapProvider;
        }

        /// <summary>
        /// Returns a pointer to GCHandle for the current VallaRel.Web.StaticSiteMapProvider.
        /// </summary>
        [DispId(37)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StaticSiteMapProvider);
        }

        /// <summary>
        /// Returns the current VallaRel.Web.StaticSiteMapProvider as VallaRel.ClrObject.
        /// </summary>
        [DispId(38)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StaticSiteMapProvider);
        }
    }
}
