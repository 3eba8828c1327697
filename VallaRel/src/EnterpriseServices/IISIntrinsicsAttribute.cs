/*
 * Wraps a System.EnterpriseServices.IISIntrinsicsAttribute so it can be handled as an IClrObject
 * and called through COM dispatch ids. A single private field holds the framework attribute, and
 * every member forwards to it. Object and ClrObject arguments are passed through
 * ClrUtils.UnwrapObject first. Implicit conversions between the wrapper, the framework type and
 * ClrObject map null to null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    using EnterpriseServices = global::System.EnterpriseServices;
    using _Attribute = VallaRel.Runtime.InteropServices._Attribute;

    public class IISIntrinsicsAttribute : IClrObject
    {
        /// <summary>
        /// The one wrapped attribute. Unwrap and the framework-type conversion return this
        /// reference directly, and members never null-check it.
        /// </summary>
        private EnterpriseServices.IISIntrinsicsAttribute _IISIntrinsicsAttribute;


        public IISIntrinsicsAttribute(EnterpriseServices.IISIntrinsicsAttribute iISIntrinsicsAttribute)
        {
            _IISIntrinsicsAttribute = iISIntrinsicsAttribute;
        }

        /// <summary>
        /// The framework's parameterless constructor sets Value to true, so new
        /// IISIntrinsicsAttribute().Value is true. The bool overload stores the argument as given.
        /// </summary>
        public IISIntrinsicsAttribute()
        {
            _IISIntrinsicsAttribute = new EnterpriseServices.IISIntrinsicsAttribute();
        }

        public IISIntrinsicsAttribute(bool val)
        {
            _IISIntrinsicsAttribute = new EnterpriseServices.IISIntrinsicsAttribute(val);
        }

        /// <summary>
        /// Gets the framework attribute out of the Attribute with UnWrap and chains to the wrapping
        /// constructor.
        /// </summary>
        public IISIntrinsicsAttribute(Attribute attribute)
            : this(attribute.UnWrap<EnterpriseServices.IISIntrinsicsAttribute>()) { }

        /// <summary>
        /// Allocates a fresh wrapper on every conversion, so two conversions of one attribute give
        /// different wrapper objects around the same instance.
        /// </summary>
        public static implicit operator IISIntrinsicsAttribute(EnterpriseServices.IISIntrinsicsAttribute iISIntrinsicsAttribute)
        {
            if (iISIntrinsicsAttribute != null)
                return new IISIntrinsicsAttribute(iISIntrinsicsAttribute);
            return null;
        }

        public static implicit operator EnterpriseServices.IISIntrinsicsAttribute(IISIntrinsicsAttribute iISIntrinsicsAttribute)
        {
            if (iISIntrinsicsAttribute != null)
                return iISIntrinsicsAttribute._IISIntrinsicsAttribute;
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException when the unwrapped object is non-null but of another type. A
        /// null unwrap yields a wrapper around null.
        /// </summary>
        public static implicit operator IISIntrinsicsAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new IISIntrinsicsAttribute((EnterpriseServices.IISIntrinsicsAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IISIntrinsicsAttribute iISIntrinsicsAttribute)
        {
            if (iISIntrinsicsAttribute != null)
                return iISIntrinsicsAttribute._IISIntrinsicsAttribute.AsClrObject();
            return null;
        }

        /// <summary>
        /// Read-only, because the framework attribute fixes Value at construction. The constructor
        /// used is the only way to set it.
        /// </summary>
        [DispId(0)]
        public bool Value
        {
            get
            {
                return _IISIntrinsicsAttribute.Value;
            }
        }

        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _IISIntrinsicsAttribute.TypeId;
            }
        }

        /// <summary>
        /// TypeId passed through AsClrObject. The extra name is needed because C# cannot overload a
        /// property by its type.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _IISIntrinsicsAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// Compares the framework attribute with the unwrapped argument, not with this wrapper, so
        /// the result follows the framework attribute's Equals.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _IISIntrinsicsAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _IISIntrinsicsAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _IISIntrinsicsAttribute.GetHashCode();
        }

        /// <summary>
        /// The argument is unwrapped first. System.Attribute.Match returns Equals by default, so
        /// unless overridden this agrees with the Equals members.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _IISIntrinsicsAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _IISIntrinsicsAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _IISIntrinsicsAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _IISIntrinsicsAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _IISIntrinsicsAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public _Attribute AsIAttribute()
        {
            return _IISIntrinsicsAttribute.Wrap<_Attribute>();
        }

        /// <summary>
        /// Hides object.GetType with new and returns the framework attribute's type.
        /// </summary>
        [DispId(12)]
        new public Type GetType()
        {
            return _IISIntrinsicsAttribute.GetType();
        }

        /// <summary>
        /// Returns the wrapper class's own type through the non-virtual object.GetType.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _IISIntrinsicsAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _IISIntrinsicsAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _IISIntrinsicsAttribute.AsClrObject();
        }
    }
}
