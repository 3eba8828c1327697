namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// CompactFramework does not support this class or unmanaged calls.
    /// </summary>
    public class TextDataBindingHandler : IClrObject
    {
        /// <summary>
        /// Holds the wrapped handler that every member forwards to. It is null only when the
        /// wrapping constructor gets null.
        /// </summary>
        private System.Web.UI.Design.TextDataBindingHandler _TextDataBindingHandler = null;
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public TextDataBindingHandler(System.Web.UI.Design.TextDataBindingHandler textDataBindingHandler)
        {
            // The handler is stored without copying, so the wrapper and the caller share one
            // instance.
            this._TextDataBindingHandler = textDataBindingHandler;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public TextDataBindingHandler()
        {
            this._TextDataBindingHandler = new System.Web.UI.Design.TextDataBindingHandler();
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public TextDataBindingHandler(VallaRel.Web.UI.Design.DataBindingHandler databindinghandler)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.TextDataBindingHandler>(databindinghandler))
        { }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator TextDataBindingHandler(System.Web.UI.Design.TextDataBindingHandler textDataBindingHandler)
        {
            // Null maps to null so that a missing handler is not wrapped.
            if (textDataBindingHandler != null)
                return new TextDataBindingHandler(textDataBindingHandler);
            return null;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator System.Web.UI.Design.TextDataBindingHandler(TextDataBindingHandler textDataBindingHandler)
        {
            if (textDataBindingHandler != null)
                return textDataBindingHandler._TextDataBindingHandler;
            return null;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator TextDataBindingHandler(VallaRel.ClrObject rObject)
        {
            // The unwrapped handle is cast directly, so a handle to another type throws
            // InvalidCastException.
            if (rObject != null)
                return new TextDataBindingHandler((System.Web.UI.Design.TextDataBindingHandler)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(TextDataBindingHandler textDataBindingHandler)
        {
            // The handle wraps the inner handler, not this wrapper, so converting it back creates
            // a new wrapper over the same handler.
            if (textDataBindingHandler != null)
                return VallaRel.Common.ClrUtils.AsClrObject(textDataBindingHandler._TextDataBindingHandler);
            return null;
        }
        #region Public interface
        /// <summary>
        /// DispIds run from zero in member order. Scripts bound by id depend on that order, so new
        /// members belong at the end.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void DataBindControl(VallaRel.ComponentModel.Design.IDesignerHost designerHost, Control control)
        {
            ((System.Web.UI.Design.DataBindingHandler)this._TextDataBindingHandler).DataBindControl(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), (System.Web.UI.Control)control);
        }
        [System.Runtime.InteropServices.DispId(1)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public override string ToString()
        {
            return (System.String)this._TextDataBindingHandler.ToString();
        }
        [System.Runtime.InteropServices.DispId(2)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper around the same handler compares
            // equal.
            return (System.Boolean)this._TextDataBindingHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public bool Equals(VallaRel.ClrObject obj)
        {
            return (System.Boolean)this._TextDataBindingHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public override int GetHashCode()
        {
            return (System.Int32)this._TextDataBindingHandler.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(5)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public DataBindingHandler AsDataBindingHandler()
        {
            return VallaRel.Common.ClrUtils.Wrap<DataBindingHandler>(this._TextDataBindingHandler);
        }
        [System.Runtime.InteropServices.DispId(6)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public new VallaRel.Type GetType()
        {
            // GetType is hidden so that callers get the wrapped handler's type. GetWrappedType
            // returns the wrapper's own type.
            return (System.Type)this._TextDataBindingHandler.GetType();
        }
        [System.Runtime.InteropServices.DispId(7)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public object Unwrap()
        {
            // Returns the inner handler itself, with no copy.
            return (object)this._TextDataBindingHandler;
        }
        [System.Runtime.InteropServices.DispId(9)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._TextDataBindingHandler);
        }
        [System.Runtime.InteropServices.DispId(10)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._TextDataBindingHandler);
        }
        #endregion
    }
}
