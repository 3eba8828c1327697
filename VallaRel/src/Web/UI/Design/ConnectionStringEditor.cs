/*
 * Wraps a System.Web.UI.Design.ConnectionStringEditor so COM clients can create one, query its
 * edit style and paint support, and run its EditValue and PaintValue methods. Every call is
 * forwarded to the single framework instance held in a private field. On the way in, wrapper
 * arguments are converted with ClrUtils.UnWrap or UnwrapObject. On the way out, the
 * ClrObject-returning overloads convert results with ClrUtils.AsClrObject. Overloads that differ
 * only by object versus ClrObject carry separate DispIds, so late-bound callers choose the form
 * explicitly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
    [ComVisible(true)]
    public class ConnectionStringEditor : IClrObject
    {
        /// <summary>
        /// The first constructor stores this without a null check, so a null there makes the
        /// forwarding members throw NullReferenceException.
        /// </summary>
        private System.Web.UI.Design.ConnectionStringEditor _ConnectionStringEditor;

        public ConnectionStringEditor(System.Web.UI.Design.ConnectionStringEditor connectionStringEditor)
        {
            _ConnectionStringEditor = connectionStringEditor;
        }

        /// <summary>
        /// Creates a new framework editor, so COM clients can obtain one without already holding a
        /// framework instance.
        /// </summary>
        public ConnectionStringEditor()
        {
            _ConnectionStringEditor = new System.Web.UI.Design.ConnectionStringEditor();
        }

        /// <summary>
        /// Turns a UITypeEditor wrapper back into this type by unwrapping it to the framework
        /// ConnectionStringEditor.
        /// </summary>
        public ConnectionStringEditor(UITypeEditor uitypeeditor)
            : this(ClrUtils.UnWrap<System.Web.UI.Design.ConnectionStringEditor>(uitypeeditor))
        {
        }

        public static implicit operator ConnectionStringEditor(System.Web.UI.Design.ConnectionStringEditor connectionStringEditor)
        {
            if (connectionStringEditor != null)
            {
                return new ConnectionStringEditor(connectionStringEditor);
            }

            return null;
        }

        public static implicit operator System.Web.UI.Design.ConnectionStringEditor(ConnectionStringEditor connectionStringEditor)
        {
            if (connectionStringEditor != null)
            {
                return connectionStringEditor._ConnectionStringEditor;
            }

            return null;
        }

        public static implicit operator ConnectionStringEditor(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Throws InvalidCastException when the underlying object is not a framework
                // ConnectionStringEditor.
                return new ConnectionStringEditor((System.Web.UI.Design.ConnectionStringEditor)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ConnectionStringEditor connectionStringEditor)
        {
            if (connectionStringEditor != null)
            {
                return ClrUtils.AsClrObject(connectionStringEditor._ConnectionStringEditor);
            }

            return null;
        }

        [DispId(0x00000000)]
        public bool IsDropDownResizable
        {
            get
            {
                return _ConnectionStringEditor.IsDropDownResizable;
            }
        }

        [DispId(0x00000001)]
        public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Context and provider are unwrapped to framework interfaces, and the value to its
            // underlying object. The edited value comes back as a plain object with no conversion.
            return _ConnectionStringEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(0x00000002)]
        public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            // Follows the same path as the object overload, but the result is converted with
            // ClrUtils.AsClrObject so the caller receives a ClrObject.
            return ClrUtils.AsClrObject(_ConnectionStringEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(0x00000003)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return _ConnectionStringEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(0x00000004)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return _ConnectionStringEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(0x00000005)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_ConnectionStringEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(0x00000006)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            // The framework enum is returned directly, with no ClrUtils conversion.
            return _ConnectionStringEditor.GetEditStyle();
        }

        [DispId(0x00000007)]
        public bool GetPaintValueSupported()
        {
            return _ConnectionStringEditor.GetPaintValueSupported();
        }

        [DispId(0x00000008)]
        public bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return _ConnectionStringEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(0x00000009)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle)
        {
            _ConnectionStringEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [DispId(0x0000000A)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle)
        {
            _ConnectionStringEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        /// <summary>
        /// e is passed straight to the framework method. This relies on the implicit conversion
        /// from the PaintValueEventArgs wrapper to the framework type, which yields null for a null
        /// wrapper.
        /// </summary>
        [DispId(0x0000000B)]
        public void PaintValue(PaintValueEventArgs e)
        {
            _ConnectionStringEditor.PaintValue(e);
        }

        [DispId(0x0000000C)]
        public override string ToString()
        {
            return _ConnectionStringEditor.ToString();
        }

        [DispId(0x0000000D)]
        public override bool Equals(object obj)
        {
            return _ConnectionStringEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000E)]
        public bool Equals(ClrObject obj)
        {
            return _ConnectionStringEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000F)]
        public override int GetHashCode()
        {
            return _ConnectionStringEditor.GetHashCode();
        }

        /// <summary>
        /// Returns the same framework editor viewed through the base UITypeEditor wrapper. The
        /// constructor that takes a UITypeEditor unwraps in the opposite direction.
        /// </summary>
        [DispId(0x00000010)]
        public UITypeEditor AsUITypeEditor()
        {
            return ClrUtils.Wrap<UITypeEditor>(_ConnectionStringEditor);
        }

        [DispId(0x00000011)]
        public Type GetType()
        {
            return _ConnectionStringEditor.GetType();
        }

        /// <summary>
        /// Returns this wrapper class's type, unlike GetType above, which reports the framework
        /// editor's type.
        /// </summary>
        [DispId(0x00000012)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0x00000013)]
        public object Unwrap()
        {
            return _ConnectionStringEditor;
        }

        /// <summary>
        /// Passes the wrapped framework object, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(0x00000014)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConnectionStringEditor);
        }

        [DispId(0x00000015)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConnectionStringEditor);
        }
    }
}
