/*
 * Wraps a System.Reflection.AssemblyTrademarkAttribute as an IClrObject, with each DispId-numbered
 * member forwarding to one held attribute. That attribute is supplied directly, created from a
 * trademark string, or obtained from a library Attribute through ClrUtils.UnWrap, and stays fixed
 * afterwards. Implicit operators convert among the wrapper, the System attribute and ClrObject,
 * returning null whenever their input is null.
 */
using System;
using VallaRel.Common;
using InteropServices = System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    public class AssemblyTrademarkAttribute : IClrObject
    {
        /// <summary>
        /// Read by every member and set only in the constructors.
        /// </summary>
        private System.Reflection.AssemblyTrademarkAttribute _AssemblyTrademarkAttribute;

        public AssemblyTrademarkAttribute(System.Reflection.AssemblyTrademarkAttribute assemblyTrademarkAttribute)
        {
            this._AssemblyTrademarkAttribute = assemblyTrademarkAttribute;
        }

        public static implicit operator AssemblyTrademarkAttribute(System.Reflection.AssemblyTrademarkAttribute assemblyTrademarkAttribute)
        {
            if (assemblyTrademarkAttribute != null)
                return new AssemblyTrademarkAttribute(assemblyTrademarkAttribute);
            return null;
        }

        public static implicit operator System.Reflection.AssemblyTrademarkAttribute(AssemblyTrademarkAttribute assemblyTrademarkAttribute)
        {
            // Returns the held attribute itself rather than a copy, so both views refer to one
            // instance.
            if (assemblyTrademarkAttribute != null)
                return assemblyTrademarkAttribute._AssemblyTrademarkAttribute;
            return null;
        }

        public static implicit operator AssemblyTrademarkAttribute(ClrObject rObject)
        {
            // ClrUtils.UnwrapObject's result is cast to
            // System.Reflection.AssemblyTrademarkAttribute, so a ClrObject holding another type
            // throws InvalidCastException here.
            if (rObject != null)
                return new AssemblyTrademarkAttribute((System.Reflection.AssemblyTrademarkAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AssemblyTrademarkAttribute assemblyTrademarkAttribute)
        {
            if (assemblyTrademarkAttribute != null)
                return ClrUtils.AsClrObject(assemblyTrademarkAttribute._AssemblyTrademarkAttribute);
            return null;
        }

        /// <summary>
        /// Example: "Sample" builds a new System attribute, and Trademark afterwards returns
        /// "Sample".
        /// </summary>
        public AssemblyTrademarkAttribute(string trademark) { _AssemblyTrademarkAttribute = new System.Reflection.AssemblyTrademarkAttribute(trademark); }

        /// <summary>
        /// The value ClrUtils.UnWrap returns for attribute is handed to the System-typed
        /// constructor and kept as the held attribute.
        /// </summary>
        public AssemblyTrademarkAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Reflection.AssemblyTrademarkAttribute>(attribute)) { }

        [InteropServices.DispIdAttribute(0)]
        public string Trademark
        {
            get { return this._AssemblyTrademarkAttribute.Trademark; }
        }

        [InteropServices.DispIdAttribute(1)]
        public object TypeId
        {
            get { return this._AssemblyTrademarkAttribute.TypeId; }
        }

        [InteropServices.DispIdAttribute(2)]
        public ClrObject TypeId_
        {
            // Same value as TypeId, converted with ClrUtils.AsClrObject for callers that work in
            // ClrObject.
            get { return ClrUtils.AsClrObject(this._AssemblyTrademarkAttribute.TypeId); }
        }

        [InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            // Unwraps obj with ClrUtils.UnwrapObject and lets the held attribute compare itself to
            // the result.
            return this._AssemblyTrademarkAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return this._AssemblyTrademarkAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _AssemblyTrademarkAttribute.GetHashCode();
        }

        [InteropServices.DispIdAttribute(6)]
        public bool Match(object obj)
        {
            // Forwards to the held attribute's Match after the same unwrapping as Equals; both
            // overloads execute identical code.
            return this._AssemblyTrademarkAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(7)]
        public bool Match(ClrObject obj)
        {
            return this._AssemblyTrademarkAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(8)]
        public bool IsDefaultAttribute()
        {
            return this._AssemblyTrademarkAttribute.IsDefaultAttribute();
        }

        [InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return this._AssemblyTrademarkAttribute.ToString();
        }

        [InteropServices.DispIdAttribute(10)]
        public Attribute AsAttribute()
        {
            // Wraps the same held attribute through ClrUtils.Wrap as Attribute, while AsIAttribute
            // below requests _Attribute instead.
            return ClrUtils.Wrap<Attribute>(_AssemblyTrademarkAttribute);
        }

        [InteropServices.DispIdAttribute(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_AssemblyTrademarkAttribute);
        }


        [InteropServices.DispIdAttribute(12)]
        public new Type GetType()
        {
            // Declared with new, so it runs only through a reference of this class; through object
            // it is bypassed and the wrapper's own type comes back.
            return (Type)this._AssemblyTrademarkAttribute.GetType();
        }

        [InteropServices.DispIdAttribute(13)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, giving this wrapper class's type, not the
            // held attribute's.
            return (Type)base.GetType();
        }

        [InteropServices.DispIdAttribute(14)]
        public object Unwrap()
        {
            // The held attribute itself, identical to what the conversion to the System type
            // returns.
            return _AssemblyTrademarkAttribute;
        }

        [InteropServices.DispIdAttribute(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AssemblyTrademarkAttribute);
        }

        [InteropServices.DispIdAttribute(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AssemblyTrademarkAttribute);
        }

    }
}
