/*
 * Wraps one System.Web.SiteMapNode behind an IClrObject facade whose members carry fixed DispIds
 * for late-bound callers. Every property and method forwards to the single node held in
 * _SiteMapNode. Arguments and results are converted between the wrapper types and their System.Web
 * counterparts through conversion operators or ClrUtils helpers. The four implicit operators move
 * a node between wrapper, raw framework object and ClrObject handle, and each maps null to null.
 * Node results come back as a fresh wrapper on every call, so reference checks between them fail.
 * Equals still works because it compares the wrapped objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Web.UI;
using VallaRel.Web.UI.WebControls;
namespace VallaRel.Web
{
	public class SiteMapNode : IClrObject
	{
		/// <summary>
		/// The only state of the wrapper: every member below reads or writes this node, so it must
		/// be non-null for any of them to work.
		/// </summary>
		private System.Web.SiteMapNode _SiteMapNode = null;
		#region Constructors
        #region SiteMapNode(System.Web.SiteMapNode siteMapNode)
        public SiteMapNode(System.Web.SiteMapNode siteMapNode)
		{
			_SiteMapNode = siteMapNode;
		}
        #endregion
        #region SiteMapNode(SiteMapProvider provider, string key)
        public SiteMapNode(SiteMapProvider provider, string key)
        {
            // The provider wrapper becomes its framework object through the implicit operator in
            // SiteMapProvider, which turns a null wrapper into null before the framework
            // constructor sees it.
            _SiteMapNode = new System.Web.SiteMapNode((System.Web.SiteMapProvider)provider, key);
        }
        #endregion
        #region SiteMapNode(SiteMapProvider provider, string key, string url)
        public SiteMapNode(SiteMapProvider provider, string key, string url) 
        {
			_SiteMapNode = new System.Web.SiteMapNode((System.Web.SiteMapProvider)provider, key, url);
        }
        #endregion
        #region SiteMapNode(SiteMapProvider provider, string key, string url, string title
        public SiteMapNode(SiteMapProvider provider, string key, string url, string title)
        {
            _SiteMapNode = new System.Web.SiteMapNode((System.Web.SiteMapProvider)provider, key, url, title);
        }
        #endregion
        #region SiteMapNode(SiteMapProvider provider, string key, string url, string title, string description)
        public SiteMapNode(SiteMapProvider provider, string key, string url, string title, string description)
        {
            _SiteMapNode = new System.Web.SiteMapNode((System.Web.SiteMapProvider)provider, key, url, title, description);
        }
        #endregion
        #region SiteMapNode(SiteMapProvider provider, string key, string url, string title, string description, IList roles, NameValueCollection attributes, NameValueCollection explicitResourceKeys, string implicitResourceKey)
        public SiteMapNode(SiteMapProvider provider, string key, string url, string title,
            string description, IList roles, NameValueCollection attributes,
            NameValueCollection explicitResourceKeys, string implicitResourceKey) 
        {
			// Roles go through ClrUtils.UnWrap to reach the framework IList. The two attribute
			// collections use the explicit casts of the NameValueCollection wrapper, and
			// implicitResourceKey passes through unchanged.
			_SiteMapNode = new System.Web.SiteMapNode((System.Web.SiteMapProvider)provider, 
                key ,url, title, description, ClrUtils.UnWrap<System.Collections.IList>(roles), 
                (System.Collections.Specialized.NameValueCollection)attributes,
                (System.Collections.Specialized.NameValueCollection)explicitResourceKeys, implicitResourceKey);
        }
        #endregion
		#endregion
		#region Overload Operator
		public static implicit operator SiteMapNode(System.Web.SiteMapNode siteMapNode)
		{
			// Null maps to null rather than to a wrapper around nothing, and the casts in the
			// getters below rely on this for missing nodes.
			return (siteMapNode != null ? new SiteMapNode(siteMapNode) : null);
		}

		public static implicit operator System.Web.SiteMapNode(SiteMapNode siteMapNode)
		{
			// Hands back the inner node object itself, so changes made through either side show on
			// both.
			return (siteMapNode != null ? siteMapNode._SiteMapNode : null);
		}

		public static implicit operator SiteMapNode(ClrObject rObject)
		{
			// A null handle gives null; otherwise the unwrapped object is cast to
			// System.Web.SiteMapNode, and a handle over any other type makes that cast fail.
			return (rObject == null ? null : new SiteMapNode((System.Web.SiteMapNode)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator ClrObject(SiteMapNode siteMapNode)
		{
			// The handle is built over the inner node, not over this wrapper, so converting it
			// back through the operator above creates a new wrapper.
			if (siteMapNode != null)
				return ClrUtils.AsClrObject(siteMapNode._SiteMapNode);
			else
				return null;
		}
		#endregion
		#region Properties
		#region string this[string key] { get; set; }
		/// <summary>
		/// DispIds 0 to 33 are each used once in this class, so a new member needs an unused
		/// number.
		/// </summary>
		[DispId(0)]
		public string this[string key]
		{
			get
			{
				// Forwards to the framework indexer, which works on the node's custom attributes
				// by key.
				return _SiteMapNode[key];
			}
			set
			{
				_SiteMapNode[key] = value;
			}
		}
		#endregion
		#region SiteMapNodeCollection ChildNodes { get; set; }
		[DispId(1)]
		public SiteMapNodeCollection ChildNodes
		{
			get
			{
				// Uses the explicit cast of the SiteMapNodeCollection wrapper; the setter casts
				// the other way, so assigning replaces the framework node's own child collection.
				return (SiteMapNodeCollection)_SiteMapNode.ChildNodes;
			}
			set
			{
				_SiteMapNode.ChildNodes = (System.Web.SiteMapNodeCollection)value;
			}
		}
		#endregion
		#region string Description { get; set; }
		[DispId(2)]
		public string Description
		{
			get
			{
				return _SiteMapNode.Description;
			}
			set
			{
				_SiteMapNode.Description = value;
			}
		}
		#endregion
		#region string Key { get; }
		[DispId(3)]
		public string Key
		{
			get
			{
				return _SiteMapNode.Key;
			}
		}
		#endregion
		#region bool HasChildNodes { get; }
		[DispId(4)]
		public bool HasChildNodes
		{
			get
			{
				return _SiteMapNode.HasChildNodes;
			}
		}
		#endregion
		#region SiteMapNode NextSibling { get; }
		[DispId(5)]
		public SiteMapNode NextSibling
		{
			get
			{
				// When no sibling exists, the framework's null comes back as null through the
				// implicit operator; otherwise each read builds a new wrapper.
				return (SiteMapNode)_SiteMapNode.NextSibling;
			}
		}
		#endregion
		#region SiteMapNode ParentNode { get; set; }
		[DispId(6)]
		public SiteMapNode ParentNode
		{
			get
			{
				return (SiteMapNode)_SiteMapNode.ParentNode;
			}
			set
			{
				// Assigning a wrapper sets the framework parent to its inner node; a null wrapper
				// sets it to null through the operator's null mapping.
				_SiteMapNode.ParentNode = (System.Web.SiteMapNode)value;
			}
		}
		#endregion
		#region SiteMapNode PreviousSibling { get; }
		[DispId(7)]
		public SiteMapNode PreviousSibling
		{
			get
			{
				return (SiteMapNode)_SiteMapNode.PreviousSibling;
			}
		}
		#endregion
		#region SiteMapProvider Provider { get; }
		[DispId(8)]
		public SiteMapProvider Provider
		{
			get
			{
				// Goes through SiteMapProvider's implicit operator, so every read returns a new
				// provider wrapper with its own empty handler map.
				return (SiteMapProvider)_SiteMapNode.Provider;
			}
		}
		#endregion
		#region bool ReadOnly { get; set; }
		[DispId(9)]
		public bool ReadOnly
		{
			get
			{
				return _SiteMapNode.ReadOnly;
			}
			set
			{
				// Once this is true, the framework node rejects later writes to its settable
				// properties.
				_SiteMapNode.ReadOnly = value;
			}
		}
		#endregion
		#region string ResourceKey { get; set; }
		[DispId(10)]
		public string ResourceKey
		{
			get
			{
				return _SiteMapNode.ResourceKey;
			}
			set
			{
				_SiteMapNode.ResourceKey = value;
			}
		}
		#endregion
		#region IList Roles { get; set; }
		[DispId(11)]
		public IList Roles
		{
			get
			{
				// Each read wraps the framework list anew with ClrUtils.Wrap; the setter unwraps
				// the given list before storing it on the node.
				return ClrUtils.Wrap<IList>(_SiteMapNode.Roles);
			}
			set
			{
				_SiteMapNode.Roles = ClrUtils.UnWrap<System.Collections.IList>(value);
			}
		}
		#endregion
		#region SiteMapNode RootNode { get; }
		[DispId(12)]
		public SiteMapNode RootNode
		{
			get
			{
				return (SiteMapNode)_SiteMapNode.RootNode;
			}
		}
		#endregion
		#region string Title { get; set; }
		[DispId(13)]
		public string Title
		{
			get
			{
				return _SiteMapNode.Title;
			}
			set
			{
				_SiteMapNode.Title = value;
			}
		}
		#endregion
		#region string Url { get; set; }
		[DispId(14)]
		public string Url
		{
			get
			{
				return _SiteMapNode.Url;
			}
			set
			{
				_SiteMapNode.Url = value;
			}
		}
		#endregion		
		#endregion
		#region Methods
		#region MethosObject
        #region Function Clone
        [DispId(15)]
        public SiteMapNode Clone()
        {
			// The clone is made of the inner node and then wrapped by the implicit operator.
			return (SiteMapNode)_SiteMapNode.Clone();
        }

		[DispId(16)]
        public SiteMapNode Clone(bool cloneParentNodes)
        {
			// With cloneParentNodes true the framework also clones the chain of parent nodes; with
			// false it clones only this node.
			return (SiteMapNode)_SiteMapNode.Clone(cloneParentNodes);
        }
        #endregion
		#region Function Equals
		[DispId(17)]
		public override bool Equals(object obj)
		{
			// The argument is passed through ClrUtils.UnwrapObject before the framework node's
			// Equals runs, so inner objects are compared rather than wrapper references.
			return _SiteMapNode.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(18)]
		public bool Equals(ClrObject obj)
		{
			// Chosen at compile time when the argument is typed as ClrObject; it follows the same
			// unwrap-then-compare path as the object overload.
			return _SiteMapNode.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#endregion
		#region Methods ISiteMapNode
		#region GetAllNodes
		[DispId(19)]
		public SiteMapNodeCollection GetAllNodes()
		{
			return (SiteMapNodeCollection)_SiteMapNode.GetAllNodes();
		}
		#endregion
		#region GetDataSourceView
		[DispId(20)]
		public SiteMapDataSourceView GetDataSourceView(SiteMapDataSource owner, string viewName)
		{
			return (SiteMapDataSourceView)_SiteMapNode.GetDataSourceView((System.Web.UI.WebControls.SiteMapDataSource)owner, viewName);
		}
		#endregion
		#region GetHierarchicalDataSourceView
		[DispId(21)]
		public SiteMapHierarchicalDataSourceView GetHierarchicalDataSourceView()
		{
			return (SiteMapHierarchicalDataSourceView)_SiteMapNode.GetHierarchicalDataSourceView();
		}
		#endregion
		#region IsAccessibleToUser
		[DispId(23)]
		public bool IsAccessibleToUser(HttpContext context)
		{
			// The HttpContext wrapper is cast to the framework context, and the answer is the
			// framework node's own access check.
			return _SiteMapNode.IsAccessibleToUser((System.Web.HttpContext)context);
		}
		#endregion
		#region IsDescendantOf
		[DispId(24)]
		public bool IsDescendantOf(SiteMapNode node)
		{
			// A null node wrapper reaches the framework as null through the implicit operator.
			return _SiteMapNode.IsDescendantOf((System.Web.SiteMapNode)node);
		}
		#endregion
		#endregion
		#region MethodsObject
		#region Function GetHashCode
		[DispId(22)]
        public override int GetHashCode()
        {
			// Forwarded to the inner node so the hash agrees with Equals, which also compares
			// inner objects; two wrappers over one node hash alike.
			return _SiteMapNode.GetHashCode();
        }
        #endregion
        #region Function ToString
		[DispId(25)]
		public override string ToString()
		{
			return _SiteMapNode.ToString();
		}
		#endregion
		#endregion
		#region Methods ICloneable
		#region AsICloneable
		[DispId(26)]
		public ICloneable AsICloneable()
		{
			// Passes the inner node, not this wrapper, to ClrUtils.Wrap.
			return ClrUtils.Wrap<ICloneable>(_SiteMapNode);
		}
		#endregion
		#endregion
		#region Methods IHierarchyData
		#region AsIHierarchyData
		[DispId(27)]
		public IHierarchyData AsIHierarchyData()
		{
			return ClrUtils.Wrap<IHierarchyData>(_SiteMapNode);
		}
		#endregion
		#endregion
		#region Method INavigateUIData
		#region AsINavigateUIData
		[DispId(28)]
		public INavigateUIData AsINavigateUIData()
		{
			return ClrUtils.Wrap<INavigateUIData>(_SiteMapNode);
		}
		#endregion
		#endregion
		#region MethodsObject
		#region Function GetType
		[DispId(29)]
		public Type GetType()
		{
			// Hides object.GetType and reports the inner node's type. Code that holds the wrapper
			// as object still gets the wrapper's type, because object.GetType is non-virtual.
			return _SiteMapNode.GetType();
		}
		#endregion
		#region Function GetWrappedType
		[DispId(30)]
		public Type GetWrappedType()
		{
			// base.GetType() reaches object.GetType, so this returns the runtime type of the
			// wrapper itself, the opposite of GetType above.
			return base.GetType();
		}
		#endregion
		#endregion
		#region Methods IClrObject
		#region Function Unwrap
		[DispId(31)]
		public object Unwrap()
		{
			// Returns the inner node object itself; changes a caller makes to it are what this
			// wrapper sees afterwards.
			return _SiteMapNode;
		}
		#endregion
		#region Method AsPointer
		[DispId(32)]
		public IntPtr AsPointer()
		{
			// Hands the inner node, not this wrapper, to ClrUtils.AsPointer.
			return ClrUtils.AsPointer(_SiteMapNode);
		}
		#endregion
		#region Method AsClrObject
		[DispId(33)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SiteMapNode);
		}
		#endregion
		#endregion
		#endregion		
	}
}
