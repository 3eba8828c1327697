namespace VallaRel
{
    using System;
    using VallaRel.Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a
    ///       wrapped <see cref="System.FlagsAttribute "/> that indicates that an enumeration
    ///       can be treated as a bit field; that is, a set of flags.
    /// <para>Location is "mscorlib" Assembly: mscorlib (in mscorlib.dll)</para>
    /// </summary>
    public class FlagsAttribute : IClrObject
    {
        /// <summary>
        /// The one wrapped runtime instance. Every member forwards to it, so a wrapper built from
        /// null throws NullReferenceException on first use, not when it is built.
        /// </summary>
        private System.FlagsAttribute _FlagsAttribute;
        /// <summary>
        /// Keeps the given instance as it is. Wrappers built from the same runtime attribute share
        /// it.
        /// </summary>
        public FlagsAttribute(System.FlagsAttribute flagsAttribute)
        {
            _FlagsAttribute = flagsAttribute;
        }
        public FlagsAttribute()
        {
            _FlagsAttribute = new System.FlagsAttribute();
        }
        /// <summary>
        /// Turns a wrapped Attribute back into the runtime FlagsAttribute through ClrUtils.UnWrap,
        /// then hands it to the constructor above.
        /// </summary>
        public FlagsAttribute(VallaRel.Attribute attribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.FlagsAttribute>(attribute))
        {
        }
        /// <summary>
        /// Null becomes null in both directions, so a conversion never yields a wrapper that holds
        /// nothing.
        /// </summary>
        public static implicit operator FlagsAttribute(System.FlagsAttribute flagsAttribute) { return flagsAttribute == null ? null : new FlagsAttribute(flagsAttribute); }
        public static implicit operator System.FlagsAttribute(FlagsAttribute flagsAttribute) { return flagsAttribute == null ? null : flagsAttribute._FlagsAttribute; }
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds
        /// anything other than a System.FlagsAttribute.
        /// </summary>
        public static implicit operator FlagsAttribute(ClrObject rObject) { return rObject == null ? null : new FlagsAttribute((System.FlagsAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(FlagsAttribute flagsAttribute) { return flagsAttribute == null ? null : VallaRel.Common.ClrUtils.AsClrObject(flagsAttribute._FlagsAttribute); }
        /// <summary>
        /// Gets a unique identifier for this
        ///       wrapped <see cref="System.FlagsAttribute "/>.
        /// </summary>
        /// <returns>
        /// An object.
        /// </returns>
        [DispId(0)]
        public object TypeId
        {
            get
            {
                // Raw object form. DispId 1 gives the same value as a ClrObject for clients that
                // cannot take raw runtime objects.
                return _FlagsAttribute.TypeId;
            }
        }
        /// <summary>
        /// Gets a unique identifier for this
        ///       wrapped <see cref="System.FlagsAttribute "/>.
        /// </summary>
        /// <returns>
        /// An object.
        /// </returns>
        [DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_FlagsAttribute.TypeId);
            }
        }
        /// <summary>
        /// Determines whether this <see cref="CFlagsAttribute"/> instance is equal to a
        /// specified <see cref="System.Object">Object</see>.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object">Object</see> to evaluate.</param>
        /// <returns>
        /// true if <paramref name="obj">obj</paramref> is a <see cref="CFlagsAttribute"/>
        /// and its value is the same as this instance;
        /// otherwise, false.
        /// </returns>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the runtime attribute it holds
            // both compare equal to this instance.
            return _FlagsAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether this <see cref="CFlagsAttribute"/> instance is equal to a
        /// specified <see cref="CClrObject"/>.
        /// </summary>
        /// <param name="obj">The <see cref="CClrObject"/> to evaluate.</param>
        /// <returns>
        /// true if <paramref name="obj">obj</paramref> is a <see cref="CFlagsAttribute"/>
        /// and its value is the same as this instance;
        /// otherwise, false.
        /// </returns>
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _FlagsAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _FlagsAttribute.GetHashCode();
        }
        /// <summary>
        /// Determines whether one <see cref="System.Object ">Object</see>
        ///       matches any of the two instances of a
        ///       wrapped <see cref="System.FlagsAttribute "/>
        ///       attributes.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object ">Object</see> to check for
        /// a match.</param>
        /// <returns>
        /// True if the <see cref="System.Object">Object</see> matches either
        /// this attribute.
        /// </returns>
        [DispId(5)]
        public bool Match(object obj)
        {
            // Unwrapped for the same reason as Equals, so Match sees the runtime attribute and not
            // the wrapper.
            return _FlagsAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether one <see cref="CClrObject"/>
        ///       matches any of the two instances of a
        ///       wrapped <see cref="System.FlagsAttribute "/>
        ///       attributes.
        /// </summary>
        /// <param name="obj">The <see cref="CClrObject"/> to check for
        /// a match.</param>
        /// <returns>
        /// True if the <see cref="CClrObject"/> matches either
        /// this attribute.
        /// </returns>
        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _FlagsAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Indicates whether the value of this instance is the default value
        ///       for the
        ///       wrapped <see cref="System.FlagsAttribute "/>.
        /// </summary>
        /// <returns>
        /// True if the value of this instance is the default value for the
        ///       wrapped <see cref="System.FlagsAttribute "/>;
        ///       otherwise, false.
        /// </returns>
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _FlagsAttribute.IsDefaultAttribute();
        }
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        [DispId(8)]
        public override string ToString()
        {
            return _FlagsAttribute.ToString();
        }
        /// <summary>
        /// DispIds are fixed numbers that late-bound clients call by. Renumbering or inserting
        /// members breaks those callers.
        /// </summary>
        [DispId(9)]
        public VallaRel.Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(_FlagsAttribute);
        }
        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_FlagsAttribute);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped runtime type. GetWrappedType reports this
        /// wrapper class.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _FlagsAttribute.GetType();
        }
        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType is the wrapper's own type, the reverse of what GetType above returns.
            return base.GetType();
        }
        [DispId(13)]
        public object Unwrap()
        {
            return _FlagsAttribute;
        }
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FlagsAttribute);
        }
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FlagsAttribute);
        }
    }
}
