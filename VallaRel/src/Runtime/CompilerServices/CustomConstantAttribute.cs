/*
 * Wraps a System.Runtime.CompilerServices.CustomConstantAttribute, the abstract base for
 * attributes that supply a constant value to a field or parameter, and forwards its members to the
 * held instance. The implicit conversions map between the wrapper, the raw attribute and
 * ClrObject, and null in gives null out. Object-valued members come in pairs: one returns the raw
 * object, and its underscored twin passes the same value through ClrUtils.AsClrObject for callers
 * that need the ClrObject form. AsAttribute and AsIAttribute hand the same attribute to the
 * wrappers of its base class and interface.
 */
#region Imported Types

using VallaRel.Common;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.InteropServices;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#endregion

namespace VallaRel.Runtime.CompilerServices
{
    public class CustomConstantAttribute : IClrObject
    {
        public CustomConstantAttribute(global::System.Runtime.CompilerServices.CustomConstantAttribute customConstantAttribute)
        {
            _CustomConstantAttribute = customConstantAttribute;
        }

        /// <summary>
        /// Rebuilds this specific wrapper from the general Attribute wrapper, with ClrUtils.UnWrap
        /// extracting the system attribute.
        /// </summary>
        public CustomConstantAttribute(Attribute attribute) : this(ClrUtils.UnWrap<global::System.Runtime.CompilerServices.CustomConstantAttribute>(attribute))
        {
        }

        public static implicit operator CustomConstantAttribute(global::System.Runtime.CompilerServices.CustomConstantAttribute customConstantAttribute)
        {
            if ((customConstantAttribute != null))
            {
                return new CustomConstantAttribute(customConstantAttribute);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator global::System.Runtime.CompilerServices.CustomConstantAttribute(CustomConstantAttribute customConstantAttribute)
        {
            if ((customConstantAttribute != null))
            {
                return customConstantAttribute._CustomConstantAttribute;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator CustomConstantAttribute(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The reference cast throws InvalidCastException when the unwrapped object is some
                // other type.
                return new CustomConstantAttribute((global::System.Runtime.CompilerServices.CustomConstantAttribute)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(CustomConstantAttribute customConstantAttribute)
        {
            if ((customConstantAttribute != null))
            {
                return ClrUtils.AsClrObject(customConstantAttribute._CustomConstantAttribute);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// The only state; the members below read it without a null check.
        /// </summary>
        private global::System.Runtime.CompilerServices.CustomConstantAttribute _CustomConstantAttribute;

        [DispId(0)]
        public object Value
        {
            get
            {
                // Value is abstract on the system type, so the result comes from the concrete
                // attribute subclass.
                return _CustomConstantAttribute.Value;
            }
        }

        [DispId(1)]
        public ClrObject Value_
        {
            get
            {
                // Same value as Value, converted by ClrUtils.AsClrObject.
                return ClrUtils.AsClrObject(_CustomConstantAttribute.Value);
            }
        }

        [DispId(2)]
        public object TypeId
        {
            get
            {
                // For attribute types that do not override TypeId, it is the attribute's Type, so
                // attributes of the same type share one TypeId.
                return _CustomConstantAttribute.TypeId;
            }
        }

        [DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_CustomConstantAttribute.TypeId);
            }
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _CustomConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _CustomConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _CustomConstantAttribute.GetHashCode();
        }

        [DispId(7)]
        public bool Match(object obj)
        {
            // Attribute.Match defaults to Equals, so unless the subclass overrides it, this is a
            // field-by-field comparison with the unwrapped argument.
            return _CustomConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _CustomConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            // Attribute.IsDefaultAttribute returns false unless the subclass overrides it.
            return _CustomConstantAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _CustomConstantAttribute.ToString();
        }

        [DispId(11)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_CustomConstantAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_CustomConstantAttribute);
        }

        [DispId(13)]
        public Type GetType()
        {
            return _CustomConstantAttribute.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, whereas GetType reports the held attribute's type.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _CustomConstantAttribute;
        }

        [DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CustomConstantAttribute);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CustomConstantAttribute);
        }
    }
}
