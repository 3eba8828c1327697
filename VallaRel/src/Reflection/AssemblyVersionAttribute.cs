/*
 * Wraps a System.Reflection.AssemblyVersionAttribute behind IClrObject, and every DispId-numbered
 * member forwards to one held attribute. The attribute is given directly, created from a version
 * string, or taken from a library Attribute through ClrUtils.UnWrap, and is not replaced later.
 * Implicit operators convert between the wrapper, the System attribute and ClrObject in both
 * directions, mapping null to null.
 */
using System;
using VallaRel.Common;
using InteropServices = System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    public class AssemblyVersionAttribute : IClrObject
    {
        /// <summary>
        /// Set only in the constructors; each member dereferences it.
        /// </summary>
        private System.Reflection.AssemblyVersionAttribute _AssemblyVersionAttribute;

        public AssemblyVersionAttribute(System.Reflection.AssemblyVersionAttribute assemblyVersionAttribute)
        {
            this._AssemblyVersionAttribute = assemblyVersionAttribute;
        }

        public static implicit operator AssemblyVersionAttribute(System.Reflection.AssemblyVersionAttribute assemblyVersionAttribute)
        {
            // Null stays null, so no wrapper around a null attribute comes out of this conversion.
            if (assemblyVersionAttribute != null)
                return new AssemblyVersionAttribute(assemblyVersionAttribute);
            return null;
        }

        public static implicit operator System.Reflection.AssemblyVersionAttribute(AssemblyVersionAttribute assemblyVersionAttribute)
        {
            if (assemblyVersionAttribute != null)
                return assemblyVersionAttribute._AssemblyVersionAttribute;
            return null;
        }

        public static implicit operator AssemblyVersionAttribute(ClrObject rObject)
        {
            // The unwrapped object is cast to System.Reflection.AssemblyVersionAttribute, so a
            // ClrObject holding another type throws InvalidCastException here.
            if (rObject != null)
                return new AssemblyVersionAttribute((System.Reflection.AssemblyVersionAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AssemblyVersionAttribute assemblyVersionAttribute)
        {
            if (assemblyVersionAttribute != null)
                return ClrUtils.AsClrObject(assemblyVersionAttribute._AssemblyVersionAttribute);
            return null;
        }

        public AssemblyVersionAttribute(string version) { _AssemblyVersionAttribute = new System.Reflection.AssemblyVersionAttribute(version); }

        /// <summary>
        /// ClrUtils.UnWrap turns attribute into the System-typed value that the chained constructor
        /// stores.
        /// </summary>
        public AssemblyVersionAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Reflection.AssemblyVersionAttribute>(attribute)) { }

        [InteropServices.DispIdAttribute(0)]
        public string Version
        {
            get { return this._AssemblyVersionAttribute.Version; }
        }

        [InteropServices.DispIdAttribute(1)]
        public object TypeId
        {
            get { return this._AssemblyVersionAttribute.TypeId; }
        }

        [InteropServices.DispIdAttribute(2)]
        public ClrObject TypeId_
        {
            // TypeId passed through ClrUtils.AsClrObject, giving the ClrObject form of the same
            // value.
            get { return ClrUtils.AsClrObject(this._AssemblyVersionAttribute.TypeId); }
        }

        [InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            return this._AssemblyVersionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            // Runs the same unwrap-then-compare as Equals(object), selected when the caller's
            // argument is typed ClrObject.
            return this._AssemblyVersionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            // Delegates to the held attribute so the hash agrees with Equals.
            return _AssemblyVersionAttribute.GetHashCode();
        }

        [InteropServices.DispIdAttribute(6)]
        public bool Match(object obj)
        {
            return this._AssemblyVersionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(7)]
        public bool Match(ClrObject obj)
        {
            // The argument is unwrapped by ClrUtils.UnwrapObject before the held attribute's Match
            // sees it.
            return this._AssemblyVersionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(8)]
        public bool IsDefaultAttribute()
        {
            return this._AssemblyVersionAttribute.IsDefaultAttribute();
        }

        [InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return this._AssemblyVersionAttribute.ToString();
        }

        [InteropServices.DispIdAttribute(10)]
        public Attribute AsAttribute()
        {
            // Both As methods give ClrUtils.Wrap the held attribute, asking for Attribute here and
            // _Attribute in AsIAttribute.
            return ClrUtils.Wrap<Attribute>(_AssemblyVersionAttribute);
        }

        [InteropServices.DispIdAttribute(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_AssemblyVersionAttribute);
        }


        [InteropServices.DispIdAttribute(12)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the held attribute's type; calls made through an
            // object reference bypass it.
            return (Type)this._AssemblyVersionAttribute.GetType();
        }

        [InteropServices.DispIdAttribute(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [InteropServices.DispIdAttribute(14)]
        public object Unwrap()
        {
            return _AssemblyVersionAttribute;
        }

        [InteropServices.DispIdAttribute(15)]
        public IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the held attribute, so the pointer refers to it rather
            // than to the wrapper.
            return ClrUtils.AsPointer(_AssemblyVersionAttribute);
        }

        [InteropServices.DispIdAttribute(16)]
        public ClrObject AsClrObject()
        {
            // Performs the same call as the implicit conversion to ClrObject, minus its null
            // check, since it runs on an existing wrapper.
            return ClrUtils.AsClrObject(_AssemblyVersionAttribute);
        }

    }
}
