/*
 * Wraps a System.EnterpriseServices.ExceptionClassAttribute so it can be handled as an IClrObject
 * and called through COM dispatch ids. The framework attribute sits in one private field, and
 * every member forwards to it. Object and ClrObject arguments are passed through
 * ClrUtils.UnwrapObject before they are forwarded. Implicit conversions to and from the framework
 * type and ClrObject carry null through as null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    using EnterpriseServices = global::System.EnterpriseServices;
    using _Attribute = VallaRel.Runtime.InteropServices._Attribute;

    public class ExceptionClassAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped framework attribute. It is shared by reference with whatever Unwrap or the
        /// framework-type conversion returns, and members assume it is not null.
        /// </summary>
        private EnterpriseServices.ExceptionClassAttribute _ExceptionClassAttribute;


        public ExceptionClassAttribute(EnterpriseServices.ExceptionClassAttribute exceptionClassAttribute)
        {
            _ExceptionClassAttribute = exceptionClassAttribute;
        }

        /// <summary>
        /// The name string is handed to the framework constructor unchanged, and Value later
        /// returns what that constructor stored.
        /// </summary>
        public ExceptionClassAttribute(string name)
        {
            _ExceptionClassAttribute = new EnterpriseServices.ExceptionClassAttribute(name);
        }

        /// <summary>
        /// Uses UnWrap to get the framework attribute out of the Attribute, then chains to the
        /// wrapping constructor.
        /// </summary>
        public ExceptionClassAttribute(Attribute attribute)
            : this(attribute.UnWrap<EnterpriseServices.ExceptionClassAttribute>()) { }

        public static implicit operator ExceptionClassAttribute(EnterpriseServices.ExceptionClassAttribute exceptionClassAttribute)
        {
            if (exceptionClassAttribute != null)
                return new ExceptionClassAttribute(exceptionClassAttribute);
            return null;
        }

        public static implicit operator EnterpriseServices.ExceptionClassAttribute(ExceptionClassAttribute exceptionClassAttribute)
        {
            if (exceptionClassAttribute != null)
                return exceptionClassAttribute._ExceptionClassAttribute;
            return null;
        }

        /// <summary>
        /// A non-null unwrapped object of any other type makes this cast throw
        /// InvalidCastException. A null unwrap gives a wrapper whose members throw when used.
        /// </summary>
        public static implicit operator ExceptionClassAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new ExceptionClassAttribute((EnterpriseServices.ExceptionClassAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ExceptionClassAttribute exceptionClassAttribute)
        {
            if (exceptionClassAttribute != null)
                return exceptionClassAttribute._ExceptionClassAttribute.AsClrObject();
            return null;
        }

        /// <summary>
        /// Read-only, because the string is fixed by the framework attribute at construction time.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            get
            {
                return _ExceptionClassAttribute.Value;
            }
        }

        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _ExceptionClassAttribute.TypeId;
            }
        }

        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _ExceptionClassAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// The argument is unwrapped before the framework attribute's Equals runs, so the
        /// comparison is made against the unwrapped value rather than this wrapper's reference.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ExceptionClassAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ExceptionClassAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates so that hash codes agree with the forwarding Equals.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ExceptionClassAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            return _ExceptionClassAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ExceptionClassAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ExceptionClassAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ExceptionClassAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _ExceptionClassAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public _Attribute AsIAttribute()
        {
            return _ExceptionClassAttribute.Wrap<_Attribute>();
        }

        /// <summary>
        /// Hides object.GetType with new and returns the framework attribute's type.
        /// </summary>
        [DispId(12)]
        new public Type GetType()
        {
            return _ExceptionClassAttribute.GetType();
        }

        /// <summary>
        /// The non-virtual object.GetType through base gives the wrapper class's own type, not the
        /// wrapped one.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the field itself, not a copy, so the caller shares the instance this wrapper
        /// forwards to.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _ExceptionClassAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _ExceptionClassAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _ExceptionClassAttribute.AsClrObject();
        }
    }
}
