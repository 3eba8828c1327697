/*
 * Wraps one System.ComponentModel.ToolboxItemFilterAttribute in an IClrObject, so callers can
 * reach its filter string, filter type, matching and equality through fixed dispatch ids. Every
 * constructor ends with one framework instance in the private field. Every member then reads
 * through that field, so it must be set before any call. The implicit operators convert in both
 * directions between the wrapper, the framework attribute and ClrObject, and each one maps null to
 * null instead of building a wrapper around nothing.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class ToolboxItemFilterAttribute : IClrObject
    {
        /// <summary>
        /// The single wrapped instance. In this class it is assigned only in constructors, so all
        /// forwarding members work on the same object for the wrapper's lifetime.
        /// </summary>
        private System.ComponentModel.ToolboxItemFilterAttribute _ToolboxItemFilterAttribute;

        /// <summary>
        /// Stores the given instance as is, without a null check. The implicit operators are the
        /// route that turns a null input into a null wrapper.
        /// </summary>
        public ToolboxItemFilterAttribute(System.ComponentModel.ToolboxItemFilterAttribute toolboxItemFilterAttribute)
        {
            this._ToolboxItemFilterAttribute = toolboxItemFilterAttribute;
        }

        public ToolboxItemFilterAttribute(string filterString)
        {
            this._ToolboxItemFilterAttribute = new System.ComponentModel.ToolboxItemFilterAttribute(filterString);
        }

        public ToolboxItemFilterAttribute(string filterString, System.ComponentModel.ToolboxItemFilterType filterType)
        {
            this._ToolboxItemFilterAttribute = new System.ComponentModel.ToolboxItemFilterAttribute(filterString, filterType);
        }

        /// <summary>
        /// Gets the framework attribute out of the generic Attribute wrapper with ClrUtils.UnWrap,
        /// then passes it to the storing constructor.
        /// </summary>
        public ToolboxItemFilterAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ComponentModel.ToolboxItemFilterAttribute>(attribute))
        {
        }

        public static implicit operator ToolboxItemFilterAttribute(System.ComponentModel.ToolboxItemFilterAttribute toolboxItemFilterAttribute)
        {
            return toolboxItemFilterAttribute != null ? new ToolboxItemFilterAttribute(toolboxItemFilterAttribute) : null;
        }

        public static implicit operator System.ComponentModel.ToolboxItemFilterAttribute(ToolboxItemFilterAttribute toolboxItemFilterAttribute)
        {
            return toolboxItemFilterAttribute != null ? toolboxItemFilterAttribute._ToolboxItemFilterAttribute : null;
        }

        public static implicit operator ToolboxItemFilterAttribute(ClrObject rObject)
        {
            // This is an explicit cast, so a ClrObject that unwraps to another type throws
            // InvalidCastException rather than giving null.
            return rObject != null ? new ToolboxItemFilterAttribute((System.ComponentModel.ToolboxItemFilterAttribute)ClrUtils.UnwrapObject((ClrObject)rObject)) : null;
        }

        public static implicit operator ClrObject(ToolboxItemFilterAttribute toolboxItemFilterAttribute)
        {
            return toolboxItemFilterAttribute != null ? ClrUtils.AsClrObject(toolboxItemFilterAttribute._ToolboxItemFilterAttribute) : null;
        }

        /// <summary>
        /// DispId values run from 0 to 17 with no gaps. Late-bound callers use these numbers, so
        /// renumbering a member changes what those callers reach.
        /// </summary>
        [DispId(0)]
        public string FilterString => _ToolboxItemFilterAttribute.FilterString;

        [DispId(1)]
        public System.ComponentModel.ToolboxItemFilterType FilterType => _ToolboxItemFilterAttribute.FilterType;

        [DispId(2)]
        public object TypeId => _ToolboxItemFilterAttribute.TypeId;

        /// <summary>
        /// Holds the same value as TypeId, but passed through ClrUtils.AsClrObject for callers that
        /// need a ClrObject.
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_ => ClrUtils.AsClrObject(_ToolboxItemFilterAttribute.TypeId);

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the framework Equals compares
            // it.
            return _ToolboxItemFilterAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ToolboxItemFilterAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Forwarded in the same way as Equals, so wrappers whose wrapped attributes compare
            // equal also get the same hash code.
            return _ToolboxItemFilterAttribute.GetHashCode();
        }

        [DispId(7)]
        public bool Match(object obj)
        {
            return _ToolboxItemFilterAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _ToolboxItemFilterAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ToolboxItemFilterAttribute.ToString();
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _ToolboxItemFilterAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ToolboxItemFilterAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ToolboxItemFilterAttribute);
        }

        [DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType with new, and reports the type of the wrapped framework
            // attribute.
            return (Type)_ToolboxItemFilterAttribute.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper class's own runtime
            // type, the reverse of GetType above.
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Returns the stored reference itself, the same one the implicit conversion to the
            // framework type yields.
            return _ToolboxItemFilterAttribute;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ToolboxItemFilterAttribute);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ToolboxItemFilterAttribute);
        }
    }
}
