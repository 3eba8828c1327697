/*
 * Wraps a System.Reflection.AssemblyProductAttribute behind IClrObject, forwarding each
 * DispId-numbered member to one held attribute. The held attribute comes from an existing System
 * instance, from a product string, or from a library Attribute run through ClrUtils.UnWrap, and is
 * not replaced afterwards. Implicit operators move between the wrapper, the System attribute and
 * ClrObject, each turning null into null rather than into an empty wrapper.
 */
using VallaRel.Common;
using InteropServices = System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;
using System;

namespace VallaRel.Reflection
{
    public class AssemblyProductAttribute : IClrObject
    {
        /// <summary>
        /// The single held attribute; all members read it and nothing assigns it after
        /// construction.
        /// </summary>
        private System.Reflection.AssemblyProductAttribute _AssemblyProductAttribute;

        public AssemblyProductAttribute(System.Reflection.AssemblyProductAttribute assemblyProductAttribute)
        {
            this._AssemblyProductAttribute = assemblyProductAttribute;
        }

        public static implicit operator AssemblyProductAttribute(System.Reflection.AssemblyProductAttribute assemblyProductAttribute)
        {
            if (assemblyProductAttribute != null)
                return new AssemblyProductAttribute(assemblyProductAttribute);
            return null;
        }

        public static implicit operator System.Reflection.AssemblyProductAttribute(AssemblyProductAttribute assemblyProductAttribute)
        {
            // Hands back the held attribute itself, not a copy, so the wrapper and the System view
            // share one instance.
            if (assemblyProductAttribute != null)
                return assemblyProductAttribute._AssemblyProductAttribute;
            return null;
        }

        public static implicit operator AssemblyProductAttribute(ClrObject rObject)
        {
            // The result of ClrUtils.UnwrapObject is cast to
            // System.Reflection.AssemblyProductAttribute, so a ClrObject holding another type
            // throws InvalidCastException here.
            if (rObject != null)
                return new AssemblyProductAttribute((System.Reflection.AssemblyProductAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AssemblyProductAttribute assemblyProductAttribute)
        {
            if (assemblyProductAttribute != null)
                return ClrUtils.AsClrObject(assemblyProductAttribute._AssemblyProductAttribute);
            return null;
        }

        /// <summary>
        /// Example: passing "Widgets" builds a new System attribute, and Product then returns
        /// "Widgets" unchanged.
        /// </summary>
        public AssemblyProductAttribute(string product) { _AssemblyProductAttribute = new System.Reflection.AssemblyProductAttribute(product); }

        /// <summary>
        /// The result of ClrUtils.UnWrap on attribute is passed to the constructor that takes the
        /// System attribute and stored as is.
        /// </summary>
        public AssemblyProductAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Reflection.AssemblyProductAttribute>(attribute)) { }

        [InteropServices.DispIdAttribute(0)]
        public string Product
        {
            get { return this._AssemblyProductAttribute.Product; }
        }

        [InteropServices.DispIdAttribute(1)]
        public object TypeId
        {
            // Returned as a raw object; TypeId_ below passes the same value through
            // ClrUtils.AsClrObject instead.
            get { return this._AssemblyProductAttribute.TypeId; }
        }

        [InteropServices.DispIdAttribute(2)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(this._AssemblyProductAttribute.TypeId); }
        }

        [InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject before the comparison, so the held attribute
            // is compared with whatever that call returns, not with obj itself.
            return this._AssemblyProductAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return this._AssemblyProductAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _AssemblyProductAttribute.GetHashCode();
        }

        [InteropServices.DispIdAttribute(6)]
        public bool Match(object obj)
        {
            // Match unwraps obj the same way Equals does; the object and ClrObject overloads run
            // identical code and differ only in which one the caller's static type selects.
            return this._AssemblyProductAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(7)]
        public bool Match(ClrObject obj)
        {
            return this._AssemblyProductAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [InteropServices.DispIdAttribute(8)]
        public bool IsDefaultAttribute()
        {
            return this._AssemblyProductAttribute.IsDefaultAttribute();
        }

        [InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return this._AssemblyProductAttribute.ToString();
        }

        [InteropServices.DispIdAttribute(10)]
        public Attribute AsAttribute()
        {
            // AsAttribute and AsIAttribute both hand the held attribute to ClrUtils.Wrap and
            // differ only in the wrapper type requested.
            return ClrUtils.Wrap<Attribute>(_AssemblyProductAttribute);
        }

        [InteropServices.DispIdAttribute(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_AssemblyProductAttribute);
        }


        [InteropServices.DispIdAttribute(12)]
        public new Type GetType()
        {
            return (Type)this._AssemblyProductAttribute.GetType();
        }

        [InteropServices.DispIdAttribute(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [InteropServices.DispIdAttribute(14)]
        public object Unwrap()
        {
            return _AssemblyProductAttribute;
        }

        [InteropServices.DispIdAttribute(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AssemblyProductAttribute);
        }

        [InteropServices.DispIdAttribute(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AssemblyProductAttribute);
        }

    }
}
