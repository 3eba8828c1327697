/*
 * Exposes a Windows Forms WindowsFormsComponentEditor to COM. It keeps one instance in a private
 * field and forwards its EditComponent overloads and object overrides to it. Context, component
 * and owner arguments pass through ClrUtils before each forward, and the boolean result comes back
 * unchanged. Implicit operators convert between this wrapper, the inner editor and ClrObject,
 * turning null into null. AsComponentEditor wraps the same editor under its base type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("710185EA-78B1-1DAA-B955-0C98ED8C9B58")]
    [ComVisible(true)]
    public class WindowsFormsComponentEditor : IClrObject
    {
        #region Private Member Data

        /// <summary>
        /// The inner editor. It is set only in a constructor, no member checks it for null, and it
        /// is shared by every wrapper created over the same instance.
        /// </summary>
        private System.Windows.Forms.Design.WindowsFormsComponentEditor _WindowsFormsComponentEditor;

        #endregion

        #region Constructors & Finalizer

        public WindowsFormsComponentEditor(System.Windows.Forms.Design.WindowsFormsComponentEditor windowsFormsComponentEditor)
        {
            _WindowsFormsComponentEditor = windowsFormsComponentEditor;
        }

        /// <summary>
        /// Passes the ComponentEditor wrapper through ClrUtils.UnWrap, typed as the Windows Forms
        /// editor, and chains to the primary constructor, which stores whatever results.
        /// </summary>
        public WindowsFormsComponentEditor(VallaRel.ComponentModel.ComponentEditor componenteditor)
            : this(ClrUtils.UnWrap<System.Windows.Forms.Design.WindowsFormsComponentEditor>(componenteditor))
        {
        }

        /// <summary>
        /// Each non-null conversion allocates a new wrapper around the same editor, so repeated
        /// conversions give distinct wrappers that share one instance.
        /// </summary>
        public static implicit operator WindowsFormsComponentEditor(System.Windows.Forms.Design.WindowsFormsComponentEditor windowsFormsComponentEditor)
        {
            if (windowsFormsComponentEditor != null)
                return new WindowsFormsComponentEditor(windowsFormsComponentEditor);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.Design.WindowsFormsComponentEditor(WindowsFormsComponentEditor windowsFormsComponentEditor)
        {
            if (windowsFormsComponentEditor != null)
                return windowsFormsComponentEditor._WindowsFormsComponentEditor;
            else
                return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject yields a
        /// non-null object of another type. A null ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator WindowsFormsComponentEditor(ClrObject rObject)
        {
            if (rObject != null)
                return new WindowsFormsComponentEditor((System.Windows.Forms.Design.WindowsFormsComponentEditor)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(WindowsFormsComponentEditor windowsFormsComponentEditor)
        {
            if (windowsFormsComponentEditor != null)
                return ClrUtils.AsClrObject(windowsFormsComponentEditor._WindowsFormsComponentEditor);
            else
                return null;
        }

        #endregion

        #region Members

        #region Methods

        /// <summary>
        /// The eight EditComponent overloads come in Object and ClrObject pairs over the same inner
        /// call. In each pair the component goes through ClrUtils.UnwrapObject, so both forms reach
        /// the editor with the same underlying object.
        /// </summary>
        [DispId(0)]
        public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, Object component)
        {
            return _WindowsFormsComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component));
        }

        [DispId(1)]
        public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject component)
        {
            return _WindowsFormsComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component));
        }

        [DispId(2)]
        public bool EditComponent(Object component, IWin32Window owner)
        {
            return _WindowsFormsComponentEditor.EditComponent(ClrUtils.UnwrapObject(component), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
        }

        [DispId(3)]
        public bool EditComponent(ClrObject component, IWin32Window owner)
        {
            return _WindowsFormsComponentEditor.EditComponent(ClrUtils.UnwrapObject(component), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
        }

        /// <summary>
        /// This three-argument form converts context, component and owner the same way the shorter
        /// overloads do and forwards all three to the matching inner overload.
        /// </summary>
        [DispId(4)]
        public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, Object component, IWin32Window owner)
        {
            return _WindowsFormsComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
        }

        [DispId(5)]
        public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject component, IWin32Window owner)
        {
            return _WindowsFormsComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
        }

        [DispId(6)]
        public bool EditComponent(Object component)
        {
            return _WindowsFormsComponentEditor.EditComponent(ClrUtils.UnwrapObject(component));
        }

        [DispId(7)]
        public bool EditComponent(ClrObject component)
        {
            return _WindowsFormsComponentEditor.EditComponent(ClrUtils.UnwrapObject(component));
        }

        [DispId(8)]
        public override string ToString()
        {
            return _WindowsFormsComponentEditor.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Equality, and the hash code below, are delegated to the inner editor after the
            // argument passes through ClrUtils.UnwrapObject, so the two stay consistent.
            return _WindowsFormsComponentEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _WindowsFormsComponentEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _WindowsFormsComponentEditor.GetHashCode();
        }

        [DispId(12)]
        public VallaRel.ComponentModel.ComponentEditor AsComponentEditor()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ComponentEditor>(_WindowsFormsComponentEditor);
        }

        /// <summary>
        /// Hiding with new means only calls typed as this class see the inner editor's runtime
        /// type. GetWrappedType calls base.GetType() and so returns this wrapper class.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return _WindowsFormsComponentEditor.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same reference that the implicit conversion to the Windows Forms type gives.
        /// </summary>
        [DispId(15)]
        public Object Unwrap()
        {
            return _WindowsFormsComponentEditor;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WindowsFormsComponentEditor);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WindowsFormsComponentEditor);
        }
        #endregion

        #endregion
    }
}
