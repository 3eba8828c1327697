/*
 * Wraps a System.Reflection.AssemblyTitleAttribute as an IClrObject whose DispId-numbered members
 * each forward to a single held attribute. Construction takes an existing System instance, a title
 * string, or a library Attribute passed through ClrUtils.UnWrap. Implicit operators convert among
 * the wrapper, the System attribute and ClrObject, with null mapping to null in every direction.
 */
using System;
using InteropServices = System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    public class AssemblyTitleAttribute : IClrObject
    {
        /// <summary>
        /// The held attribute; never reassigned after construction and read by every member.
        /// </summary>
        private System.Reflection.AssemblyTitleAttribute _AssemblyTitleAttribute;

        public AssemblyTitleAttribute(System.Reflection.AssemblyTitleAttribute assemblyTitleAttribute)
        {
            this._AssemblyTitleAttribute = assemblyTitleAttribute;
        }

        public static implicit operator AssemblyTitleAttribute(System.Reflection.AssemblyTitleAttribute assemblyTitleAttribute)
        {
            // Null input returns null, so a missing System attribute does not become a wrapper
            // around null.
            if (assemblyTitleAttribute != null)
                return new AssemblyTitleAttribute(assemblyTitleAttribute);
            return null;
        }

        public static implicit operator System.Reflection.AssemblyTitleAttribute(AssemblyTitleAttribute assemblyTitleAttribute)
        {
            if (assemblyTitleAttribute != null)
                return assemblyTitleAttribute._AssemblyTitleAttribute;
            return null;
        }

        public static implicit operator AssemblyTitleAttribute(ClrObject rObject)
        {
            // The object from ClrUtils.UnwrapObject is cast to
            // System.Reflection.AssemblyTitleAttribute, so a ClrObject holding a different type
            // throws InvalidCastException here.
            if (rObject != null)
                return new AssemblyTitleAttribute((System.Reflection.AssemblyTitleAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AssemblyTitleAttribute assemblyTitleAttribute)
        {
            if (assemblyTitleAttribute != null)
                return ClrUtils.AsClrObject(assemblyTitleAttribute._AssemblyTitleAttribute);
            return null;
        }

        /// <summary>
        /// Example: a title of "Tools" builds a new System attribute, and Title later returns
        /// "Tools".
        /// </summary>
        public AssemblyTitleAttribute(string title) { _AssemblyTitleAttribute = new System.Reflection.AssemblyTitleAttribute(title); }

        /// <summary>
        /// Chains to the System-typed constructor with the result of ClrUtils.UnWrap, which becomes
        /// the held attribute.
        /// </summary>
        public AssemblyTitleAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Reflection.AssemblyTitleAttribute>(attribute)) { }

        /// <summary>
        /// Ids run 0 to 16 in declaration order; late-bound callers depend on them, so a new member
        /// needs a new id, since shifting existing ones changes what those callers reach.
        /// </summary>
        [InteropServices.DispIdAttribute(0)]
        public string Title
        {
            get { return this._AssemblyTitleAttribute.Title; }
        }

        [InteropServices.DispIdAttribute(1)]
        public object TypeId
        {
            get { return this._AssemblyTitleAttribute.TypeId; }
        }

        [InteropServices.DispIdAttribute(2)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(this._AssemblyTitleAttribute.TypeId); }
        }

        [InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, and the held attribute
            // decides equality against that result rather than against obj.
            return this._AssemblyTitleAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return this._AssemblyTitleAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            // Taken from the held attribute, matching Equals, which also defers to it.
            return _AssemblyTitleAttribute.GetHashCode();
        }

        [InteropServices.DispIdAttribute(6)]
        public bool Match(object obj)
        {
            return this._AssemblyTitleAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(7)]
        public bool Match(ClrObject obj)
        {
            return this._AssemblyTitleAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(8)]
        public bool IsDefaultAttribute()
        {
            return this._AssemblyTitleAttribute.IsDefaultAttribute();
        }

        [InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return this._AssemblyTitleAttribute.ToString();
        }

        [InteropServices.DispIdAttribute(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_AssemblyTitleAttribute);
        }

        [InteropServices.DispIdAttribute(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_AssemblyTitleAttribute);
        }


        [InteropServices.DispIdAttribute(12)]
        public new Type GetType()
        {
            // Reports the held attribute's type; being declared with new, it is skipped when
            // called through a reference typed as object, which then reports this wrapper class.
            return (Type)this._AssemblyTitleAttribute.GetType();
        }

        [InteropServices.DispIdAttribute(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [InteropServices.DispIdAttribute(14)]
        public object Unwrap()
        {
            return _AssemblyTitleAttribute;
        }

        [InteropServices.DispIdAttribute(15)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils.AsPointer applied to the held attribute, not to this
            // wrapper.
            return ClrUtils.AsPointer(_AssemblyTitleAttribute);
        }

        [InteropServices.DispIdAttribute(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AssemblyTitleAttribute);
        }

    }
}
