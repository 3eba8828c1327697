/*
 * Wraps a single System.Diagnostics.DebuggerHiddenAttribute and exposes its members with numbered
 * dispatch IDs. An instance comes from an existing attribute, from a new default attribute, or
 * from an Attribute argument that is unwrapped first. Implicit conversions connect this class with
 * the System attribute and with ClrObject, and each conversion maps null to null. The wrapped
 * attribute has no settable members here, so every member only reads or calls through the single
 * private field.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    public class DebuggerHiddenAttribute : IClrObject
    {
        /// <summary>
        /// The attribute that every member forwards to. Only the constructors assign it. When it is
        /// passed in, the caller's reference is kept as is, not copied.
        /// </summary>
        private System.Diagnostics.DebuggerHiddenAttribute
            _DebuggerHiddenAttribute;

        public DebuggerHiddenAttribute(
            System.Diagnostics.DebuggerHiddenAttribute
                debuggerHiddenAttribute)
        {
            _DebuggerHiddenAttribute = debuggerHiddenAttribute;
        }

        /// <summary>
        /// Creates its own System attribute, which no one else holds until Unwrap or a conversion
        /// hands it out.
        /// </summary>
        public DebuggerHiddenAttribute()
        {
            _DebuggerHiddenAttribute =
                new System.Diagnostics.DebuggerHiddenAttribute();
        }

        /// <summary>
        /// Forwards the result of UnWrap on the given Attribute to the first constructor.
        /// </summary>
        public DebuggerHiddenAttribute(
            Attribute attribute)
            : this(attribute.UnWrap<System.Diagnostics.DebuggerHiddenAttribute
                >())
        {
        }

        public static implicit operator DebuggerHiddenAttribute(
            System.Diagnostics.DebuggerHiddenAttribute
                debuggerHiddenAttribute)
        {
            if (debuggerHiddenAttribute != null)
            {
                return new DebuggerHiddenAttribute(
                    debuggerHiddenAttribute);
            }

            return null;
        }

        public static implicit operator System.Diagnostics
            .DebuggerHiddenAttribute(
            DebuggerHiddenAttribute debuggerHiddenAttribute)
        {
            if (debuggerHiddenAttribute != null)
            {
                return debuggerHiddenAttribute
                    ._DebuggerHiddenAttribute;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the System attribute type. A non-null object of a
        /// different type throws InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator DebuggerHiddenAttribute(
            ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DebuggerHiddenAttribute(
                    (System.Diagnostics.DebuggerHiddenAttribute)
                        rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(
            DebuggerHiddenAttribute debuggerHiddenAttribute)
        {
            if (debuggerHiddenAttribute != null)
            {
                return debuggerHiddenAttribute
                    ._DebuggerHiddenAttribute
                    .AsClrObject();
            }

            return null;
        }

        /// <summary>
        /// Dispatch IDs are numbered from 0 in declaration order. Clients binding by number rely on
        /// them, so additions take the next free ID.
        /// </summary>
        [DispId(0)] 
        public object TypeId
        {
            get
            {
                return _DebuggerHiddenAttribute.TypeId;
            }
        }

        /// <summary>
        /// Holds the TypeId value, passed through AsClrObject for callers that need a ClrObject.
        /// </summary>
        [DispId(1)] 
        public ClrObject TypeId_
        {
            get
            {
                return ((object)_DebuggerHiddenAttribute.TypeId)
                    .AsClrObject();
            }
        }

        /// <summary>
        /// The argument goes through UnwrapObject, and the wrapped attribute makes the comparison.
        /// </summary>
        [DispId(2)] 
        public override bool Equals(object obj)
        {
            return _DebuggerHiddenAttribute.Equals(
                ((object)obj).UnwrapObject());
        }

        [DispId(3)] 
        public bool Equals(ClrObject obj)
        {
            return _DebuggerHiddenAttribute.Equals(
                obj.UnwrapObject());
        }

        /// <summary>
        /// Derived from the wrapped attribute, as equality is, so the two stay consistent.
        /// </summary>
        [DispId(4)] 
        public override int GetHashCode()
        {
            return _DebuggerHiddenAttribute.GetHashCode();
        }

        [DispId(5)] 
        public bool Match(object obj)
        {
            return _DebuggerHiddenAttribute.Match(
                ((object)obj).UnwrapObject());
        }

        [DispId(6)] 
        public bool Match(ClrObject obj)
        {
            return _DebuggerHiddenAttribute
                .Match(obj.UnwrapObject());
        }

        [DispId(7)] 
        public bool IsDefaultAttribute()
        {
            return _DebuggerHiddenAttribute.IsDefaultAttribute();
        }

        [DispId(8)] 
        public override string ToString()
        {
            return _DebuggerHiddenAttribute.ToString();
        }

        [DispId(9)] 
        public Attribute AsAttribute()
        {
            return ((object)_DebuggerHiddenAttribute)
                .Wrap<Attribute>();
        }

        [DispId(10)] 
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ((object)_DebuggerHiddenAttribute)
                .Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Returns the wrapped attribute's runtime type. It hides object.GetType, so calls made
        /// through an object reference still see the wrapper's own type.
        /// </summary>
        [DispId(11)] 
        public Type GetType()
        {
            return (Type)_DebuggerHiddenAttribute.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType. This is the opposite of
        /// GetType above.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored reference itself, not a copy.
        /// </summary>
        [DispId(13)] 
        public object Unwrap()
        {
            return _DebuggerHiddenAttribute;
        }

        [DispId(14)] 
        public IntPtr AsPointer()
        {
            return ((object)_DebuggerHiddenAttribute)
                .AsPointer();
        }

        [DispId(15)] 
        public ClrObject AsClrObject()
        {
            return ((object)_DebuggerHiddenAttribute)
                .AsClrObject();
        }
    }
}
