/*
 * Wraps an ASP.NET design-time CreateUserWizardStepCollectionEditor so it can be used through
 * VallaRel types, with each member numbered for COM dispatch by DispId. One private field holds
 * the wrapped editor, and every member except the conversion operators and GetWrappedType forwards
 * to it. Arguments are turned into their System counterparts on the way in, through ClrUtils or
 * explicit casts. Results come back raw, or wrapped with ClrUtils.AsClrObject where the return
 * type is ClrObject. Implicit conversions let callers pass either the wrapper, the raw editor or a
 * ClrObject.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web.UI.Design.WebControls;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using ITypeDescriptorContext = VallaRel.ComponentModel.ITypeDescriptorContext;
using PaintValueEventArgs = VallaRel.Drawing.Design.PaintValueEventArgs;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class CreateUserWizardStepCollectionEditor : IClrObject
    {
        /// <summary>
        /// The wrapped editor. It is assigned only in the constructors and never reassigned, so a
        /// wrapper stays bound to one editor for its whole life.
        /// </summary>
        private System.Web.UI.Design.WebControls.CreateUserWizardStepCollectionEditor _CreateUserWizardStepCollectionEditor;

        /// <summary>
        /// Stores the editor exactly as given, with no null check. The implicit conversions below
        /// never call it with null; they return null instead.
        /// </summary>
        public CreateUserWizardStepCollectionEditor(System.Web.UI.Design.WebControls.CreateUserWizardStepCollectionEditor
                                                        createUserWizardStepCollectionEditor)
        {
            _CreateUserWizardStepCollectionEditor = createUserWizardStepCollectionEditor;
        }

        /// <summary>
        /// Creates a new underlying editor for the given collection type. The VallaRel Type is
        /// converted to System.Type by an explicit cast before it is handed on.
        /// </summary>
        public CreateUserWizardStepCollectionEditor(Type type)
        {
            _CreateUserWizardStepCollectionEditor = new System.Web.UI.Design.WebControls.CreateUserWizardStepCollectionEditor((System.Type) type);
        }

        /// <summary>
        /// Pulls the underlying editor out of a WizardStepCollectionEditor wrapper with
        /// ClrUtils.UnWrap, then chains to the storing constructor, which keeps the result as the
        /// wrapped field.
        /// </summary>
        public CreateUserWizardStepCollectionEditor(WizardStepCollectionEditor wizardstepcollectioneditor)
            : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.CreateUserWizardStepCollectionEditor>(wizardstepcollectioneditor))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a missing editor can still be
        /// caught with a plain null test on the VallaRel side.
        /// </summary>
        public static implicit operator CreateUserWizardStepCollectionEditor(
            System.Web.UI.Design.WebControls.CreateUserWizardStepCollectionEditor createUserWizardStepCollectionEditor)
        {
            if (createUserWizardStepCollectionEditor != null)
            {
                return new CreateUserWizardStepCollectionEditor(createUserWizardStepCollectionEditor);
            }

            return null;
        }

        /// <summary>
        /// Hands back the stored editor itself. Converting a wrapper to the raw editor and back
        /// therefore gives a new wrapper over that same editor object.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.CreateUserWizardStepCollectionEditor(
            CreateUserWizardStepCollectionEditor createUserWizardStepCollectionEditor)
        {
            if (createUserWizardStepCollectionEditor != null)
            {
                return createUserWizardStepCollectionEditor._CreateUserWizardStepCollectionEditor;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the editor type, so a ClrObject holding some other
        /// reference type makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator CreateUserWizardStepCollectionEditor(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CreateUserWizardStepCollectionEditor(
                    (System.Web.UI.Design.WebControls.CreateUserWizardStepCollectionEditor) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(CreateUserWizardStepCollectionEditor createUserWizardStepCollectionEditor)
        {
            if (createUserWizardStepCollectionEditor != null)
            {
                return ClrUtils.AsClrObject(createUserWizardStepCollectionEditor._CreateUserWizardStepCollectionEditor);
            }

            return null;
        }

        /// <summary>
        /// DispId values run from 0 to 21 in declaration order. They are the dispatch identifiers
        /// COM callers use, so inserting or renumbering members changes which member a cached ID
        /// reaches.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable
        {
            get { return _CreateUserWizardStepCollectionEditor.IsDropDownResizable; }
        }

        /// <summary>
        /// Forwards with each argument unwrapped and returns the editor's raw result. The DispId 2
        /// overload does the same but wraps the result as a ClrObject.
        /// </summary>
        [DispId(1)]
        public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return _CreateUserWizardStepCollectionEditor.EditValue(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnWrap<System.IServiceProvider>(provider),
                ClrUtils.UnwrapObject(value));
        }

        [DispId(2)]
        public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return
                ClrUtils.AsClrObject(_CreateUserWizardStepCollectionEditor.EditValue(
                    ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    ClrUtils.UnWrap<System.IServiceProvider>(provider),
                    ClrUtils.UnwrapObject(value)));
        }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return _CreateUserWizardStepCollectionEditor.GetEditStyle(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return _CreateUserWizardStepCollectionEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider),
                                                                   ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(
                _CreateUserWizardStepCollectionEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider),
                                                                ClrUtils.UnwrapObject(value)));
        }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return _CreateUserWizardStepCollectionEditor.GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            return _CreateUserWizardStepCollectionEditor.GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return _CreateUserWizardStepCollectionEditor.GetPaintValueSupported(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Graphics and Rectangle arrive as VallaRel types and are converted to System.Drawing by
        /// explicit casts. Both overloads unwrap the value the same way, so the object form and the
        /// ClrObject form paint identically.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle)
        {
            _CreateUserWizardStepCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value),
                                                             (System.Drawing.Graphics) canvas,
                                                             (System.Drawing.Rectangle) rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle)
        {
            _CreateUserWizardStepCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value),
                                                             (System.Drawing.Graphics) canvas,
                                                             (System.Drawing.Rectangle) rectangle);
        }

        [DispId(11)]
        public void PaintValue(PaintValueEventArgs e)
        {
            _CreateUserWizardStepCollectionEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs) e);
        }

        [DispId(12)]
        public override string ToString()
        {
            return _CreateUserWizardStepCollectionEditor.ToString();
        }

        /// <summary>
        /// The argument goes through UnwrapObject first, so equality is decided by the wrapped
        /// editor's own Equals. GetHashCode below delegates to the same editor, which keeps the two
        /// consistent.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _CreateUserWizardStepCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _CreateUserWizardStepCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _CreateUserWizardStepCollectionEditor.GetHashCode();
        }

        /// <summary>
        /// Passes the same underlying editor to ClrUtils.Wrap under its base-class wrapper type.
        /// </summary>
        [DispId(16)]
        public WizardStepCollectionEditor AsWizardStepCollectionEditor()
        {
            return ClrUtils.Wrap<WizardStepCollectionEditor>(_CreateUserWizardStepCollectionEditor);
        }

        /// <summary>
        /// Reports the wrapped editor's runtime type as a VallaRel Type. This method has
        /// object.GetType's signature, so a call through a variable of this class reaches it
        /// instead of object.GetType.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type) _CreateUserWizardStepCollectionEditor.GetType();
        }

        /// <summary>
        /// Calls base.GetType, so the result is the runtime type of this wrapper class, not of the
        /// wrapped editor that GetType reports.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        /// <summary>
        /// Returns the stored editor directly, so any change made through the result is seen by
        /// this wrapper as well.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _CreateUserWizardStepCollectionEditor;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CreateUserWizardStepCollectionEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CreateUserWizardStepCollectionEditor);
        }
    }
}
