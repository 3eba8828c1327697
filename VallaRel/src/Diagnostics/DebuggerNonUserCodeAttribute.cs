/*
 * Wraps a single System.Diagnostics.DebuggerNonUserCodeAttribute and publishes its members under
 * numbered dispatch IDs. An instance comes from an existing attribute, from a newly created
 * default one, or from an Attribute argument that is unwrapped first. Implicit conversions go
 * between this class, the System attribute and ClrObject, and each of them returns null for null.
 * Every member delegates to the single private field, and nothing here changes that field after
 * construction.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    public class DebuggerNonUserCodeAttribute : IClrObject
    {
        /// <summary>
        /// The attribute behind every member. A constructor sets it once. When an existing
        /// attribute is passed in, the wrapper shares that instance with the caller.
        /// </summary>
        private System.Diagnostics.DebuggerNonUserCodeAttribute
            _DebuggerNonUserCodeAttribute;

        public DebuggerNonUserCodeAttribute(
            System.Diagnostics.DebuggerNonUserCodeAttribute
                debuggerNonUserCodeAttribute)
        {
            _DebuggerNonUserCodeAttribute = debuggerNonUserCodeAttribute;
        }

        /// <summary>
        /// Makes a new System attribute that is private to this wrapper until Unwrap or a
        /// conversion exposes it.
        /// </summary>
        public DebuggerNonUserCodeAttribute()
        {
            _DebuggerNonUserCodeAttribute =
                new System.Diagnostics.DebuggerNonUserCodeAttribute();
        }

        /// <summary>
        /// Chains to the first constructor using the value UnWrap returns for the given Attribute.
        /// </summary>
        public DebuggerNonUserCodeAttribute(
            Attribute attribute)
            : this(attribute.UnWrap<System.Diagnostics.DebuggerNonUserCodeAttribute
                >())
        {
        }

        public static implicit operator DebuggerNonUserCodeAttribute(
            System.Diagnostics.DebuggerNonUserCodeAttribute
                debuggerNonUserCodeAttribute)
        {
            if (debuggerNonUserCodeAttribute != null)
            {
                return new DebuggerNonUserCodeAttribute(
                    debuggerNonUserCodeAttribute);
            }

            return null;
        }

        public static implicit operator System.Diagnostics
            .DebuggerNonUserCodeAttribute(
            DebuggerNonUserCodeAttribute debuggerNonUserCodeAttribute)
        {
            if (debuggerNonUserCodeAttribute != null)
            {
                return debuggerNonUserCodeAttribute
                    ._DebuggerNonUserCodeAttribute;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the System attribute type. If it is a non-null object of
        /// another type, the cast throws InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator DebuggerNonUserCodeAttribute(
            ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DebuggerNonUserCodeAttribute(
                    (System.Diagnostics.DebuggerNonUserCodeAttribute)
                        rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(
            DebuggerNonUserCodeAttribute debuggerNonUserCodeAttribute)
        {
            if (debuggerNonUserCodeAttribute != null)
            {
                return debuggerNonUserCodeAttribute
                    ._DebuggerNonUserCodeAttribute
                    .AsClrObject();
            }

            return null;
        }

        /// <summary>
        /// Dispatch IDs start at 0 and follow declaration order. Since clients can bind by number,
        /// new members take the next unused ID.
        /// </summary>
        [DispId(0)] 
        public object TypeId
        {
            get
            {
                return _DebuggerNonUserCodeAttribute.TypeId;
            }
        }

        /// <summary>
        /// Holds the TypeId value converted through AsClrObject, for callers that work with
        /// ClrObject.
        /// </summary>
        [DispId(1)] 
        public ClrObject TypeId_
        {
            get
            {
                return ((object)_DebuggerNonUserCodeAttribute.TypeId)
                    .AsClrObject();
            }
        }

        /// <summary>
        /// The argument is run through UnwrapObject before the wrapped attribute's Equals judges
        /// it.
        /// </summary>
        [DispId(2)] 
        public override bool Equals(object obj)
        {
            return _DebuggerNonUserCodeAttribute.Equals(
                ((object)obj).UnwrapObject());
        }

        [DispId(3)] 
        public bool Equals(ClrObject obj)
        {
            return _DebuggerNonUserCodeAttribute.Equals(
                obj.UnwrapObject());
        }

        /// <summary>
        /// Hashing defers to the wrapped attribute, matching both Equals overloads, so equal
        /// wrappers hash alike.
        /// </summary>
        [DispId(4)] 
        public override int GetHashCode()
        {
            return _DebuggerNonUserCodeAttribute.GetHashCode();
        }

        [DispId(5)] 
        public bool Match(object obj)
        {
            return _DebuggerNonUserCodeAttribute.Match(
                ((object)obj).UnwrapObject());
        }

        [DispId(6)] 
        public bool Match(ClrObject obj)
        {
            return _DebuggerNonUserCodeAttribute
                .Match(obj.UnwrapObject());
        }

        [DispId(7)] 
        public bool IsDefaultAttribute()
        {
            return _DebuggerNonUserCodeAttribute.IsDefaultAttribute();
        }

        [DispId(8)] 
        public override string ToString()
        {
            return _DebuggerNonUserCodeAttribute.ToString();
        }

        [DispId(9)] 
        public Attribute AsAttribute()
        {
            return ((object)_DebuggerNonUserCodeAttribute)
                .Wrap<Attribute>();
        }

        [DispId(10)] 
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ((object)_DebuggerNonUserCodeAttribute)
                .Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Reports the wrapped attribute's type rather than the wrapper's. Because this hides
        /// object.GetType, a call through an object reference still yields the wrapper type.
        /// </summary>
        [DispId(11)] 
        public Type GetType()
        {
            return (Type)_DebuggerNonUserCodeAttribute.GetType();
        }

        /// <summary>
        /// Yields this wrapper's own type through base.GetType, the reverse of GetType above.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored reference directly, the same object the implicit conversion to the
        /// System attribute returns.
        /// </summary>
        [DispId(13)] 
        public object Unwrap()
        {
            return _DebuggerNonUserCodeAttribute;
        }

        [DispId(14)] 
        public IntPtr AsPointer()
        {
            return ((object)_DebuggerNonUserCodeAttribute)
                .AsPointer();
        }

        [DispId(15)] 
        public ClrObject AsClrObject()
        {
            return ((object)_DebuggerNonUserCodeAttribute)
                .AsClrObject();
        }
    }
}
