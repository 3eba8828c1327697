/*
 * Wraps a System.Web.UI.Design.WebControls.SqlDataSourceConnectionStringEditor so it can be
 * handled as an IClrObject and reached through fixed COM dispatch ids. Members that edit, paint or
 * compare forward to the one wrapped instance. Arguments that arrive as VallaRel wrappers or
 * ClrObject values are converted with ClrUtils before each call. Results come back either raw or
 * re-wrapped as a ClrObject. Implicit operators convert between the wrapper, the library type and
 * ClrObject in both directions, and each of them maps null to null.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class SqlDataSourceConnectionStringEditor : IClrObject
    {
        /// <summary>
        /// The single wrapped editor. Only the constructors assign it, and every forwarding member
        /// reads it.
        /// </summary>
        private System.Web.UI.Design.WebControls.SqlDataSourceConnectionStringEditor _SqlDataSourceConnectionStringEditor;

        /// <summary>
        /// Stores the given instance as it is. Most members dereference it, so it must be non-null
        /// before any forwarding call is made.
        /// </summary>
        public SqlDataSourceConnectionStringEditor(System.Web.UI.Design.WebControls.SqlDataSourceConnectionStringEditor sqlDataSourceConnectionStringEditor)
        {
            _SqlDataSourceConnectionStringEditor = sqlDataSourceConnectionStringEditor;
        }
        /// <summary>
        /// Creates a fresh library editor, so this wrapper holds an instance that no other code has
        /// yet.
        /// </summary>
        public SqlDataSourceConnectionStringEditor()
        {
            _SqlDataSourceConnectionStringEditor = new System.Web.UI.Design.WebControls.SqlDataSourceConnectionStringEditor();
        }
        /// <summary>
        /// Recovers the library editor from a ConnectionStringEditor wrapper through
        /// ClrUtils.UnWrap, then chains to the storing constructor. This lets a wrapper typed as
        /// the base be viewed as this type. AsConnectionStringEditor goes the other way.
        /// </summary>
        public SqlDataSourceConnectionStringEditor(ConnectionStringEditor connectionstringeditor) : 
            this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.SqlDataSourceConnectionStringEditor>(connectionstringeditor))
        {
        }
        public static implicit operator SqlDataSourceConnectionStringEditor(System.Web.UI.Design.WebControls.SqlDataSourceConnectionStringEditor sqlDataSourceConnectionStringEditor)
        {
            // Casting to object forces a plain reference check, so no equality operator on the
            // library type is involved. A null input gives null rather than a wrapper around
            // nothing.
            if ((object)sqlDataSourceConnectionStringEditor != null)
                return new SqlDataSourceConnectionStringEditor(sqlDataSourceConnectionStringEditor);
            return null;
        }
        public static implicit operator System.Web.UI.Design.WebControls.SqlDataSourceConnectionStringEditor(SqlDataSourceConnectionStringEditor sqlDataSourceConnectionStringEditor)
        {
            if (sqlDataSourceConnectionStringEditor != null)
                return sqlDataSourceConnectionStringEditor._SqlDataSourceConnectionStringEditor;
            return null;
        }
        public static implicit operator SqlDataSourceConnectionStringEditor(ClrObject rObject)
        {
            // The unwrapped object is cast explicitly. A ClrObject that holds a non-null object of
            // another type therefore throws InvalidCastException here instead of producing a
            // wrapper.
            if (rObject != null)
                return new SqlDataSourceConnectionStringEditor((System.Web.UI.Design.WebControls.SqlDataSourceConnectionStringEditor)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(SqlDataSourceConnectionStringEditor sqlDataSourceConnectionStringEditor)
        {
            // Converts the wrapped editor, not the wrapper, so the resulting ClrObject refers to
            // the library instance.
            if (sqlDataSourceConnectionStringEditor != null)
                return ClrUtils.AsClrObject(sqlDataSourceConnectionStringEditor._SqlDataSourceConnectionStringEditor);
            return null;
        }
        /// <summary>
        /// These attributes fix the dispatch ids instead of leaving them to member order; in this
        /// class they run from 0 to 21. Changing a number changes which member a late-bound caller
        /// reaches by that id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable
        {
            // The cast to UITypeEditor only selects which member is named. Virtual members still
            // dispatch to the editor's own overrides.
            get { return ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).IsDropDownResizable; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Context and provider are unwrapped to their System interfaces, and the value goes
            // through UnwrapObject. The edited result is returned as it is, unlike the ClrObject
            // overload below.
            return ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            // Makes the same call as the object overload, but passes the result to
            // ClrUtils.AsClrObject so the caller receives a ClrObject.
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // The context is unwrapped before the base editor chooses an edit style. The
            // parameterless overload below leaves the context out entirely.
            return ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).GetEditStyle();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
        {
            return ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).GetPaintValueSupported();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// Canvas and rectangle rely on explicit conversions from the VallaRel.Drawing types to
        /// System.Drawing.Graphics and Rectangle. Only the value goes through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }
        /// <summary>
        /// Forwards a whole PaintValueEventArgs after an explicit cast to the System.Drawing.Design
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            ((System.Drawing.Design.UITypeEditor)_SqlDataSourceConnectionStringEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return ((object)_SqlDataSourceConnectionStringEditor).ToString();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that a wrapper or ClrObject can stand for the
            // library instance. Equality is then decided by the wrapped object's own Equals.
            return ((object)_SqlDataSourceConnectionStringEditor).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_SqlDataSourceConnectionStringEditor).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Hashing the wrapped object keeps this consistent with Equals, which also compares
            // against the wrapped object.
            return ((object)_SqlDataSourceConnectionStringEditor).GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public ConnectionStringEditor AsConnectionStringEditor()
        {
            // Re-wraps the same library instance as its ConnectionStringEditor base. This is the
            // reverse of the constructor that takes that type.
            return ClrUtils.Wrap<ConnectionStringEditor>(_SqlDataSourceConnectionStringEditor);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType, so code that uses this wrapper's static type sees the wrapped
            // editor's runtime type. Through an object reference, the wrapper's own type is still
            // returned.
            return (Type)((object)_SqlDataSourceConnectionStringEditor).GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType on the wrapper itself. It therefore returns the
            // wrapper's runtime type, the opposite of GetType above.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Hands out the stored reference itself, so any changes made through it are also seen
            // through this wrapper.
            return _SqlDataSourceConnectionStringEditor;
        }
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlDataSourceConnectionStringEditor);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlDataSourceConnectionStringEditor);
        }
    }
}
