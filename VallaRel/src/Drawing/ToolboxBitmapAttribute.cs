/*
 * Wraps a System.Drawing.ToolboxBitmapAttribute in a class that implements IClrObject and holds
 * the wrapped instance in one private field. Constructors either adopt an existing instance or
 * build a new one from an image file, a type, or a type and a name. Implicit conversions move
 * between the wrapper, the wrapped type and ClrObject, and each one maps null to null. Arguments
 * typed Object or ClrObject pass through ClrUtils.UnwrapObject before they reach the wrapped
 * attribute, and results are cast to the library's wrapper types such as Image and Type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Drawing;

namespace VallaRel.Drawing {
    public class ToolboxBitmapAttribute : IClrObject {
        /// <summary>
        /// All forwarding members read this field, and the adopting constructor stores whatever it
        /// is given without a null check.
        /// </summary>
        private System.Drawing.ToolboxBitmapAttribute _ToolboxBitmapAttribute;
        public ToolboxBitmapAttribute(System.Drawing.ToolboxBitmapAttribute toolboxBitmapAttribute) {
            _ToolboxBitmapAttribute = toolboxBitmapAttribute;
        }

        public ToolboxBitmapAttribute(String imageFile) {
            _ToolboxBitmapAttribute = new System.Drawing.ToolboxBitmapAttribute(imageFile);
        }

        public ToolboxBitmapAttribute(Type t) {
            _ToolboxBitmapAttribute = new System.Drawing.ToolboxBitmapAttribute(t);
        }

        public ToolboxBitmapAttribute(Type t, String name) {
            _ToolboxBitmapAttribute = new System.Drawing.ToolboxBitmapAttribute(t, name);
        }

        /// <summary>
        /// ClrUtils.UnWrap takes the library's Attribute wrapper and returns a
        /// ToolboxBitmapAttribute, which is then passed to the adopting constructor instead of a
        /// new attribute being built.
        /// </summary>
        public ToolboxBitmapAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Drawing.ToolboxBitmapAttribute>(attribute)) {
        }

        /// <summary>
        /// A new wrapper is allocated on every conversion, so converting the same instance twice
        /// gives two distinct wrapper objects; Equals and GetHashCode still forward to the wrapped
        /// instance.
        /// </summary>
        public static implicit operator ToolboxBitmapAttribute(System.Drawing.ToolboxBitmapAttribute toolboxBitmapAttribute) {
            if (toolboxBitmapAttribute != null)
                return new ToolboxBitmapAttribute(toolboxBitmapAttribute);
            return null;
        }

        public static implicit operator System.Drawing.ToolboxBitmapAttribute(ToolboxBitmapAttribute toolboxBitmapAttribute) {
            if (toolboxBitmapAttribute != null)
                return toolboxBitmapAttribute._ToolboxBitmapAttribute;
            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// System.Drawing.ToolboxBitmapAttribute.
        /// </summary>
        public static implicit operator ToolboxBitmapAttribute(ClrObject rObject) {
            if (rObject != null)
                return new ToolboxBitmapAttribute((System.Drawing.ToolboxBitmapAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ToolboxBitmapAttribute toolboxBitmapAttribute) {
            if (toolboxBitmapAttribute != null)
                return ClrUtils.AsClrObject(toolboxBitmapAttribute._ToolboxBitmapAttribute);
            return null;
        }

        [DispId(0)]
        public Object TypeId {
            get {
                return _ToolboxBitmapAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the same TypeId as the member above, converted with ClrUtils.AsClrObject for
        /// callers that work with ClrObject rather than a raw Object.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_ {
            get {
                return ClrUtils.AsClrObject(_ToolboxBitmapAttribute.TypeId);
            }
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the wrapped attribute's Equals
        /// compares against whatever that call returns rather than against the argument itself.
        /// </summary>
        [DispId(2)]
        public override bool Equals(Object value) {
            return _ToolboxBitmapAttribute.Equals(ClrUtils.UnwrapObject(value));
        }

        [DispId(3)]
        public bool Equals(ClrObject value) {
            return _ToolboxBitmapAttribute.Equals(ClrUtils.UnwrapObject(value));
        }

        [DispId(4)]
        public override int GetHashCode() {
            return _ToolboxBitmapAttribute.GetHashCode();
        }
        /// <summary>Returns an icon that represents a component.
        /// 
        /// </summary>
        [DispId(5)]
        public Image GetImage(Object component) {
            // The component is unwrapped before the call, and the returned image is cast to this
            // library's Image type.
            return (Image)_ToolboxBitmapAttribute.GetImage(ClrUtils.UnwrapObject(component));
        }
        /// <summary>Returns an icon that represents a component.
        /// 
        /// </summary>
        [DispId(6)]
        public Image GetImage(ClrObject component) {
            return (Image)_ToolboxBitmapAttribute.GetImage(ClrUtils.UnwrapObject(component));
        }
        /// <summary>Returns an icon that represents a component using a flag.
        /// 
        /// </summary>
        [DispId(7)]
        public Image GetImage(Object component, bool large) {
            return (Image)_ToolboxBitmapAttribute.GetImage(ClrUtils.UnwrapObject(component), large);
        }
        /// <summary>Returns an icon that represents a component using a flag.
        /// 
        /// </summary>
        [DispId(8)]
        public Image GetImage(ClrObject component, bool large) {
            return (Image)_ToolboxBitmapAttribute.GetImage(ClrUtils.UnwrapObject(component), large);
        }
        /// <summary>Returns an icon that represents a component.
        /// 
        /// </summary>
        [DispId(9)]
        public Image GetImage(Type type) {
            return (Image)_ToolboxBitmapAttribute.GetImage(type);
        }
        /// <summary>Returns an icon that represents a component using a flag.
        /// 
        /// </summary>
        [DispId(10)]
        public Image GetImage(Type type, bool large) {
            return (Image)_ToolboxBitmapAttribute.GetImage(type, large);
        }
        /// <summary>Returns an icon that represents a component.
        /// 
        /// </summary>
        [DispId(11)]
        public Image GetImage(Type type, String imgName, bool large) {
            return (Image)_ToolboxBitmapAttribute.GetImage(type, imgName, large);
        }
        /// <summary>
        /// Match uses the same unwrapping step as Equals before it forwards the call.
        /// </summary>
        [DispId(12)]
        public bool Match(Object obj) {
            return _ToolboxBitmapAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public bool Match(ClrObject obj) {
            return _ToolboxBitmapAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>Tests to see if this attribute object is the default.
        /// 
        /// </summary>
        [DispId(14)]
        public bool IsDefaultAttribute() {
            return _ToolboxBitmapAttribute.IsDefaultAttribute();
        }
        [DispId(15)]
        public override String ToString() {
            return _ToolboxBitmapAttribute.ToString();
        }
        /// <summary>
        /// Both methods hand the same wrapped instance to ClrUtils.Wrap and differ only in the
        /// target type requested.
        /// </summary>
        [DispId(16)]
        public Attribute AsAttribute() {
            return ClrUtils.Wrap<Attribute>(_ToolboxBitmapAttribute);
        }
        [DispId(17)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ToolboxBitmapAttribute);
        }
        /// <summary>
        /// Declared without override, this method hides object.GetType for callers that see the
        /// wrapper's type, and it reports the wrapped attribute's type.
        /// </summary>
        [DispId(18)]
        public Type GetType() {
            return (Type)_ToolboxBitmapAttribute.GetType();
        }
        /// <summary>
        /// Calls base.GetType, so it returns the runtime type of this wrapper class, not the type
        /// of the wrapped attribute.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the field itself, so changes made through the returned object, such as the
        /// attribute's state, are seen by this wrapper too.
        /// </summary>
        [DispId(20)]
        public Object Unwrap() {
            return _ToolboxBitmapAttribute;
        }
        [DispId(21)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ToolboxBitmapAttribute);
        }
        [DispId(22)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ToolboxBitmapAttribute);
        }
    }
}
