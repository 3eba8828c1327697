/*
 * Wraps a single System.Diagnostics.DebuggerDisplayAttribute and publishes its properties and
 * methods under numbered dispatch IDs. An instance comes from an existing attribute, from a
 * display string, or from an Attribute argument that is unwrapped first. Implicit conversions link
 * this class, the System attribute and ClrObject, and each conversion turns null into null. Unlike
 * the read-only wrappers beside it, this class has setters that write straight into the wrapped
 * attribute.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    public class DebuggerDisplayAttribute : IClrObject
    {
        /// <summary>
        /// The attribute that all members read and write. The constructor that takes an existing
        /// attribute stores that very reference, so a change made through Name, Type, Target or
        /// TargetTypeName is also seen by anyone else holding it.
        /// </summary>
        private System.Diagnostics.DebuggerDisplayAttribute
            _DebuggerDisplayAttribute;

        public DebuggerDisplayAttribute(System
            .Diagnostics.DebuggerDisplayAttribute debuggerDisplayAttribute)
        {
            _DebuggerDisplayAttribute = debuggerDisplayAttribute;
        }

        /// <summary>
        /// Builds a fresh System attribute from the display string. That attribute belongs only to
        /// this wrapper until Unwrap or a conversion hands it out.
        /// </summary>
        public DebuggerDisplayAttribute(string value)
        {
            _DebuggerDisplayAttribute =
                new System.Diagnostics.DebuggerDisplayAttribute(value);
        }

        /// <summary>
        /// Chains to the first constructor with whatever UnWrap returns for the given Attribute.
        /// </summary>
        public DebuggerDisplayAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Diagnostics.DebuggerDisplayAttribute
                >())
        {
        }

        public static implicit operator DebuggerDisplayAttribute(
            System.Diagnostics.DebuggerDisplayAttribute
                debuggerDisplayAttribute)
        {
            if (debuggerDisplayAttribute != null)
            {
                return new DebuggerDisplayAttribute(
                    debuggerDisplayAttribute);
            }

            return null;
        }

        public static implicit operator System.Diagnostics
            .DebuggerDisplayAttribute(
            DebuggerDisplayAttribute debuggerDisplayAttribute)
        {
            if (debuggerDisplayAttribute != null)
            {
                return debuggerDisplayAttribute
                    ._DebuggerDisplayAttribute;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the System attribute type. An object of any other
        /// non-null type makes the cast throw InvalidCastException instead of producing null.
        /// </summary>
        public static implicit operator DebuggerDisplayAttribute(
            ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DebuggerDisplayAttribute(
                    (System.Diagnostics.DebuggerDisplayAttribute)
                        rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(
            DebuggerDisplayAttribute debuggerDisplayAttribute)
        {
            if (debuggerDisplayAttribute != null)
            {
                return debuggerDisplayAttribute
                    ._DebuggerDisplayAttribute
                    .AsClrObject();
            }

            return null;
        }

        /// <summary>
        /// Dispatch IDs run from 0 in declaration order. Because clients may bind by number, a new
        /// member should take the next free ID instead of renumbering the existing ones.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            get
            {
                return _DebuggerDisplayAttribute.Value;
            }
        }

        [DispId(1)]
        public string Name
        {
            get
            {
                return _DebuggerDisplayAttribute.Name;
            }
            // Writes through to the shared wrapped attribute rather than to a copy.
            set
            {
                _DebuggerDisplayAttribute.Name = value;
            }
        }

        [DispId(2)]
        public string Type
        {
            get
            {
                return _DebuggerDisplayAttribute.Type;
            }
            set
            {
                _DebuggerDisplayAttribute.Type = value;
            }
        }

        /// <summary>
        /// Both accessors cast between the Type used in this file and System.Type, since the
        /// wrapped attribute stores a System.Type.
        /// </summary>
        [DispId(3)]
        public Type Target
        {
            get
            {
                return (Type)_DebuggerDisplayAttribute.Target;
            }
            set
            {
                _DebuggerDisplayAttribute.Target =
                    (System.Type)value;
            }
        }

        [DispId(4)]
        public string TargetTypeName
        {
            get
            {
                return _DebuggerDisplayAttribute.TargetTypeName;
            }
            set
            {
                _DebuggerDisplayAttribute.TargetTypeName = value;
            }
        }

        [DispId(5)]
        public object TypeId
        {
            get
            {
                return _DebuggerDisplayAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the same object as TypeId, converted with AsClrObject for callers that work in
        /// ClrObject values.
        /// </summary>
        [DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                return ((object)_DebuggerDisplayAttribute.TypeId)
                    .AsClrObject();
            }
        }

        /// <summary>
        /// The argument is passed through UnwrapObject, and the wrapped attribute then decides the
        /// result.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _DebuggerDisplayAttribute.Equals(
                ((object)obj).UnwrapObject());
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _DebuggerDisplayAttribute.Equals(
                obj.UnwrapObject());
        }

        /// <summary>
        /// Comes from the wrapped attribute, the same source that Equals uses, so the hash stays
        /// consistent with equality.
        /// </summary>
        [DispId(9)]
        public override int GetHashCode()
        {
            return _DebuggerDisplayAttribute.GetHashCode();
        }

        [DispId(10)]
        public bool Match(object obj)
        {
            return _DebuggerDisplayAttribute.Match(
                ((object)obj).UnwrapObject());
        }

        [DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _DebuggerDisplayAttribute.Match(
                obj.UnwrapObject());
        }

        [DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _DebuggerDisplayAttribute.IsDefaultAttribute();
        }

        [DispId(13)]
        public override string ToString()
        {
            return _DebuggerDisplayAttribute.ToString();
        }

        [DispId(14)]
        public Attribute AsAttribute()
        {
            return ((object)_DebuggerDisplayAttribute).Wrap<Attribute>();
        }

        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ((object)_DebuggerDisplayAttribute).Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Gives the runtime type of the wrapped attribute. The method hides object.GetType, so a
        /// call through an object reference still returns this wrapper's type.
        /// </summary>
        [DispId(16)]
        public Type GetType()
        {
            return (Type)_DebuggerDisplayAttribute.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through base.GetType. This is the inverse of GetType
        /// above.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands back the stored reference itself, the same object the implicit conversion to the
        /// System attribute returns.
        /// </summary>
        [DispId(18)]
        public object Unwrap()
        {
            return _DebuggerDisplayAttribute;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ((object)_DebuggerDisplayAttribute)
                .AsPointer();
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ((object)_DebuggerDisplayAttribute).AsClrObject();
        }
    }
}
