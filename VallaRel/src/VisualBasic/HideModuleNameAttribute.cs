/*
 * Wraps one Microsoft.VisualBasic.HideModuleNameAttribute instance so it can travel through
 * VallaRel's ClrObject machinery and be reached by dispatch ID. A wrapper comes from one of three
 * constructors or from an implicit conversion. Most members then forward to the held attribute,
 * unwrapping object arguments with ClrUtils.UnwrapObject and wrapping results with ClrUtils
 * helpers where a VallaRel type is returned. The same attribute can also be handed out as a
 * VallaRel Attribute or _Attribute view, or as a raw object, a pointer or a ClrObject.
 */
namespace VallaRel.VisualBasic
{
    using Attribute = global::VallaRel.Attribute;
    using _Attribute = global::VallaRel.Runtime.InteropServices._Attribute;
    using IClrObject = global::VallaRel.IClrObject;
    using Type = global::VallaRel.Type;
    using VBHideModuleNameAttribute = global::Microsoft.VisualBasic.HideModuleNameAttribute;

    public class HideModuleNameAttribute : IClrObject
    {
        /// <summary>
        /// The held attribute. Every member except GetWrappedType uses it, and the first
        /// constructor stores it without a null check.
        /// </summary>
        private VBHideModuleNameAttribute _HideModuleNameAttribute;

        public HideModuleNameAttribute(VBHideModuleNameAttribute hideModuleNameAttribute)
        {
            _HideModuleNameAttribute = hideModuleNameAttribute;
        }

        /// <summary>
        /// Starts with a newly created VB attribute instead of an existing one, then routes it
        /// through the wrapping constructor.
        /// </summary>
        public HideModuleNameAttribute() : this(new VBHideModuleNameAttribute())
        {
        }

        /// <summary>
        /// Extracts the VB attribute from a VallaRel Attribute with ClrUtils.UnWrap&lt;T&gt; and
        /// wraps that, so the new wrapper forwards to the same underlying attribute.
        /// </summary>
        public HideModuleNameAttribute(Attribute attribute) : this(global::VallaRel.Common.ClrUtils.UnWrap<VBHideModuleNameAttribute>(attribute))
        {
        }

        public static implicit operator HideModuleNameAttribute(VBHideModuleNameAttribute hideModuleNameAttribute)
        {
            return hideModuleNameAttribute != null ? new HideModuleNameAttribute(hideModuleNameAttribute) : null;
        }

        public static implicit operator VBHideModuleNameAttribute(HideModuleNameAttribute hideModuleNameAttribute)
        {
            return hideModuleNameAttribute != null ? hideModuleNameAttribute._HideModuleNameAttribute : null;
        }

        /// <summary>
        /// The unwrapped value is cast to VBHideModuleNameAttribute, so a ClrObject holding another
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator HideModuleNameAttribute(global::VallaRel.ClrObject rObject)
        {
            return rObject != null ? new HideModuleNameAttribute((VBHideModuleNameAttribute)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator global::VallaRel.ClrObject(HideModuleNameAttribute hideModuleNameAttribute)
        {
            return hideModuleNameAttribute != null ? global::VallaRel.Common.ClrUtils.AsClrObject(hideModuleNameAttribute._HideModuleNameAttribute) : null;
        }

        /// <summary>
        /// TypeId and TypeId_ return the same underlying value, one raw and one as a ClrObject. The
        /// trailing underscore exists because C# cannot overload members that differ only in return
        /// type. HideModuleNameAttribute inherits TypeId from System.Attribute, so the value is the
        /// attribute's runtime Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _HideModuleNameAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public global::VallaRel.ClrObject TypeId_
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(_HideModuleNameAttribute.TypeId);
            }
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument first, so the held attribute compares itself
        /// against what UnwrapObject returns, not against the wrapper that was passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return System.Convert.ToBoolean(_HideModuleNameAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return System.Convert.ToBoolean(_HideModuleNameAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Delegates to the held attribute so the hash agrees with the Equals overloads above.
            return System.Convert.ToInt32(_HideModuleNameAttribute.GetHashCode());
        }

        /// <summary>
        /// After unwrapping, the object and ClrObject overloads behave alike. Each asks the held
        /// attribute's Match, which System.Attribute answers with Equals unless a subclass
        /// overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return System.Convert.ToBoolean(_HideModuleNameAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(global::VallaRel.ClrObject obj)
        {
            return System.Convert.ToBoolean(_HideModuleNameAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return System.Convert.ToBoolean(_HideModuleNameAttribute.IsDefaultAttribute());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _HideModuleNameAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute and AsIAttribute both wrap the one held instance with
        /// ClrUtils.Wrap&lt;T&gt;. They differ only in the VallaRel view they return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<Attribute>(_HideModuleNameAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public _Attribute AsIAttribute()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<_Attribute>(_HideModuleNameAttribute);
        }

        /// <summary>
        /// Reports the held attribute's type, while GetWrappedType reports the type of this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return (Type)_HideModuleNameAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held attribute itself, the inverse of the VBHideModuleNameAttribute
        /// constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _HideModuleNameAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_HideModuleNameAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_HideModuleNameAttribute);
        }
    }
}
