/*
 * Wraps a framework DefaultDllImportSearchPathsAttribute in a script-facing object that forwards
 * each exposed member to the held instance, unwrapping arguments before they reach the framework
 * methods. Instances come from the constructors or from the implicit conversions, which turn null
 * into null in both directions rather than building a wrapper around null. The private field is
 * the only state; only the constructors assign it, so every member reads the same attribute for
 * the wrapper's whole life. Callers reach members through DispIds 0 to 16, so renumbering one
 * changes which member a caller using that number invokes.
 */
namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Wraps a DefaultDllImportSearchPathsAttribute and exposes its members to script and COM
    /// callers by DispId.
    /// </summary>
    public class DefaultDllImportSearchPathsAttribute : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so it must be non-null for any member call to
        /// succeed.
        /// </summary>
        private global::System.Runtime.InteropServices.DefaultDllImportSearchPathsAttribute _DefaultDllImportSearchPathsAttribute;

        public DefaultDllImportSearchPathsAttribute(global::System.Runtime.InteropServices.DefaultDllImportSearchPathsAttribute defaultDllImportSearchPathsAttribute)
        {
            // The instance itself is stored, not a copy, so this wrapper and whoever built it
            // share one attribute object.
            _DefaultDllImportSearchPathsAttribute = defaultDllImportSearchPathsAttribute;
        }

        /// <summary>
        /// Paths is a flags value, so combined DllImportSearchPath members pass through unchanged.
        /// </summary>
        public DefaultDllImportSearchPathsAttribute(global::System.Runtime.InteropServices.DllImportSearchPath paths)
        {
            _DefaultDllImportSearchPathsAttribute = new global::System.Runtime.InteropServices.DefaultDllImportSearchPathsAttribute(paths);
        }

        /// <summary>
        /// The attribute is unwrapped to the framework type before the field is set; what happens
        /// on a mismatched attribute depends on UnWrap.
        /// </summary>
        public DefaultDllImportSearchPathsAttribute(global::System.Attribute attribute)
            :
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.InteropServices.DefaultDllImportSearchPathsAttribute>(attribute))
        {
        }

        public static implicit operator DefaultDllImportSearchPathsAttribute(global::System.Runtime.InteropServices.DefaultDllImportSearchPathsAttribute defaultDllImportSearchPathsAttribute)
        {
            // Returning null here, instead of wrapping null, keeps this conversion from producing
            // a wrapper whose member calls would all fail on the field.
            if (defaultDllImportSearchPathsAttribute != null)
                return new DefaultDllImportSearchPathsAttribute(defaultDllImportSearchPathsAttribute);
            return null;
        }

        public static implicit operator global::System.Runtime.InteropServices.DefaultDllImportSearchPathsAttribute(DefaultDllImportSearchPathsAttribute defaultDllImportSearchPathsAttribute)
        {
            // The stored reference is handed back, so wrapping an attribute and converting it back
            // yields the very object that went in.
            if (defaultDllImportSearchPathsAttribute != null)
                return defaultDllImportSearchPathsAttribute._DefaultDllImportSearchPathsAttribute;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject does not hold a framework
        /// DefaultDllImportSearchPathsAttribute.
        /// </summary>
        public static implicit operator DefaultDllImportSearchPathsAttribute(ClrObject rObject)
        {
            // The null check comes first so a null ClrObject never reaches UnwrapObject or the
            // cast.
            if (rObject != null)
                return new DefaultDllImportSearchPathsAttribute((global::System.Runtime.InteropServices.DefaultDllImportSearchPathsAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DefaultDllImportSearchPathsAttribute defaultDllImportSearchPathsAttribute)
        {
            // The framework attribute, not this wrapper, is what AsClrObject receives, so the
            // resulting ClrObject holds the underlying value.
            if (defaultDllImportSearchPathsAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(defaultDllImportSearchPathsAttribute._DefaultDllImportSearchPathsAttribute);
            return null;
        }

        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.Runtime.InteropServices.DllImportSearchPath Paths
        {
            // The value is read on each call from the held attribute, so it always matches what
            // that attribute reports.
            get { return this._DefaultDllImportSearchPathsAttribute.Paths; }
        }

        [global::System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return this._DefaultDllImportSearchPathsAttribute.TypeId; }
        }

        /// <summary>
        /// TypeId is also offered as a ClrObject for callers that cannot use a raw object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            // Each read builds the ClrObject anew from the current TypeId rather than caching one.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DefaultDllImportSearchPathsAttribute.TypeId); }
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper compares the
            // framework attributes.
            return this._DefaultDllImportSearchPathsAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            // Same unwrapping as the object overload; a caller holding a ClrObject gets this
            // overload and the same result.
            return this._DefaultDllImportSearchPathsAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Hashing the framework attribute matches Equals, which also compares the framework
            // attribute, so wrappers that compare equal hash alike.
            return this._DefaultDllImportSearchPathsAttribute.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // Match receives the unwrapped object, so it compares framework attributes rather than
            // wrappers.
            return this._DefaultDllImportSearchPathsAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            // Unwrapping first means a ClrObject holding a framework attribute is matched on that
            // attribute, not on the ClrObject.
            return this._DefaultDllImportSearchPathsAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return this._DefaultDllImportSearchPathsAttribute.IsDefaultAttribute();
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return this._DefaultDllImportSearchPathsAttribute.ToString();
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // Wrap receives the framework attribute, so the result is a separate wrapper around
            // the same object, not this instance.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_DefaultDllImportSearchPathsAttribute);
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            // As with AsAttribute, the new wrapper shares the framework attribute with this one.
            return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_DefaultDllImportSearchPathsAttribute);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public new VallaRel.Type GetType()
        {
            // This hides object.GetType and reports the framework attribute's type, converted to
            // VallaRel.Type, not the type of this wrapper class.
            return (global::System.Type)this._DefaultDllImportSearchPathsAttribute.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(13)]
        public global::System.Type GetWrappedType()
        {
            // base.GetType reports this wrapper class, the reverse of GetType above, so the two
            // return different types for the same instance.
            return (global::System.Type)base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // The returned object is the shared field itself, so changes made through it are seen
            // by this wrapper.
            return this._DefaultDllImportSearchPathsAttribute;
        }

        [global::System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DefaultDllImportSearchPathsAttribute);
        }

        [global::System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DefaultDllImportSearchPathsAttribute);
        }

    }

}
