/*
 * Wraps a single System.Diagnostics.DebuggerBrowsableAttribute and re-exposes its members under
 * numbered dispatch IDs. An instance comes from an existing attribute, from a
 * DebuggerBrowsableState, or from an Attribute argument that is unwrapped first. Implicit
 * conversions move between this class, the System attribute and ClrObject, and each of them maps
 * null to null. Every member reads or calls through the one private field, so the wrapper keeps no
 * state of its own.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    public class DebuggerBrowsableAttribute : IClrObject
    {
        /// <summary>
        /// The attribute that every member delegates to. Only the constructors assign it. The
        /// constructor that takes an existing attribute keeps the caller's reference, so both sides
        /// share one instance.
        /// </summary>
        private System.Diagnostics.DebuggerBrowsableAttribute
            _DebuggerBrowsableAttribute;

        public DebuggerBrowsableAttribute(
            System.Diagnostics.DebuggerBrowsableAttribute
                debuggerBrowsableAttribute)
        {
            _DebuggerBrowsableAttribute = debuggerBrowsableAttribute;
        }

        public DebuggerBrowsableAttribute(
            System.Diagnostics.DebuggerBrowsableState state)
        {
            _DebuggerBrowsableAttribute =
                new System.Diagnostics.DebuggerBrowsableAttribute(state);
        }

        /// <summary>
        /// Chains to the first constructor with the result of UnWrap, so whatever that call yields
        /// becomes the stored field.
        /// </summary>
        public DebuggerBrowsableAttribute(
            Attribute attribute)
            : this(attribute.UnWrap<System.Diagnostics.DebuggerBrowsableAttribute
                >())
        {
        }

        public static implicit operator DebuggerBrowsableAttribute(
            System.Diagnostics.DebuggerBrowsableAttribute
                debuggerBrowsableAttribute)
        {
            if (debuggerBrowsableAttribute != null)
            {
                return new DebuggerBrowsableAttribute(
                    debuggerBrowsableAttribute);
            }

            return null;
        }

        public static implicit operator System.Diagnostics
            .DebuggerBrowsableAttribute(
            DebuggerBrowsableAttribute debuggerBrowsableAttribute)
        {
            if (debuggerBrowsableAttribute != null)
            {
                return debuggerBrowsableAttribute
                    ._DebuggerBrowsableAttribute;
            }

            return null;
        }

        /// <summary>
        /// A non-null ClrObject is unwrapped and then cast to the System attribute type. If the
        /// unwrapped object is some other non-null type, the cast throws InvalidCastException
        /// rather than returning null.
        /// </summary>
        public static implicit operator DebuggerBrowsableAttribute(
            ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DebuggerBrowsableAttribute(
                    (System.Diagnostics.DebuggerBrowsableAttribute)
                        rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(
            DebuggerBrowsableAttribute debuggerBrowsableAttribute)
        {
            if (debuggerBrowsableAttribute != null)
            {
                return debuggerBrowsableAttribute
                    ._DebuggerBrowsableAttribute
                    .AsClrObject();
            }

            return null;
        }

        /// <summary>
        /// Dispatch IDs count up from 0 in declaration order. Clients that bind by ID depend on
        /// these numbers, so a new member takes the next free value instead of shifting the
        /// existing ones.
        /// </summary>
        [DispId(0)]
        public System.Diagnostics.DebuggerBrowsableState State
        {
            get
            {
                return _DebuggerBrowsableAttribute.State;
            }
        }

        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _DebuggerBrowsableAttribute.TypeId;
            }
        }

        /// <summary>
        /// Holds the same value as TypeId, but passed through AsClrObject for callers that expect a
        /// ClrObject rather than a raw object.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ((object)_DebuggerBrowsableAttribute.TypeId)
                    .AsClrObject();
            }
        }

        /// <summary>
        /// The wrapped attribute alone decides equality. The argument is passed through
        /// UnwrapObject before it is compared.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _DebuggerBrowsableAttribute.Equals(
                ((object)obj).UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DebuggerBrowsableAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Taking the hash from the wrapped attribute keeps it in step with both Equals overloads,
        /// which also defer to that attribute.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _DebuggerBrowsableAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            return _DebuggerBrowsableAttribute.Match(
                ((object)obj).UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _DebuggerBrowsableAttribute
                .Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _DebuggerBrowsableAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _DebuggerBrowsableAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ((object)_DebuggerBrowsableAttribute)
                .Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ((object)_DebuggerBrowsableAttribute)
                .Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Reports the wrapped attribute's runtime type, not the wrapper's. It hides
        /// object.GetType, so a call made through an object reference still returns this wrapper's
        /// type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return (Type)_DebuggerBrowsableAttribute.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType. This is the reverse of
        /// GetType above.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _DebuggerBrowsableAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ((object)_DebuggerBrowsableAttribute)
                .AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ((object)_DebuggerBrowsableAttribute)
                .AsClrObject();
        }
    }
}
