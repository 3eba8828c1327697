/*
 * Wraps a single System.Diagnostics.DebuggerStepperBoundaryAttribute and makes its members
 * callable by numbered dispatch IDs. An instance comes from an existing attribute, from a new
 * default attribute, or from an Attribute argument that is unwrapped first. Implicit conversions
 * to and from the System attribute and ClrObject let callers pass any of the three forms, and each
 * conversion maps null to null. All members forward to the one private field, so the wrapper adds
 * no state or behaviour of its own.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    public class DebuggerStepperBoundaryAttribute : IClrObject
    {
        /// <summary>
        /// The attribute every member delegates to. It is assigned only in a constructor. The
        /// constructor taking an existing attribute stores the caller's reference rather than a
        /// copy.
        /// </summary>
        private System.Diagnostics.DebuggerStepperBoundaryAttribute
            _DebuggerStepperBoundaryAttribute;

        public DebuggerStepperBoundaryAttribute(
            System.Diagnostics.DebuggerStepperBoundaryAttribute
                debuggerStepperBoundaryAttribute)
        {
            _DebuggerStepperBoundaryAttribute =
                debuggerStepperBoundaryAttribute;
        }

        /// <summary>
        /// Builds a fresh System attribute owned by this wrapper until Unwrap or a conversion hands
        /// it out.
        /// </summary>
        public DebuggerStepperBoundaryAttribute()
        {
            _DebuggerStepperBoundaryAttribute =
                new System.Diagnostics.DebuggerStepperBoundaryAttribute();
        }

        /// <summary>
        /// Passes the result of UnWrap on the given Attribute to the first constructor.
        /// </summary>
        public DebuggerStepperBoundaryAttribute(
            Attribute attribute)
            : this(attribute.UnWrap<System.Diagnostics.DebuggerStepperBoundaryAttribute
                >())
        {
        }

        public static implicit operator DebuggerStepperBoundaryAttribute(
            System.Diagnostics.DebuggerStepperBoundaryAttribute
                debuggerStepperBoundaryAttribute)
        {
            if (debuggerStepperBoundaryAttribute != null)
            {
                return new DebuggerStepperBoundaryAttribute(
                    debuggerStepperBoundaryAttribute);
            }

            return null;
        }

        public static implicit operator System.Diagnostics
            .DebuggerStepperBoundaryAttribute(
            DebuggerStepperBoundaryAttribute
                debuggerStepperBoundaryAttribute)
        {
            if (debuggerStepperBoundaryAttribute != null)
            {
                return debuggerStepperBoundaryAttribute
                    ._DebuggerStepperBoundaryAttribute;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the System attribute type. A non-null object of any
        /// other type throws InvalidCastException instead of giving null.
        /// </summary>
        public static implicit operator DebuggerStepperBoundaryAttribute(
            ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DebuggerStepperBoundaryAttribute(
                    (System.Diagnostics.DebuggerStepperBoundaryAttribute)
                        rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(
            DebuggerStepperBoundaryAttribute debuggerStepperBoundaryAttribute)
        {
            if (debuggerStepperBoundaryAttribute != null)
            {
                return debuggerStepperBoundaryAttribute
                    ._DebuggerStepperBoundaryAttribute
                    .AsClrObject();
            }

            return null;
        }

        /// <summary>
        /// Dispatch IDs run from 0 in declaration order. Clients that bind by number depend on
        /// them, so a new member takes the next free ID rather than shifting the others.
        /// </summary>
        [DispId(0)] 
        public object TypeId
        {
            get
            {
                return _DebuggerStepperBoundaryAttribute.TypeId;
            }
        }

        /// <summary>
        /// Holds the TypeId value passed through AsClrObject, for callers that need a ClrObject.
        /// </summary>
        [DispId(1)] 
        public ClrObject TypeId_
        {
            get
            {
                return ((object)_DebuggerStepperBoundaryAttribute.TypeId)
                    .AsClrObject();
            }
        }

        /// <summary>
        /// The wrapped attribute decides equality after the argument has gone through UnwrapObject.
        /// </summary>
        [DispId(2)] 
        public override bool Equals(object obj)
        {
            return _DebuggerStepperBoundaryAttribute.Equals(
                ((object)obj).UnwrapObject());
        }

        [DispId(3)] 
        public bool Equals(ClrObject obj)
        {
            return _DebuggerStepperBoundaryAttribute.Equals(
                obj.UnwrapObject());
        }

        /// <summary>
        /// Uses the wrapped attribute's hash, so it agrees with both Equals overloads, which defer
        /// to the same object.
        /// </summary>
        [DispId(4)] 
        public override int GetHashCode()
        {
            return _DebuggerStepperBoundaryAttribute.GetHashCode();
        }

        [DispId(5)] 
        public bool Match(object obj)
        {
            return _DebuggerStepperBoundaryAttribute.Match(
                ((object)obj).UnwrapObject());
        }

        [DispId(6)] 
        public bool Match(ClrObject obj)
        {
            return _DebuggerStepperBoundaryAttribute
                .Match(obj.UnwrapObject());
        }

        [DispId(7)] 
        public bool IsDefaultAttribute()
        {
            return _DebuggerStepperBoundaryAttribute.IsDefaultAttribute();
        }

        [DispId(8)] 
        public override string ToString()
        {
            return _DebuggerStepperBoundaryAttribute.ToString();
        }

        [DispId(9)] 
        public Attribute AsAttribute()
        {
            return ((object)_DebuggerStepperBoundaryAttribute)
                .Wrap<Attribute>();
        }

        [DispId(10)] 
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ((object)_DebuggerStepperBoundaryAttribute)
                .Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Gives the wrapped attribute's runtime type. It hides object.GetType, so a call made
        /// through an object reference still returns the wrapper's type.
        /// </summary>
        [DispId(11)] 
        public Type GetType()
        {
            return (Type)_DebuggerStepperBoundaryAttribute.GetType();
        }

        /// <summary>
        /// Gives the wrapper's own runtime type through base.GetType. This is the inverse of
        /// GetType above.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored reference itself, the same one the implicit conversion to the System
        /// attribute produces.
        /// </summary>
        [DispId(13)] 
        public object Unwrap()
        {
            return _DebuggerStepperBoundaryAttribute;
        }

        [DispId(14)] 
        public IntPtr AsPointer()
        {
            return ((object)_DebuggerStepperBoundaryAttribute)
                .AsPointer();
        }

        [DispId(15)] 
        public ClrObject AsClrObject()
        {
            return ((object)_DebuggerStepperBoundaryAttribute)
                .AsClrObject();
        }
    }
}
