/*
 * Wraps a System.Reflection.DefaultMemberAttribute in an IClrObject class and forwards every
 * member to the wrapped instance under numbered dispatch IDs. Conversions cover the framework
 * attribute in both directions. A ClrObject is unwrapped by ClrUtils.UnwrapObject and cast, and
 * the way back goes through ClrUtils.AsClrObject. Methods taking object or ClrObject pass their
 * argument through ClrUtils.UnwrapObject before calling the framework method. AsAttribute and
 * AsIAttribute hand the same framework instance to ClrUtils.Wrap under different type arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    public class DefaultMemberAttribute : IClrObject
    {
        /// <summary>
        /// The first constructor stores whatever it receives, so callers must not pass null; every
        /// member dereferences this field.
        /// </summary>
        private System.Reflection.DefaultMemberAttribute _DefaultMemberAttribute;
        
        public DefaultMemberAttribute(System.Reflection.DefaultMemberAttribute defaultMemberAttribute)
        {
            _DefaultMemberAttribute = defaultMemberAttribute;
        }
        
        /// <summary>
        /// The framework attribute keeps the name exactly as given, and MemberName returns it
        /// unchanged.
        /// </summary>
        public DefaultMemberAttribute(string memberName)
        {
            _DefaultMemberAttribute = new System.Reflection.DefaultMemberAttribute(memberName);
        }
        
        /// <summary>
        /// Converts the given Attribute with
        /// ClrUtils.UnWrap&lt;System.Reflection.DefaultMemberAttribute&gt; and then runs the first
        /// constructor with the result.
        /// </summary>
        public DefaultMemberAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Reflection.DefaultMemberAttribute>(attribute))
        {}

        public static implicit operator DefaultMemberAttribute(System.Reflection.DefaultMemberAttribute defaultMemberAttribute)
        {
            // Null maps to null, so a missing attribute stays missing instead of becoming a
            // wrapper around nothing.
            if (defaultMemberAttribute != null)
            {
                return new DefaultMemberAttribute(defaultMemberAttribute);
            }
            return null;
        }
        
        public static implicit operator System.Reflection.DefaultMemberAttribute(DefaultMemberAttribute defaultMemberAttribute)
        {
            if (defaultMemberAttribute != null)
            {
                return defaultMemberAttribute._DefaultMemberAttribute;
            }
            return null;
        }
        
        public static implicit operator DefaultMemberAttribute(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            // A reference cast throws InvalidCastException for an object of another type. A null
            // unwrap result passes through the cast and yields a wrapper holding null.
            return new DefaultMemberAttribute((System.Reflection.DefaultMemberAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(DefaultMemberAttribute defaultMemberAttribute)
        {
            if (defaultMemberAttribute != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(defaultMemberAttribute._DefaultMemberAttribute);
            }
            return null;
        }

        [DispId(0)]
        public string MemberName => _DefaultMemberAttribute.MemberName;
        
        /// <summary>
        /// TypeId comes from System.Attribute. It is returned raw here and routed through
        /// AsClrObject in TypeId_.
        /// </summary>
        [DispId(1)]
        public object TypeId => _DefaultMemberAttribute.TypeId;
        
        [DispId(2)]
        public ClrObject TypeId_ => VallaRel.Common.ClrUtils.AsClrObject(_DefaultMemberAttribute.TypeId);

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _DefaultMemberAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DefaultMemberAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DefaultMemberAttribute.GetHashCode();
        }

        /// <summary>
        /// Both Match overloads forward to the framework Match with the unwrapped argument. An
        /// argument typed ClrObject binds to the second overload as the more specific match.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _DefaultMemberAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _DefaultMemberAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _DefaultMemberAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _DefaultMemberAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_DefaultMemberAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DefaultMemberAttribute);
        }

        /// <summary>
        /// This hides object.GetType and reports the framework attribute's type rather than this
        /// wrapper's type.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _DefaultMemberAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _DefaultMemberAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DefaultMemberAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DefaultMemberAttribute);
        }

    }
}
