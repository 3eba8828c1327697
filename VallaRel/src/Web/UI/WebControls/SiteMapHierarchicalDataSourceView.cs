/*
 * Wraps a System.Web.UI.WebControls.SiteMapHierarchicalDataSourceView for late-bound callers. It
 * either adopts an existing view or builds a new one from a site-map node or node collection, then
 * forwards selection, equality, hashing and string conversion to it. Select is the main path and
 * returns the view's hierarchical data wrapped as IHierarchicalEnumerable. Implicit conversions
 * link the wrapper with the framework view and with ClrObject, and AsHierarchicalDataSourceView
 * presents the same view under its base type.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI.WebControls
{
    public class SiteMapHierarchicalDataSourceView: IClrObject
    {
        private System.Web.UI.WebControls.SiteMapHierarchicalDataSourceView _SiteMapHierarchicalDataSourceView;

        public SiteMapHierarchicalDataSourceView(System.Web.UI.WebControls.SiteMapHierarchicalDataSourceView siteMapHierarchicalDataSourceView)
        {
            _SiteMapHierarchicalDataSourceView = siteMapHierarchicalDataSourceView;
        }

        /// <summary>
        /// Builds a new framework view over the converted System.Web.SiteMapNode; the collection
        /// overload does the same for a SiteMapNodeCollection.
        /// </summary>
        public SiteMapHierarchicalDataSourceView(SiteMapNode node)
        {
            _SiteMapHierarchicalDataSourceView = new System.Web.UI.WebControls.SiteMapHierarchicalDataSourceView((System.Web.SiteMapNode)node);
        }

        public SiteMapHierarchicalDataSourceView(SiteMapNodeCollection collection)
        {
            _SiteMapHierarchicalDataSourceView = new System.Web.UI.WebControls.SiteMapHierarchicalDataSourceView((System.Web.SiteMapNodeCollection)collection);
        }

        /// <summary>
        /// Unwraps the base-type wrapper through ClrUtils.UnWrap to the site-map view, then reuses
        /// the adopting constructor.
        /// </summary>
        public SiteMapHierarchicalDataSourceView(HierarchicalDataSourceView hierarchicaldatasourceview) : this(ClrUtils.UnWrap<System.Web.UI.WebControls.SiteMapHierarchicalDataSourceView>(hierarchicaldatasourceview)) { }

        /// <summary>
        /// The (object) cast makes the null test a plain reference comparison, whatever == operator
        /// the framework type may have.
        /// </summary>
        public static implicit operator SiteMapHierarchicalDataSourceView(System.Web.UI.WebControls.SiteMapHierarchicalDataSourceView siteMapHierarchicalDataSourceView)
        {
            if ((object)siteMapHierarchicalDataSourceView != null)
                return new SiteMapHierarchicalDataSourceView(siteMapHierarchicalDataSourceView);
            else
                return null;
        }

        public static implicit operator System.Web.UI.WebControls.SiteMapHierarchicalDataSourceView(SiteMapHierarchicalDataSourceView siteMapHierarchicalDataSourceView)
        {
            if (siteMapHierarchicalDataSourceView != null)
                return siteMapHierarchicalDataSourceView._SiteMapHierarchicalDataSourceView;
            else
                return null;
        }

        /// <summary>
        /// Casts the unwrapped object, so anything other than a SiteMapHierarchicalDataSourceView
        /// throws InvalidCastException; a null ClrObject gives null.
        /// </summary>
        public static implicit operator SiteMapHierarchicalDataSourceView(ClrObject rObject)
        {
            if (rObject != null)
                return new SiteMapHierarchicalDataSourceView((System.Web.UI.WebControls.SiteMapHierarchicalDataSourceView)rObject.UnwrapObject());
            else
                return null;
        }

        /// <summary>
        /// Converts the inner view, not this wrapper, to a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(SiteMapHierarchicalDataSourceView siteMapHierarchicalDataSourceView)
        {
            if (siteMapHierarchicalDataSourceView != null)
                return siteMapHierarchicalDataSourceView._SiteMapHierarchicalDataSourceView.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// Calls the parameterless Select through the base HierarchicalDataSourceView type; as a
        /// virtual call it still runs the site-map view's own implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public IHierarchicalEnumerable Select()
        {
            return ((System.Web.UI.HierarchicalDataSourceView)_SiteMapHierarchicalDataSourceView).Select().Wrap<IHierarchicalEnumerable>();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _SiteMapHierarchicalDataSourceView.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument first, so comparing against another wrapper
        /// compares the framework views themselves. GetHashCode forwards too, so wrappers that
        /// compare equal also return equal hash codes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _SiteMapHierarchicalDataSourceView.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SiteMapHierarchicalDataSourceView.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _SiteMapHierarchicalDataSourceView.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner view as the base HierarchicalDataSourceView wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public HierarchicalDataSourceView AsHierarchicalDataSourceView()
        {
            return this._SiteMapHierarchicalDataSourceView.Wrap<HierarchicalDataSourceView>();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return (Type)_SiteMapHierarchicalDataSourceView.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _SiteMapHierarchicalDataSourceView;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return _SiteMapHierarchicalDataSourceView.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return _SiteMapHierarchicalDataSourceView.AsClrObject();
        }
    }
}
