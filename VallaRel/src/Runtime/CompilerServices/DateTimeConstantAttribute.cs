/*
 * Wraps a framework DateTimeConstantAttribute so that it can be passed around as an IClrObject and
 * called through DispId-numbered members. The constructors either adopt an existing attribute,
 * build a new one from ticks, or unwrap the base-class wrapper. The implicit conversions move
 * between this wrapper, the raw attribute and ClrObject, and each maps null to null. Every member
 * forwards to the single held attribute. Members that return object come in two forms: a raw one
 * and a ClrObject one with a trailing underscore.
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
    /// <summary>
    /// Wraps a DateTimeConstantAttribute, whose Value is a DateTime built from the stored ticks.
    /// </summary>
    public class DateTimeConstantAttribute : IClrObject
    {
        /// <summary>
        /// Adopts the given instance as it is; a null argument is stored, and it fails only when a
        /// member later reads the field.
        /// </summary>
        public DateTimeConstantAttribute(global::System.Runtime.CompilerServices.DateTimeConstantAttribute dateTimeConstantAttribute)
        {
            _DateTimeConstantAttribute = dateTimeConstantAttribute;
        }

        /// <summary>
        /// Ticks count 100-nanosecond intervals from 0001-01-01; for example, 10,000,000 ticks is
        /// one second after that moment.
        /// </summary>
        public DateTimeConstantAttribute(long ticks)
        {
            // Unlike the other constructors, this one creates the framework attribute itself
            // rather than taking one from the caller.
            _DateTimeConstantAttribute = new global::System.Runtime.CompilerServices.DateTimeConstantAttribute(ticks);
        }

        /// <summary>
        /// The base wrapper must hold a DateTimeConstantAttribute; any other custom constant
        /// attribute fails to unwrap.
        /// </summary>
        public DateTimeConstantAttribute(CustomConstantAttribute customconstantattribute) : this(ClrUtils.UnWrap<global::System.Runtime.CompilerServices.DateTimeConstantAttribute>(customconstantattribute))
        {
        }

        /// <summary>
        /// Null input yields null rather than a wrapper around null, so a wrapper built through
        /// this conversion always holds an attribute.
        /// </summary>
        public static implicit operator DateTimeConstantAttribute(global::System.Runtime.CompilerServices.DateTimeConstantAttribute dateTimeConstantAttribute)
        {
            if ((dateTimeConstantAttribute != null))
            {
                return new DateTimeConstantAttribute(dateTimeConstantAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hands back the held instance itself, so converting to the wrapper and back keeps object
        /// identity.
        /// </summary>
        public static implicit operator global::System.Runtime.CompilerServices.DateTimeConstantAttribute(DateTimeConstantAttribute dateTimeConstantAttribute)
        {
            if ((dateTimeConstantAttribute != null))
            {
                return dateTimeConstantAttribute._DateTimeConstantAttribute;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The cast throws if the ClrObject holds a different attribute type.
        /// </summary>
        public static implicit operator DateTimeConstantAttribute(ClrObject rObject)
        {
            // A null ClrObject returns null before any unwrapping or cast is tried.
            if ((rObject != null))
            {
                return new DateTimeConstantAttribute((global::System.Runtime.CompilerServices.DateTimeConstantAttribute)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(DateTimeConstantAttribute dateTimeConstantAttribute)
        {
            if ((dateTimeConstantAttribute != null))
            {
                // Passes the inner attribute, not this wrapper, to ClrUtils.AsClrObject, so
                // unwrapping the result yields the framework object.
                return ClrUtils.AsClrObject(dateTimeConstantAttribute._DateTimeConstantAttribute);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// The wrapper's only state; it is set by a constructor, and no member shown reassigns it.
        /// </summary>
        private global::System.Runtime.CompilerServices.DateTimeConstantAttribute _DateTimeConstantAttribute;

        /// <summary>
        /// Value is a boxed DateTime; Value_ returns the same value wrapped for COM callers.
        /// </summary>
        [DispId(0)]
        public object Value
        {
            get
            {
                return _DateTimeConstantAttribute.Value;
            }
        }

        [DispId(1)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(_DateTimeConstantAttribute.Value);
            }
        }

        [DispId(2)]
        public object TypeId
        {
            get
            {
                // DateTimeConstantAttribute inherits Attribute.TypeId, which returns the
                // attribute's own Type.
                return _DateTimeConstantAttribute.TypeId;
            }
        }

        [DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_DateTimeConstantAttribute.TypeId);
            }
        }

        /// <summary>
        /// The argument is unwrapped first, so an attribute compares equal to its own wrapper.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _DateTimeConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // Gives the same result as the object overload; it only lets callers holding a
            // ClrObject bind without a cast.
            return _DateTimeConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Hashes the inner attribute, so the hash agrees with Equals, which also compares by
            // the inner attribute.
            return _DateTimeConstantAttribute.GetHashCode();
        }

        /// <summary>
        /// Match unwraps its argument the same way Equals does.
        /// </summary>
        [DispId(7)]
        public bool Match(object obj)
        {
            return _DateTimeConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            // Matches the object overload's behaviour for callers that already hold a ClrObject.
            return _DateTimeConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _DateTimeConstantAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _DateTimeConstantAttribute.ToString();
        }

        /// <summary>
        /// Views the same attribute through its base-class wrapper and does not copy it.
        /// </summary>
        [DispId(11)]
        public VallaRel.Runtime.CompilerServices.CustomConstantAttribute AsCustomConstantAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.CompilerServices.CustomConstantAttribute>(_DateTimeConstantAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Returns the same attribute seen through the _Attribute interface wrapper, as
            // AsCustomConstantAttribute does for the base class.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DateTimeConstantAttribute);
        }

        [DispId(13)]
        public Type GetType()
        {
            // This hides object.GetType and reports the framework attribute's type; use
            // GetWrappedType to get this wrapper class instead.
            return _DateTimeConstantAttribute.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType returns the runtime type of the wrapper object, which is the
            // counterpart of the GetType above.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Returns the held reference itself rather than a copy, so changes made through it are
            // visible to this wrapper.
            return _DateTimeConstantAttribute;
        }

        [DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DateTimeConstantAttribute);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            // Same result as the ClrObject conversion operator, but with no null branch, since it
            // is called on an existing wrapper.
            return ClrUtils.AsClrObject(_DateTimeConstantAttribute);
        }
    }
}
