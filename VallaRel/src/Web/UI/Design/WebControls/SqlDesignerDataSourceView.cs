/*
 * Wraps a System.Web.UI.Design.WebControls.SqlDesignerDataSourceView as an IClrObject with fixed
 * dispatch ids. It exposes the view's capability flags, name, schema, owning designer and
 * design-time data. Every read goes through the DesignerDataSourceView base type of the wrapped
 * instance. Object-valued results are re-wrapped with ClrUtils.Wrap or as a VallaRel enumerable.
 * Implicit operators convert to and from the library type and ClrObject, and each one passes null
 * through as null.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class SqlDesignerDataSourceView : IClrObject
    {
        /// <summary>
        /// The wrapped view. Only the constructors assign it, and it is shared by every member
        /// below.
        /// </summary>
        private System.Web.UI.Design.WebControls.SqlDesignerDataSourceView _SqlDesignerDataSourceView;

        /// <summary>
        /// Keeps the given view without a null check. The property and data members dereference it,
        /// so it needs to be set before they are used.
        /// </summary>
        public SqlDesignerDataSourceView(System.Web.UI.Design.WebControls.SqlDesignerDataSourceView sqlDesignerDataSourceView)
        {
            _SqlDesignerDataSourceView = sqlDesignerDataSourceView;
        }
        /// <summary>
        /// Builds a new library view for the given designer and view name. The owner wrapper is
        /// turned into the library SqlDataSourceDesigner by an explicit conversion.
        /// </summary>
        public SqlDesignerDataSourceView(SqlDataSourceDesigner owner, string viewName)
        {
            _SqlDesignerDataSourceView = new System.Web.UI.Design.WebControls.SqlDesignerDataSourceView((System.Web.UI.Design.WebControls.SqlDataSourceDesigner)owner, viewName);
        }
        /// <summary>
        /// Extracts the library view from a DesignerDataSourceView wrapper with ClrUtils.UnWrap,
        /// then chains to the storing constructor. AsDesignerDataSourceView performs the reverse
        /// step.
        /// </summary>
        public SqlDesignerDataSourceView(DesignerDataSourceView designerdatasourceview) : 
            this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.SqlDesignerDataSourceView>(designerdatasourceview))
        {
        }
        public static implicit operator SqlDesignerDataSourceView(System.Web.UI.Design.WebControls.SqlDesignerDataSourceView sqlDesignerDataSourceView)
        {
            // The object cast keeps this a reference test. A null input yields null, never an
            // empty wrapper.
            if ((object)sqlDesignerDataSourceView != null)
                return new SqlDesignerDataSourceView(sqlDesignerDataSourceView);
            return null;
        }
        public static implicit operator System.Web.UI.Design.WebControls.SqlDesignerDataSourceView(SqlDesignerDataSourceView sqlDesignerDataSourceView)
        {
            if (sqlDesignerDataSourceView != null)
                return sqlDesignerDataSourceView._SqlDesignerDataSourceView;
            return null;
        }
        public static implicit operator SqlDesignerDataSourceView(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds a non-null
            // object of another type.
            if (rObject != null)
                return new SqlDesignerDataSourceView((System.Web.UI.Design.WebControls.SqlDesignerDataSourceView)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(SqlDesignerDataSourceView sqlDesignerDataSourceView)
        {
            if (sqlDesignerDataSourceView != null)
                return ClrUtils.AsClrObject(sqlDesignerDataSourceView._SqlDesignerDataSourceView);
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanDelete
        {
            // Each Can flag is read live from the wrapped view on every access; none is cached in
            // the wrapper.
            get { return ((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).CanDelete; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanInsert
        {
            get { return ((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).CanInsert; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool CanPage
        {
            get { return ((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).CanPage; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool CanRetrieveTotalRowCount
        {
            get { return ((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).CanRetrieveTotalRowCount; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool CanSort
        {
            get { return ((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).CanSort; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanUpdate
        {
            get { return ((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).CanUpdate; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public IDataSourceViewSchema Schema
        {
            // The schema is re-wrapped through ClrUtils.Wrap, so the caller gets the VallaRel
            // interface rather than the System.Web one.
            get { return ClrUtils.Wrap<IDataSourceViewSchema>(((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).Schema); }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public IDataSourceDesigner DataSourceDesigner
        {
            // The owning designer comes back re-wrapped through ClrUtils.Wrap as the VallaRel
            // IDataSourceDesigner interface.
            get { return ClrUtils.Wrap<IDataSourceDesigner>(((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).DataSourceDesigner); }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public string Name
        {
            get { return ((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).Name; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.IEnumerable GetDesignTimeData(int minimumRows, out bool isSampleData)
        {
            // minimumRows goes to the library unchanged, and isSampleData is filled in directly by
            // that call. The returned sequence is wrapped in a new
            // VallaRel.Collections.IEnumerable each time, so two calls give two separate wrapper
            // objects.
            return new VallaRel.Collections.IEnumerable(((System.Web.UI.Design.DesignerDataSourceView)_SqlDesignerDataSourceView).GetDesignTimeData(minimumRows, out isSampleData));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return ((object)_SqlDesignerDataSourceView).ToString();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so a wrapper or ClrObject can be compared with the library
            // view. The wrapped object's Equals makes the final decision.
            return ((object)_SqlDesignerDataSourceView).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_SqlDesignerDataSourceView).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Uses the wrapped view's hash, which matches Equals comparing against that same
            // object.
            return ((object)_SqlDesignerDataSourceView).GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public DesignerDataSourceView AsDesignerDataSourceView()
        {
            return ClrUtils.Wrap<DesignerDataSourceView>(_SqlDesignerDataSourceView);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            // Hides object.GetType for callers typed as this wrapper and reports the wrapped
            // view's runtime type instead.
            return (Type)((object)_SqlDesignerDataSourceView).GetType();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType on this wrapper, so the wrapper's own
            // runtime type is returned.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            // Returns the stored reference itself, not a copy, so the caller shares state with
            // this wrapper.
            return _SqlDesignerDataSourceView;
        }
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlDesignerDataSourceView);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlDesignerDataSourceView);
        }
    }
}
