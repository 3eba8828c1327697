/*
 * Wraps a System.ComponentModel.Design.ObjectSelectorEditor so it can be used through the VallaRel
 * object model. Each member forwards to the held editor. Wrapper arguments are turned into
 * framework objects with Common.ClrUtils before the call, and results that return
 * VallaRel.ClrObject are wrapped again on the way back. Implicit operators convert in both
 * directions and map null to null. DispId attributes give every member a fixed dispatch number, so
 * overloads that share a name still get distinct identifiers for late-bound callers.
 */
using VallaRel.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
    public class ObjectSelectorEditor : VallaRel.IClrObject
    {
        /// <summary>
        /// The single piece of state; every forwarding member below dereferences it, so it must be
        /// set before any of them is called.
        /// </summary>
        private System.ComponentModel.Design.ObjectSelectorEditor _ObjectSelectorEditor = null;

        public ObjectSelectorEditor(System.ComponentModel.Design.ObjectSelectorEditor objectSelectorEditor)
        {
            _ObjectSelectorEditor = objectSelectorEditor;
        }

        /// <summary>
        /// Unwraps a UITypeEditor wrapper to the framework editor and then chains to the primary
        /// constructor.
        /// </summary>
        public ObjectSelectorEditor(UITypeEditor uitypeeditor) : this(Common.ClrUtils.UnWrap<System.ComponentModel.Design.ObjectSelectorEditor>(uitypeeditor))
        { }

        public static implicit operator ObjectSelectorEditor(System.ComponentModel.Design.ObjectSelectorEditor objectSelectorEditor)
        {
            return objectSelectorEditor == null ? null : new ObjectSelectorEditor(objectSelectorEditor);
        }

        public static implicit operator System.ComponentModel.Design.ObjectSelectorEditor(ObjectSelectorEditor objectSelectorEditor)
        {
            return objectSelectorEditor == null ? null : objectSelectorEditor._ObjectSelectorEditor;
        }

        public static implicit operator ObjectSelectorEditor(VallaRel.ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is not an
            // ObjectSelectorEditor.
            return rObject == null ? null : new ObjectSelectorEditor((System.ComponentModel.Design.ObjectSelectorEditor)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(ObjectSelectorEditor objectSelectorEditor)
        {
            // Converts the held framework instance, not this wrapper, to a ClrObject.
            return objectSelectorEditor == null ? null : Common.ClrUtils.AsClrObject(objectSelectorEditor._ObjectSelectorEditor);
        }

        [DispId(0)]
        public bool SubObjectSelector
        {
            get
            {
                return _ObjectSelectorEditor.SubObjectSelector;
            }
            set
            {
                _ObjectSelectorEditor.SubObjectSelector = value;
            }
        }

        [DispId(1)]
        public bool IsDropDownResizable
        {
            get
            {
                return _ObjectSelectorEditor.IsDropDownResizable;
            }
        }

        /// <summary>
        /// This overload returns the raw framework result; the ClrObject overload below wraps the
        /// same result with AsClrObject.
        /// </summary>
        [DispId(2)]
        public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            => _ObjectSelectorEditor.EditValue(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), Common.ClrUtils.UnwrapObject(value));

        /// <summary>
        /// Overload resolution picks this version at compile time whenever the argument is
        /// statically a VallaRel.ClrObject.
        /// </summary>
        [DispId(3)]
        public VallaRel.ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, VallaRel.ClrObject value)
            => Common.ClrUtils.AsClrObject(_ObjectSelectorEditor.EditValue(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), Common.ClrUtils.UnwrapObject(value)));

        [DispId(4)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            => _ObjectSelectorEditor.GetEditStyle(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));

        [DispId(5)]
        public bool EqualsToValue(object value)
            => _ObjectSelectorEditor.EqualsToValue(Common.ClrUtils.UnwrapObject(value));

        [DispId(6)]
        public bool EqualsToValue(VallaRel.ClrObject value)
            => _ObjectSelectorEditor.EqualsToValue(Common.ClrUtils.UnwrapObject(value));

        [DispId(7)]
        public void SetValue(object value)
            => _ObjectSelectorEditor.SetValue(Common.ClrUtils.UnwrapObject(value));

        [DispId(8)]
        public void SetValue(VallaRel.ClrObject value)
            => _ObjectSelectorEditor.SetValue(Common.ClrUtils.UnwrapObject(value));

        /// <summary>
        /// Same forwarding scheme as the three-argument EditValue, with no type-descriptor context
        /// passed.
        /// </summary>
        [DispId(9)]
        public object EditValue(IServiceProvider provider, object value)
            => _ObjectSelectorEditor.EditValue(Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), Common.ClrUtils.UnwrapObject(value));

        [DispId(10)]
        public VallaRel.ClrObject EditValue(IServiceProvider provider, VallaRel.ClrObject value)
            => Common.ClrUtils.AsClrObject(_ObjectSelectorEditor.EditValue(Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), Common.ClrUtils.UnwrapObject(value)));

        [DispId(11)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
            => _ObjectSelectorEditor.GetEditStyle();

        [DispId(12)]
        public bool GetPaintValueSupported()
            => _ObjectSelectorEditor.GetPaintValueSupported();

        [DispId(13)]
        public bool GetPaintValueSupported(ITypeDescriptorContext context)
            => _ObjectSelectorEditor.GetPaintValueSupported(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));

        /// <summary>
        /// The canvas and rectangle wrappers are turned into System.Drawing types by explicit casts
        /// before painting.
        /// </summary>
        [DispId(14)]
        public void PaintValue(object value, Drawing.Graphics canvas, Drawing.Rectangle rectangle)
            => _ObjectSelectorEditor.PaintValue(Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);

        [DispId(15)]
        public void PaintValue(VallaRel.ClrObject value, Drawing.Graphics canvas, Drawing.Rectangle rectangle)
            => _ObjectSelectorEditor.PaintValue(Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);

        [DispId(16)]
        public void PaintValue(Drawing.Design.PaintValueEventArgs e)
            => _ObjectSelectorEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);

        [DispId(17)]
        public override string ToString()
            => _ObjectSelectorEditor.ToString();

        /// <summary>
        /// Equality is decided by the wrapped editor against the unwrapped argument, so the result
        /// depends on what UnwrapObject returns for obj.
        /// </summary>
        [DispId(18)]
        public override bool Equals(object obj)
            => _ObjectSelectorEditor.Equals(Common.ClrUtils.UnwrapObject(obj));

        [DispId(19)]
        public bool Equals(VallaRel.ClrObject obj)
            => _ObjectSelectorEditor.Equals(Common.ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Delegates to the wrapped editor, matching Equals, which also compares through the
        /// wrapped instance.
        /// </summary>
        [DispId(20)]
        public override int GetHashCode()
            => _ObjectSelectorEditor.GetHashCode();

        /// <summary>
        /// Returns the same underlying editor viewed through the base UITypeEditor wrapper.
        /// </summary>
        [DispId(21)]
        public UITypeEditor AsUITypeEditor()
            => Common.ClrUtils.Wrap<UITypeEditor>(_ObjectSelectorEditor);

        /// <summary>
        /// Hides object.GetType for calls made through this type and reports the wrapped editor's
        /// runtime type, converted to VallaRel.Type.
        /// </summary>
        [DispId(22)]
        public new VallaRel.Type GetType()
            => _ObjectSelectorEditor.GetType();

        /// <summary>
        /// base.GetType() reaches object.GetType, so it yields the runtime type of this wrapper
        /// object itself, not the wrapped editor's type.
        /// </summary>
        [DispId(23)]
        public System.Type GetWrappedType()
            => base.GetType();

        /// <summary>
        /// Hands back the held framework instance itself, with no conversion.
        /// </summary>
        [DispId(24)]
        public object Unwrap()
            => _ObjectSelectorEditor;

        [DispId(25)]
        public VallaRel.IntPtr AsPointer()
            => Common.ClrUtils.AsPointer(_ObjectSelectorEditor);

        [DispId(26)]
        public VallaRel.ClrObject AsClrObject()
            => Common.ClrUtils.AsClrObject(_ObjectSelectorEditor); 
    }
}
