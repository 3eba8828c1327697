/*
 * Wraps a System.Reflection.AssemblySignatureKeyAttribute behind IClrObject, exposing its two
 * string values and the usual attribute members through DispId-numbered forwarders. One held
 * attribute backs every member; it is built from a System instance, from a public key and
 * countersignature pair, or from a library Attribute via ClrUtils.UnWrap. Implicit operators
 * convert among the wrapper, the System attribute and ClrObject, keeping null as null.
 */
using System;
using VallaRel.Common;
using InteropServices = System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    public class AssemblySignatureKeyAttribute : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors; each member dereferences it, so it must be non-null
        /// before use.
        /// </summary>
        private System.Reflection.AssemblySignatureKeyAttribute _AssemblySignatureKeyAttribute;

        public AssemblySignatureKeyAttribute(System.Reflection.AssemblySignatureKeyAttribute assemblySignatureKeyAttribute)
        {
            this._AssemblySignatureKeyAttribute = assemblySignatureKeyAttribute;
        }

        public static implicit operator AssemblySignatureKeyAttribute(System.Reflection.AssemblySignatureKeyAttribute assemblySignatureKeyAttribute)
        {
            if (assemblySignatureKeyAttribute != null)
                return new AssemblySignatureKeyAttribute(assemblySignatureKeyAttribute);
            return null;
        }

        public static implicit operator System.Reflection.AssemblySignatureKeyAttribute(AssemblySignatureKeyAttribute assemblySignatureKeyAttribute)
        {
            if (assemblySignatureKeyAttribute != null)
                return assemblySignatureKeyAttribute._AssemblySignatureKeyAttribute;
            return null;
        }

        public static implicit operator AssemblySignatureKeyAttribute(ClrObject rObject)
        {
            // The value from ClrUtils.UnwrapObject is cast to
            // System.Reflection.AssemblySignatureKeyAttribute, so a ClrObject holding another type
            // throws InvalidCastException here.
            if (rObject != null)
                return new AssemblySignatureKeyAttribute((System.Reflection.AssemblySignatureKeyAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AssemblySignatureKeyAttribute assemblySignatureKeyAttribute)
        {
            if (assemblySignatureKeyAttribute != null)
                return ClrUtils.AsClrObject(assemblySignatureKeyAttribute._AssemblySignatureKeyAttribute);
            return null;
        }

        /// <summary>
        /// Both strings go straight to the System constructor in the same order; example: "A" and
        /// "B" make PublicKey return "A" and Countersignature return "B".
        /// </summary>
        public AssemblySignatureKeyAttribute(string publicKey, string countersignature) { _AssemblySignatureKeyAttribute = new System.Reflection.AssemblySignatureKeyAttribute(publicKey, countersignature); }

        public AssemblySignatureKeyAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Reflection.AssemblySignatureKeyAttribute>(attribute)) { }

        /// <summary>
        /// With two string properties ahead of TypeId, numbering here runs 0 to 17, one past the
        /// single-string wrappers in this namespace, so the id of a given member differs between
        /// these classes.
        /// </summary>
        [InteropServices.DispIdAttribute(0)]
        public string PublicKey
        {
            get { return this._AssemblySignatureKeyAttribute.PublicKey; }
        }

        [InteropServices.DispIdAttribute(1)]
        public string Countersignature
        {
            get { return this._AssemblySignatureKeyAttribute.Countersignature; }
        }

        [InteropServices.DispIdAttribute(2)]
        public object TypeId
        {
            get { return this._AssemblySignatureKeyAttribute.TypeId; }
        }

        [InteropServices.DispIdAttribute(3)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(this._AssemblySignatureKeyAttribute.TypeId); }
        }

        [InteropServices.DispIdAttribute(4)]
        public override bool Equals(object obj)
        {
            return this._AssemblySignatureKeyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(5)]
        public bool Equals(ClrObject obj)
        {
            // Chosen when the argument's static type is ClrObject; it performs the same
            // unwrap-then-compare as Equals(object).
            return this._AssemblySignatureKeyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(6)]
        public override int GetHashCode()
        {
            // Comes from the held attribute, which keeps it in step with Equals, since both defer
            // to that instance.
            return _AssemblySignatureKeyAttribute.GetHashCode();
        }

        [InteropServices.DispIdAttribute(7)]
        public bool Match(object obj)
        {
            return this._AssemblySignatureKeyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(8)]
        public bool Match(ClrObject obj)
        {
            return this._AssemblySignatureKeyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(9)]
        public bool IsDefaultAttribute()
        {
            return this._AssemblySignatureKeyAttribute.IsDefaultAttribute();
        }

        [InteropServices.DispIdAttribute(10)]
        public override string ToString()
        {
            return this._AssemblySignatureKeyAttribute.ToString();
        }

        [InteropServices.DispIdAttribute(11)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_AssemblySignatureKeyAttribute);
        }

        [InteropServices.DispIdAttribute(12)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_AssemblySignatureKeyAttribute);
        }


        [InteropServices.DispIdAttribute(13)]
        public new Type GetType()
        {
            // new hides object.GetType; through a reference typed as object the call reaches
            // object.GetType and reports this wrapper class instead of the held attribute's type.
            return (Type)this._AssemblySignatureKeyAttribute.GetType();
        }

        [InteropServices.DispIdAttribute(14)]
        public Type GetWrappedType()
        {
            // object.GetType via base, so this gives the wrapper class's own type.
            return (Type)base.GetType();
        }

        [InteropServices.DispIdAttribute(15)]
        public object Unwrap()
        {
            // Returns the held attribute itself, the same reference the implicit conversion to the
            // System type yields.
            return this._AssemblySignatureKeyAttribute;
        }

        [InteropServices.DispIdAttribute(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AssemblySignatureKeyAttribute);
        }

        [InteropServices.DispIdAttribute(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AssemblySignatureKeyAttribute);
        }
    }
}
